/*
 * Event data holding one integer country code, which is fixed at construction.
 */
using System;

namespace AWT210SAV
{
    public class CultureArgsEventArgs : EventArgs
    {
        private readonly int _intCountrycode;

        /// <param name="countryCode"></param>
        public CultureArgsEventArgs(int countryCode)
        {
            _intCountrycode = countryCode;
        }

        /// <summary>
        /// With no arguments, CountryCode() returns 0.
        /// </summary>
        public CultureArgsEventArgs()
        {}

        /// <summary>
        /// The code is exposed as a method, not as a property.
        /// </summary>
        public int CountryCode()
        {
            return _intCountrycode;
        }
    }
}
