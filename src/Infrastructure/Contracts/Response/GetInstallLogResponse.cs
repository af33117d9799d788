using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.DTO;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Müşteri GUID'e karşılık gelen Log Bilgileri döndürür
    /// </summary>
    [DataContract(Name = "getInstallLogResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Xml.Serialization.XmlRootAttribute("getInstallLogResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetInstallLogResponse: BaseResponse
    {
        /// <summary>
        /// Log Bilgileri Dizisi
        /// </summary>
        [DataMember(Name = "logs")]
        [System.Xml.Serialization.XmlElementAttribute("logs")]
        public InstallLogDTO[] Logs { get; set; }
    }
}
