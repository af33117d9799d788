/*
 * Sends two arrays, of ModulRightDTO and ProgramRightDTO items, in one request. Either array may
 * be null or empty, since no member is marked required.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class SaveUserRightsRequest
    {
        [DataMember]
        public ModulRightDTO[] ModulRightDTOs { get; set; }

        [DataMember]
        public ProgramRightDTO[] ProgramRightDTOs { get; set; }
    }
}
