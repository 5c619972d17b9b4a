/*
 * Event data that carries a response code and, optionally, a sequence name and a record name. All
 * values are set only through the constructors and can only be read afterwards.
 */
using System;

namespace AWT210SAV
{
    public class AbortSeqEventArgs : EventArgs
    {
        private int responseCode;
        private string _seqName;
        private string recordName;

        /// <param name="respCode"></param>
        public AbortSeqEventArgs(int respCode)
        {
            responseCode = respCode;
        }

        /// <param name="seqName"></param>
        /// <param name="recName"></param>
        /// <param name="respCode"></param>
        public AbortSeqEventArgs(string seqName, string recName, int respCode)
        {
            _seqName = seqName;
            recordName = recName;
            responseCode = respCode;
        }

        /// <summary>
        /// With no arguments, ResponseCode is 0 and both names are null.
        /// </summary>
        public AbortSeqEventArgs()
        { }

        public int ResponseCode
        {
            get
            {
                return responseCode;
            }
        }

        public string SequenceName
        {
            get
            {
                return _seqName;
            }
        }

        public string RecordName
        {
            get
            {
                return recordName;
            }
        }

    }
}
