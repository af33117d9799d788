using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.DTO;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Müşteri kimliğine karşılık gelen paketler dizisi
    /// </summary>
    [DataContract(Name = "getInstallTraWithLogIdResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Xml.Serialization.XmlRootAttribute("getInstallTraWithLogIdResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetInstallTraWithLogIdResponse : BaseResponse
    {
        /// <summary>
        /// Paket Listesi
        /// </summary>
        [DataMember(Name = "traList")]
        [System.Xml.Serialization.XmlElementAttribute("traList")]
        public InstallTraDTO[] TraList { get; set; }
    }
}
