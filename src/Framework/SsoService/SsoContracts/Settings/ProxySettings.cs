/*
 * Proxy choice and credentials: a flag for the default proxy, an address string, and a username
 * and password. Every property passes straight through to its field, with no parsing of the
 * address and no check that the values agree with each other.
 */
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    [ComVisible(false)]
    public class ProxySettings
    {
        private bool _useDefaultProxy;
        private string _proxyAddress;
        private string _username;
        private string _password;

        public bool UseDefaultProxy
        {
            get { return _useDefaultProxy; }
            set { _useDefaultProxy = value; }
        }

        public string ProxyAddress
        {
            get { return _proxyAddress; }
            set { _proxyAddress = value; }
        }

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
    }
}
