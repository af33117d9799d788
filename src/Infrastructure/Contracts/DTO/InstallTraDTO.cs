/*
 * Extends InstallMasDTO with four more fields (a cancel flag, an order code, a date and a detail
 * id) and inherits all of its members; the class is sealed, so nothing derives from it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.DTO
{
    [Serializable()]
    [DataContract(Name = "installTra", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [XmlType("installTra", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public sealed class InstallTraDTO : InstallMasDTO
    {
        [DataMember(Name = "canceled"), XmlElement("canceled")]
        public bool Canceled { get; set; }

        [DataMember(Name = "orderCode"), XmlElement("orderCode")]
        public string OrderCode { get; set; }

        /// <summary>
        /// If not sent, Date keeps DateTime.MinValue.
        /// </summary>
        [XmlElement("date"), DataMember(Name="date")]
        public DateTime Date { get; set; }

        [XmlElement("detailId"), DataMember(Name="detailId")]
        public long DetailId { get; set; }
    }
}
