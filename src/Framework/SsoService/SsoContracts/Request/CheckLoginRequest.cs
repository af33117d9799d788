/*
 * Request contract of three serialized values: a string UId, an int AppId and a string
 * RemoteSessionName, sent together as one data contract.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class CheckLoginRequest
    {
        [DataMember]
        public string UId { get; set; }

        [DataMember]
        public int AppId { get; set; }

        [DataMember]
        public string RemoteSessionName { get; set; }
    }
}
