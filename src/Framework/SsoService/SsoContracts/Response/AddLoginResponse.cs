/*
 * Response that adds a single LoginDTO to what BaseResponse carries, all serialized as one data
 * contract.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class AddLoginResponse : BaseResponse
    {
        [DataMember]
        public LoginDTO Login { get; set; }
    }
}
