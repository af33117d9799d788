/*
 * Holds the four strings used to reach a directory: domain name, account name, password and
 * organizational unit. Each property reads and writes its backing field directly with no checks,
 * so null or empty values pass through unchanged.
 */
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    [ComVisible(false)]
    public class ActiveDirectorySettings
    {
        private string _domainName;
        private string _username;
        private string _password;
        private string _organizationalUnit;

        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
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

        public string OrganizationalUnit
        {
            get { return _organizationalUnit; }
            set { _organizationalUnit = value; }
        }
    }
}
