/*
 * Bundles a UserGroupDTO and a LicencedAppDTO with company and branch strings and a DbOperation
 * enum value in one message.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class SaveUserGroupRequest
    {
        [DataMember]
        public UserGroupDTO UserGroupDTO { get; set; }
        [DataMember]
        public LicencedAppDTO LicencedAppDto { get; set; }
        [DataMember]
        public string Company { get; set; }
        [DataMember]
        public string Branch { get; set; }
        /// <summary>
        /// If DbOperation is omitted it deserializes as the enum's value 0, so it must be set
        /// explicitly to choose any other operation.
        /// </summary>
        [DataMember]
        public DbOperation DbOperation { get; set; }
    }
}
