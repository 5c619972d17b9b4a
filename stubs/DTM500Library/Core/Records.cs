// Stand-in for the DTM500 framework library: records (one device command each) (not the real library).
using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The new state is read with DTGRecord.FetchRecordState.</summary>
    public class RecordStateEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A record of Records.xml: one device command that writes some items and reads others.
    /// Sent by a running sequence; a reply with code 0 lands in the items, then the record raises
    /// RecordStateChanged and the handler decides with DoAction (the last action counts): Done = go
    /// on, HartSend = send again, HartFailure = stop the sequence.
    /// </summary>
    public class DTGRecord
    {
        private const string ComponentName = "DTGRecord";

        private readonly AppletItemManager _store;
        private readonly int _command;
        private RecordState _state = RecordState.Done;
        private int[] _response;
        private RecordState? _action;

        internal DTGRecord(AppletItemManager store, RecordDefinition definition)
        {
            _store = store;
            Identifier = definition.Name;
            _command = definition.Command;
            WriteItems = definition.Write;
            ReadItems = definition.Read;
            _response = new[] { _command, 0, 0 };
        }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public string Identifier { get; private set; }

        internal List<string> WriteItems { get; private set; }

        internal List<string> ReadItems { get; private set; }

        public RecordState FetchRecordState()
        {
            return _state;
        }

        /// <summary>{command, response code, device status} of the last transfer.</summary>
        public int[] GetRecordResponseCode()
        {
            return (int[])_response.Clone();
        }

        public void DoAction(RecordState state)
        {
            _action = state;
        }

        /// <summary>Removes every subscriber (DTGRecordManager.UnRegisterAllRecords).</summary>
        internal void ClearSubscribers()
        {
            RecordStateChanged = null;
        }

        /// <summary>Sends the record until the handler's action is Done (true) or HartFailure (false).
        /// Without a device connection the state is HartSend and nothing is transferred.</summary>
        internal bool Send()
        {
            while (true)
            {
                _action = null;
                bool connected = _store.IsConnected;
                int code = 0;
                if (!connected)
                {
                    _state = RecordState.HartSend;
                    _response = new[] { _command, 0, 0 };
                }
                else if (!Transfer(out code))
                {
                    return false;
                }
                Raise();
                RecordState action = _action ?? (code == 0 ? RecordState.Done : RecordState.HartFailure);
                if (action == RecordState.HartSend)
                {
                    continue;
                }
                if (action == RecordState.HartFailure)
                {
                    return false;
                }
                if (connected)
                {
                    foreach (string name in WriteItems)
                    {
                        _store.WriteAccepted(name);
                    }
                }
                return true;
            }
        }

        /// <summary>One transaction with the device: the written items' current values go out, a reply
        /// with code 0 lands in the read items. False when the device channel throws.</summary>
        private bool Transfer(out int code)
        {
            code = 0;
            Dictionary<string, object> request = new Dictionary<string, object>();
            foreach (string name in WriteItems)
            {
                request[name] = _store.GetValue(name);
            }
            Dictionary<string, object> reply = new Dictionary<string, object>();
            foreach (string name in ReadItems)
            {
                reply[name] = null;
            }
            int[] codes;
            try
            {
                codes = _store.Device.Transact(_command, request, reply) ?? new int[0];
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, Identifier + ": device transaction failed: " + ex.Message);
                return false;
            }
            code = codes.Length > 0 ? codes[0] : 0;
            int status = codes.Length > 1 ? codes[1] : 0;
            _response = new[] { _command, code, status };
            _state = code == 7 ? RecordState.HartWriteProtect : RecordState.HartSuccess;
            if (code == 0)
            {
                foreach (KeyValuePair<string, object> entry in reply)
                {
                    if (entry.Value != null)
                    {
                        _store.SetValue(entry.Key, entry.Value);
                    }
                }
            }
            return true;
        }

        private void Raise()
        {
            EventHandler<RecordStateEventArgs> handler = RecordStateChanged;
            if (handler == null)
            {
                return;
            }
            try
            {
                handler(this, new RecordStateEventArgs());
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, Identifier + " handler failed: " + ex);
            }
        }
    }

    /// <summary>Access to the records of the DTM (used by the start-always view).</summary>
    public class DTGRecordManager
    {
        private readonly AppletItemManager _store;
        private bool _registered;

        public DTGRecordManager(IAppletItemManager mgr)
        {
            _store = mgr as AppletItemManager;
        }

        public void RegisterAllRecords()
        {
            _registered = _store != null;
        }

        /// <summary>Also drops every RecordStateChanged subscriber.</summary>
        public void UnRegisterAllRecords()
        {
            if (_store != null)
            {
                foreach (DTGRecord record in _store.Records)
                {
                    record.ClearSubscribers();
                }
            }
            _registered = false;
        }

        /// <summary>All records of Records.xml once RegisterAllRecords was called, else an empty list.</summary>
        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return _registered ? new List<DTGRecord>(_store.Records) : new List<DTGRecord>();
        }
    }
}
