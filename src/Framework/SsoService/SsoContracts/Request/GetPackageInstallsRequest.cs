/*
 * A message carrying one integer PackageId; it deserializes as 0 when the sender omits it.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class GetPackageInstallsRequest
    {
        [DataMember]
        public int PackageId { get; set; }
    }
}
