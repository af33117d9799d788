/*
 * Pairs a source user id and branch string with a target user id and branch string in one
 * serialized message; both ids default to 0 when omitted.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class CopyRightRequest
    {
        [DataMember]
        public int SourceUserId { get; set; }
        [DataMember]
        public int TargetUserId { get; set; }
        [DataMember]
        public string SourceBranch { get; set; }
        [DataMember]
        public string TargetBranch { get; set; }
    }
}
