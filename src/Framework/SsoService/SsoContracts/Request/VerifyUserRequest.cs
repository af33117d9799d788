/*
 * Carries a Username, a Password and a LoginType enum value as one serialized request, with
 * LoginType taken from the Enums namespace.
 */
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class VerifyUserRequest
    {
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public LoginType LoginType { get; set; }
    }
}
