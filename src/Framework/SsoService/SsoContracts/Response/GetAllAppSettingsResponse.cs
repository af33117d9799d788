/*
 * Response extending BaseResponse with a List of SsoAppSettingsDTO, which DataContractSerializer
 * writes as a collection in the same way it writes an array.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetAllAppSettingsResponse : BaseResponse
    {
        [DataMember]
        public List<SsoAppSettingsDTO> SsoAppSettingsDtos { get; set; }
    }
}
