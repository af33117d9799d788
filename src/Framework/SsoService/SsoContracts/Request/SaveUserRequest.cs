/*
 * Bundles an SsoUserDTO and a KullanpDTO into one request, so both objects are serialized and sent
 * together in one message.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class SaveUserRequest
    {
        [DataMember]
        public SsoUserDTO SsoUser { get; set; }

        [DataMember]
        public KullanpDTO KullanpDTO { get; set; }
    }
}
