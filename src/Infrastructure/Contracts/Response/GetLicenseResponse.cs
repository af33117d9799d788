/*
 * Returns a LicensePackage inside a contract derived from BaseResponse, which uses the same data
 * contract name and namespace as GetLicenseFromNssResponse.
 */
using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Lisans bilgileri için response nesnesi
    /// </summary>
    [DataContract(Name = "getLicenseFromNssResponse", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetLicenseResponse : BaseResponse
    {
        /// <summary>
        /// Serialized under the key licensePackage.
        /// </summary>
        [DataMember(Name = "licensePackage")]
        public LicensePackage LicensePackage { get; set; }
    }
}
