/*
 * Password policy values: a minimum length, a repeat interval, and flags for special characters
 * and case sensitivity. The properties only store what they are given, and nothing here enforces
 * the rules or rejects a negative length, so checking falls to whoever reads them.
 */
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    [ComVisible(false)]
    public class PasswordSettings
    {
        private int _minLength;

        public int MinLength
        {
            get { return _minLength; }
            set { _minLength = value; }
        }

        private int _repeatInterval;

        public int RepeatInterval
        {
            get { return _repeatInterval; }
            set { _repeatInterval = value; }
        }

        private bool _specialCharacters;

        public bool SpecialCharacters
        {
            get { return _specialCharacters; }
            set { _specialCharacters = value; }
        }

        private bool _caseSensitive;

        public bool CaseSensitive
        {
            get { return _caseSensitive; }
            set { _caseSensitive = value; }
        }

    }
}
