/*
 * Contract "getLicenseIM": an authenticated request that pairs a numeric id with an InstallInfo
 * object.
 */
using Dorlevel.Infrastructure.Contracts.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract(Name = "getLicenseIM", Namespace = NamespaceConstant.Core)]
    public class LicenseInstallMasRequest : AuthenticatedRequest
    {
        [DataMember(Name = "id")]
        public long Id { get; set; }

        /// <summary>
        /// The InstallInfo type defines its own nested serialization.
        /// </summary>
        [DataMember(Name = "installInfo")]
        public InstallInfo InstallInfo { get; set; }
    }
}
