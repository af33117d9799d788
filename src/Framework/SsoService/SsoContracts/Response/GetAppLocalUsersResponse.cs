/*
 * Response extending BaseResponse with an array of AppAuthInfoDTO, the multi-item form of what
 * GetAppAuthorizationInfoResponse returns.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetAppLocalUsersResponse : BaseResponse
    {
        [DataMember]
        public AppAuthInfoDTO[] AppAuthInfoDTOs { get; set; }
    }
}
