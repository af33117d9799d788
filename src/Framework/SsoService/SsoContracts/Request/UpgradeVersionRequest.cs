/*
 * Request contract whose only serialized member is an int PackageId.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class UpgradeVersionRequest
    {
        [DataMember]
        public int PackageId { get; set; }
    }
}
