/*
 * Response extending BaseResponse with an SsoAppSettingsDTO and a GlobalSettingsDTO, so both kinds
 * of settings arrive in one serialized reply.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetAppSettingsResponse : BaseResponse
    {
        [DataMember]
        public SsoAppSettingsDTO AppSettingsDTO { get; set; }

        [DataMember]
        public GlobalSettingsDTO GlobalSettings { get; set; }
    }
}
