/*
 * Authenticated data contract request that names a single record by installMasId. An id that is
 * never set goes out as 0.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract(Name = "getLicenseFromInstallMasRequest", Namespace = NamespaceConstant.Core)]
    public class GetLicenseFromInstallMasRequest : AuthenticatedRequest
    {
        [DataMember(Name = "installMasId")]
        public long InstallMasId { get; set; }
    }
}
