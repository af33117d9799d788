/*
 * Carries a username and password as plain strings plus a LoginType enum value.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class LoginToConsoleRequest
    {
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// If LoginType is omitted it deserializes as the enum's numeric value 0, so a sender
        /// wanting another login type must set it.
        /// </summary>
        [DataMember]
        public LoginType LoginType { get; set; }
    }
}
