/*
 * Selects logs by an integer AppId, a Company string and an integer BranchCode; BranchCode here is
 * an int, unlike the branch strings in other requests.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class GetLogsRequest
    {
        [DataMember]
        public int AppId { get; set; }
        [DataMember]
        public string Company { get; set; }
        [DataMember]
        public int BranchCode { get; set; }
    }
}
