/*
 * General event data with separate settable slots: an integer, a string, a second string called
 * GUI, and a sequence name. Each constructor fills only some slots, and the rest stay null or 0.
 */
using System;

namespace AWT210SAV
{
	public class CustomEventArgs : EventArgs
    {
        private string _guidlg;
        private string _strValue;
        private int _intValue;
        /// <summary>
        /// No constructor sets this field; only the GetSequenceName setter does.
        /// </summary>
        private string _seqName;

        /// <param name="value"></param>
        public CustomEventArgs(int value)
        {
            GetValue = value;
        }

        /// <param name="value"></param>
        public CustomEventArgs(string value)
        {
            Object = value;
        }

        /// <param name="value"></param>
        /// <param name="strGUI"></param>
        public CustomEventArgs(string value, string strGUI)
        {
            Object = value;
            GUI = strGUI;
        }

        public CustomEventArgs()
        { }

        public string GUI
        {
            get { return _guidlg; }
            set { _guidlg = value; }
        }

        public string Object
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        /// <summary>
        /// This is a read-write property despite its name, so handlers can overwrite the value
        /// after construction.
        /// </summary>
        public int GetValue
        {
            get { return _intValue; }
            set { _intValue = value; }
        }

        public string GetSequenceName
        {
            get { return _seqName; }
            set { _seqName = value; }
        }
    }
}
