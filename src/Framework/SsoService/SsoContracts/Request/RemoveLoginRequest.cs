/*
 * Request contract carrying a string UId with int AppId and Pid. The ints stay 0 when they are not
 * set.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class RemoveLoginRequest
    {
        [DataMember]
        public string UId { get; set; }

        [DataMember]
        public int AppId { get; set; }

        [DataMember]
        public int Pid { get; set; }
    }
}
