// Stand-in for the DTM500 framework library: sequences of records (not the real library).
using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state)
        {
            SeqState = state;
        }

        public Sequence SeqState { get; private set; }
    }

    /// <summary>
    /// A sequence of the DTM (Sequences.xml): first its write records, then its read records.
    /// Force runs it synchronously on the caller's thread: WriteActive (if it has write records),
    /// the write records, ReadActive (if it has read records), the read records, then Idle.
    /// Every state continues by itself unless DOAction(Abort) was given. The states reach every
    /// view that registered a sequence of that name, the forcing one first.
    /// </summary>
    public class DTGSequence
    {
        private const string ComponentName = "DTGSequence";

        private readonly AppletItemManager _store;

        internal DTGSequence(AppletItemManager store, string identifier, int viewHandle = 0)
        {
            _store = store;
            Identifier = identifier;
            ViewHandle = viewHandle;
        }

        /// <summary>The view whose sequence manager registered it (0 for none).</summary>
        internal int ViewHandle { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        public string Identifier { get; private set; }

        /// <summary>Runs the sequence. SequenceRunning while any sequence of the DTM runs, Failed
        /// for an unknown sequence, else OK (also when it was aborted).</summary>
        public GeneralCodes Force()
        {
            if (_store.RunningSequence != null)
            {
                return GeneralCodes.SequenceRunning;
            }
            List<DTGRecord> writeRecords;
            List<DTGRecord> readRecords;
            if (!_store.Sequences.Resolve(Identifier, out writeRecords, out readRecords))
            {
                return GeneralCodes.Failed;
            }
            _store.RunningSequence = Identifier;
            _store.AbortRequested = false;
            try
            {
                if (writeRecords.Count > 0)
                {
                    RunPhase(Sequence.WriteActive, writeRecords);
                }
                if (readRecords.Count > 0 && !_store.AbortRequested)
                {
                    RunPhase(Sequence.ReadActive, readRecords);
                }
            }
            finally
            {
                _store.RunningSequence = null;
                _store.AbortRequested = false;
            }
            Raise(Sequence.Idle);
            return GeneralCodes.OK;
        }

        /// <summary>Abort ends the running sequence after the current record; any other action
        /// acknowledges a state (the sequence goes on by itself).</summary>
        public void DOAction(Sequence action)
        {
            if (action == Sequence.Abort && _store.RunningSequence == Identifier)
            {
                _store.AbortRequested = true;
            }
        }

        /// <summary>Relay of a frame notification; the states are raised by Force itself.</summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
        }

        /// <summary>The read values are already in the items when Idle is raised.</summary>
        public void Adjust()
        {
        }

        private void RunPhase(Sequence state, List<DTGRecord> records)
        {
            Raise(state);
            foreach (DTGRecord record in records)
            {
                if (_store.AbortRequested)
                {
                    return;
                }
                if (!record.Send())
                {
                    _store.AbortRequested = true;
                    return;
                }
            }
        }

        private void Raise(Sequence state)
        {
            RaiseOwn(state);
            foreach (DTGSequence other in _store.RegisteredSequences.ToArray())
            {
                if (other != this && other.Identifier == Identifier)
                {
                    other.RaiseOwn(state);
                }
            }
        }

        private void RaiseOwn(Sequence state)
        {
            EventHandler<SequenceStateEventArgs> handler = SequenceStateChanged;
            if (handler == null)
            {
                return;
            }
            try
            {
                handler(this, new SequenceStateEventArgs(state));
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(ComponentName, Severity.Error, Identifier + " " + state + " handler failed: " + ex);
            }
        }
    }

    /// <summary>The sequences a view registered.</summary>
    public class DTGSequenceManager
    {
        private readonly AppletItemManager _store;
        private readonly int _viewHandle;
        private readonly Dictionary<string, DTGSequence> _registered = new Dictionary<string, DTGSequence>();

        public DTGSequenceManager(DTGSVItems items)
        {
            _store = items == null ? null : items.Store;
            _viewHandle = items == null ? 0 : items.ViewHandle;
        }

        /// <summary>The sequence object for <paramref name="name"/>, null if the DTM has no such sequence.</summary>
        public DTGSequence RegisterSequence(string name, short flags)
        {
            if (_store == null || !_store.IsSequenceName(name))
            {
                DebugTrace.LogError("DTGSequenceManager", Severity.Warning, "Unknown sequence " + name);
                return null;
            }
            DTGSequence sequence;
            if (!_registered.TryGetValue(name, out sequence))
            {
                sequence = new DTGSequence(_store, name, _viewHandle);
                _registered[name] = sequence;
                _store.RegisteredSequences.Add(sequence);
            }
            return sequence;
        }

        public DTGSequence GetSequenceByIdentifier(string name)
        {
            DTGSequence sequence;
            return name != null && _registered.TryGetValue(name, out sequence) ? sequence : null;
        }

        public void UnRegisterSequence(string name)
        {
            DTGSequence sequence;
            if (name != null && _registered.TryGetValue(name, out sequence))
            {
                _registered.Remove(name);
                _store.RegisteredSequences.Remove(sequence);
            }
        }
    }

    /// <summary>The record lists of the DTM's sequences; records of Sequences.xml count as write
    /// records when they write items, else as read records.</summary>
    internal sealed class SequenceTable : ISequence
    {
        private readonly Dictionary<string, List<KeyValuePair<string, SequenceType>>> _sequences =
            new Dictionary<string, List<KeyValuePair<string, SequenceType>>>(StringComparer.Ordinal);

        private readonly Dictionary<string, DTGRecord> _records;

        internal SequenceTable(Dictionary<string, List<string>> sequences, Dictionary<string, DTGRecord> records)
        {
            _records = records;
            foreach (KeyValuePair<string, List<string>> sequence in sequences)
            {
                List<KeyValuePair<string, SequenceType>> entries = new List<KeyValuePair<string, SequenceType>>();
                foreach (string name in sequence.Value)
                {
                    DTGRecord record;
                    bool writes = records.TryGetValue(name, out record) && record.WriteItems.Count > 0;
                    entries.Add(new KeyValuePair<string, SequenceType>(name, writes ? SequenceType.Write : SequenceType.Read));
                }
                _sequences[sequence.Key] = entries;
            }
        }

        internal bool Contains(string name)
        {
            return _sequences.ContainsKey(name);
        }

        internal bool Resolve(string name, out List<DTGRecord> writeRecords, out List<DTGRecord> readRecords)
        {
            writeRecords = new List<DTGRecord>();
            readRecords = new List<DTGRecord>();
            List<KeyValuePair<string, SequenceType>> entries = Entries(name);
            if (entries == null)
            {
                return false;
            }
            foreach (KeyValuePair<string, SequenceType> entry in entries)
            {
                DTGRecord record;
                if (!_records.TryGetValue(entry.Key, out record))
                {
                    if (entry.Key.Length > 0)
                    {
                        DebugTrace.LogError("DTGSequence", Severity.Warning, "Sequence " + name + ": unknown record " + entry.Key + " skipped");
                    }
                    continue;
                }
                (entry.Value == SequenceType.Write ? writeRecords : readRecords).Add(record);
            }
            return true;
        }

        public RecSeqStatus GetAllRecordsOfSequence(string name, out List<string> records)
        {
            List<KeyValuePair<string, SequenceType>> entries = Entries(name);
            if (entries == null)
            {
                records = new List<string>();
                return RecSeqStatus.Failed;
            }
            records = entries.ConvertAll(entry => entry.Key);
            return RecSeqStatus.Success;
        }

        public RecSeqStatus RemoveRecordsOfSequence(string name, List<string> records)
        {
            List<KeyValuePair<string, SequenceType>> entries = Entries(name);
            if (entries == null)
            {
                return RecSeqStatus.Failed;
            }
            if (records != null)
            {
                foreach (string record in records)
                {
                    int index = entries.FindIndex(entry => entry.Key == record);
                    if (index >= 0)
                    {
                        entries.RemoveAt(index);
                    }
                }
            }
            return RecSeqStatus.Success;
        }

        public RecSeqStatus AddRecordsToSequence(string name, List<string> records, SequenceType type)
        {
            List<KeyValuePair<string, SequenceType>> entries = Entries(name);
            if (entries == null)
            {
                return RecSeqStatus.Failed;
            }
            if (records != null)
            {
                foreach (string record in records)
                {
                    entries.Add(new KeyValuePair<string, SequenceType>(record ?? string.Empty, type));
                }
            }
            return RecSeqStatus.Success;
        }

        /// <summary>The record entries of the sequence, null if there is no such sequence.</summary>
        private List<KeyValuePair<string, SequenceType>> Entries(string name)
        {
            List<KeyValuePair<string, SequenceType>> entries;
            return name != null && _sequences.TryGetValue(name, out entries) ? entries : null;
        }
    }
}
