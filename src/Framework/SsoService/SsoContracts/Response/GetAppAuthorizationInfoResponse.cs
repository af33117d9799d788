/*
 * Response extending BaseResponse with a single AppAuthInfoDTO, whereas GetAppLocalUsersResponse
 * returns an array of them.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetAppAuthorizationInfoResponse : BaseResponse
    {
        [DataMember]
        public AppAuthInfoDTO AppAuthInfoDTO { get; set; }
    }
}
