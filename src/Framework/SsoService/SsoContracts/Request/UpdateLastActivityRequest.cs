/*
 * Request contract of five serialized members identifying a UId, AppId and Pid. CpuUsage and
 * RequestId travel as plain strings rather than numeric types.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class UpdateLastActivityRequest
    {
        [DataMember]
        public string UId { get; set; }

        [DataMember]
        public int AppId { get; set; }

        [DataMember]
        public int Pid { get; set; }

        [DataMember]
        public string CpuUsage { get; set; }

        [DataMember]
        public string RequestId { get; set; }
    }
}
