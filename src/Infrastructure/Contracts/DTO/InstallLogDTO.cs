/*
 * Carries one install-log record between services. The WCF data-contract serializer and
 * XmlSerializer both use the same lower camel case element names, such as id and customerCode, in
 * one shared namespace. OperationType and Result are ints sent alongside the strings
 * OperationTypeName and ResultName, and nothing here keeps each pair in step. All members are
 * plain auto-properties with no checks, so a field that is not sent keeps its default: 0 for the
 * numbers, null for the strings and DateTime.MinValue for Date.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.DTO
{
    [Serializable()]
    [DataContract(Name = "installLog", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [XmlType("installLog", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class InstallLogDTO
    {
        /// <summary>
        /// Id is a long, unlike the int MachineRefId, so values above Int32.MaxValue fit.
        /// </summary>
        [XmlElement("id"), DataMember(Name="id")]
        public long Id { get; set; }
        

        [DataMember(Name = "customerCode"), XmlElement("customerCode")]
        public string CustomerCode { get; set; }

        [XmlElement("partnerCode"), DataMember(Name="partnerCode")]
        public string PartnerCode { get; set; }

        [DataMember(Name = "operationType"), XmlElement("operationType")]
        public int OperationType { get; set; }
        

        [XmlElement("operationTypeName"), DataMember(Name="operationTypeName")]
        public string OperationTypeName { get; set; }
        

        [XmlElement("result"), DataMember(Name="result")]
        public int Result { get; set; }
        

        [DataMember(Name = "resultName"), XmlElement("resultName")]
        public string ResultName { get; set; }
        

        [DataMember(Name = "description"), XmlElement("description")]
        public string Description { get; set; }
        

        [DataMember(Name = "userName"), XmlElement("userName")]
        public string UserName { get; set; }
        

        [DataMember(Name = "userDescription"), XmlElement("userDescription")]
        public string UserDescription { get; set; }
        

        [XmlElement("machineRefId"), DataMember(Name="machineRefId")]
        public int MachineRefId { get; set; }
        

        [XmlElement("date"), DataMember(Name="date")]
        public DateTime Date { get; set; }
    }
}
