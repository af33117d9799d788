/*
 * Response extending BaseResponse with an array of SsoAppUserDTO, the multi-item counterpart of
 * GetAppUserResponse.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetAppUsersResponse : BaseResponse
    {
        [DataMember]
        public SsoAppUserDTO[] AppUsers { get; set; }
    }
}
