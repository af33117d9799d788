/*
 * A data-contract record of one module with ModuleId, ModuleName and ModuleUserCount, each a plain
 * get/set with no validation. The two ints default to 0 and the name to null.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class ModuleDTO
    {
        int moduleId;
        [DataMember]
        public int ModuleId
        {
            get { return moduleId; }
            set { moduleId = value; }
        }
        string moduleName;
        [DataMember]
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }
        int moduleUserCount;
        [DataMember]
        public int ModuleUserCount
        {
            get { return moduleUserCount; }
            set { moduleUserCount = value; }
        }
    }
}
