/*
 * Response extending BaseResponse with two lists, of ModulRightDTO and ProgramRightDTO items. They
 * match the two arrays that SaveUserRightsRequest sends, but here they are held as List instead of
 * arrays.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetModulProgramRightsResponse : BaseResponse
    {
        [DataMember]
        public List<ModulRightDTO> ModulRights { get; set; }

        [DataMember]
        public List<ProgramRightDTO> ProgramRights { get; set; }
    }
}
