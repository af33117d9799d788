/*
 * Wraps a single LoginDTO as a serializable request body, and only members marked DataMember
 * travel with it.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class AddLoginRequest
    {
        [DataMember]
        public LoginDTO AddLoginDTO { get; set; }
    }
}
