/*
 * Event data carrying one SV4USER value, which is set by the only constructor and can be replaced
 * later through the public setter.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace AWT210SAV
{
    public class UserLevelArgsEventArgs : EventArgs
    {
        private SV4USER _userLevel;
        public UserLevelArgsEventArgs(SV4USER userLevel)
        {
            UserLevel = userLevel;
        }

        public SV4USER UserLevel
        {
            get { return _userLevel; }
            set { _userLevel = value; }
        }
    }
}
