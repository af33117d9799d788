/*
 * A data-contract Key/Value string pair. Both members are null until set.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class DorlevelInfoDTO
    {
        string key;
        [DataMember]
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        string value;
        [DataMember]
        public string Value
        {
            get { return this.value; }
            // In a setter, bare value is the implicit parameter, so this. is needed to reach the
            // field. Without it the assignment would do nothing.
            set { this.value = value; }
        }
    }
}
