/*
 * Event data holding a control name and a handled flag, both set by the constructor and still
 * writable afterwards.
 */
using System;

namespace AWT210DTM
{
	class CalEventArgs : EventArgs
	{
		bool _blnEvnHandled;
		string _sCtlName;
		
		/// <summary>
		/// Both values go through the properties into their backing fields.
		/// </summary>
		internal CalEventArgs(string sName, bool blnVal)
		{
			ControlName = sName;
			EventHandled = blnVal;
		}

		internal bool EventHandled
		{
			get
			{
				return _blnEvnHandled;
			}
			set
			{
				_blnEvnHandled = value;
			}
		}

		internal string ControlName
		{
			get
			{
				return _sCtlName;
			}
			set
			{
				_sCtlName = value;
			}
		}
	}
}
