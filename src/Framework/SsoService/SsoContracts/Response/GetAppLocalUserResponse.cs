/*
 * Response extending BaseResponse with an array of KullanpDTO items, serialized under the member
 * name KullanpDtos.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetAppLocalUserResponse : BaseResponse
    {
        [DataMember]
        public KullanpDTO[] KullanpDtos { get; set; }
    }
}
