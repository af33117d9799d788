/*
 * Returns one LicensePackage that both the data contract serializer and XmlSerializer can
 * serialize.
 */
using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Both attributes give getNewLicensesResp and the same namespace as the root name, so either
    /// serializer writes the same outer element.
    /// </summary>
    [DataContract(Name = "getNewLicensesResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Xml.Serialization.XmlRootAttribute("getNewLicensesResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetNewLicensesResponse : BaseResponse
    {
        /// <summary>
        /// Paket Listesi
        /// </summary>
        [DataMember(Name = "package")]
        [XmlElement("package")]
        public LicensePackage package { get; set; }
    }
}
