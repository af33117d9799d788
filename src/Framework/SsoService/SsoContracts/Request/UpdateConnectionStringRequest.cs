/*
 * Pairs an int PackageId with a ConnectionString value so both are serialized as one request.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class UpdateConnectionStringRequest
    {
        [DataMember]
        public int PackageId { get; set; }

        [DataMember]
        public string ConnectionString { get; set; }
    }
}
