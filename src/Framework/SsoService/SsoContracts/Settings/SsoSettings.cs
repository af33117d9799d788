/*
 * Sign-on settings: an integer LogoutTime and three address strings, StsUrl, NtfAddress and
 * CometUrl. The properties store values as given, so the addresses are not parsed or validated and
 * LogoutTime keeps any integer, including zero or a negative one.
 */
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    [ComVisible(false)]
    public class SsoSettings
    {
        private int _logoutTime;
        private string _stsUrl;
        private string _ntfAddress;
        private string _cometUrl;

        public int LogoutTime
        {
            get { return _logoutTime; }
            set { _logoutTime = value; }
        }

        public string StsUrl
        {
            get { return _stsUrl; }
            set { _stsUrl = value; }
        }

        public string NtfAddress
        {
            get { return _ntfAddress; }
            set { _ntfAddress = value; }
        }

        public string CometUrl
        {
            get { return _cometUrl; }
            set { _cometUrl = value; }
        }
    }
}
