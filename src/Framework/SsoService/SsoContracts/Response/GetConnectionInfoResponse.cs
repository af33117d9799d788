/*
 * Response extending BaseResponse with an array of ConnectionInfoDTO entries, serialized under the
 * member name Connections.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetConnectionInfoResponse : BaseResponse
    {
        [DataMember]
        public ConnectionInfoDTO[] Connections { get; set; }
    }
}
