/*
 * Response extending BaseResponse with an array of DorlevelRegistryDTO entries, serialized under
 * the name DorlevelRegistryDtos.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetDorlevelRegistryResponse : BaseResponse
    {
        [DataMember]
        public DorlevelRegistryDTO[] DorlevelRegistryDtos { get; set; }
    }
}
