using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.DTO;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Müşteri kimliğine karşılık gelen paketler dizisi
    /// </summary>
    [DataContract(Name = "getInstallTraResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Xml.Serialization.XmlRootAttribute("getInstallTraResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetLicensesResponse : BaseResponse
    {
        /// <summary>
        /// Paket Listesi
        /// </summary>
        [DataMember(Name = "installTra")]
        [System.Xml.Serialization.XmlElementAttribute("installTra")]
        public InstallMasDTO[] Licenses { get; set; }
    }
}
