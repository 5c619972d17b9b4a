using System;

namespace AWT210SAV
{
    /// <summary>
    /// Carries the country code the frame uses to pick its display culture; handlers may overwrite
    /// it through the setter.
    /// </summary>
    public class FrameCultureArgsEventArgs : EventArgs
    {
        //setting the culture via codenumber passed by the configuration-file 
        private int _countryCode;

        public FrameCultureArgsEventArgs(int countryCode)
        {
            Countrycode = countryCode;
        }

        public int Countrycode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }
    }
}
