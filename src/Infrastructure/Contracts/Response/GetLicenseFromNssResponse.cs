/*
 * Wraps a single LicensePackage in a data contract derived from BaseResponse so that it can be
 * serialized.
 */
using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Json format response
    /// </summary>
    [DataContract(Name = "getLicenseFromNssResponse", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GetLicenseFromNssResponse : BaseResponse
    {
        /// <summary>
        /// Serialized under the lowercase key license rather than the property name.
        /// </summary>
        [DataMember(Name = "license")]
        public LicensePackage License { get; set; }
    }
}
