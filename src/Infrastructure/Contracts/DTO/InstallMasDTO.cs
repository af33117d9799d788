/*
 * Describes one installed package for both the WCF data-contract serializer and XmlSerializer. It
 * holds the package, its main and sub version (each an int code plus a name), the user count, and
 * two arrays, Modules and TraList. ModuleDTO carries one module's id, name and user count. Both
 * arrays are null, not empty, when they are not set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts;
using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.DTO
{
    [Serializable()]
    [DataContract(Name = "installMas", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [XmlType("installMas", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class InstallMasDTO 
    {
        [XmlElement("customerId"), DataMember(Name="customerId")]
        public string CustomerId { get; set; }
        

        [XmlElement("packageId"), DataMember(Name="packageId")]
        public int PackageId { get; set; }
        

        [XmlElement("packageName"), DataMember(Name="packageName")]
        public string PackageName { get; set; }
        

        [XmlElement("mainVersion"), DataMember(Name="mainVersion")]
        public int MainVersion { get; set; }
        

        [DataMember(Name = "mainVersionName"), XmlElement("mainVersionName")]
        public string MainVersionName { get; set; }
        

        [XmlElement("subVersion"), DataMember(Name="subVersion")]
        public int SubVersion { get; set; }
        

        [XmlElement("subVersionName"), DataMember(Name="subVersionName")]
        public string SubVersionName { get; set; }
        

        [XmlElement("userCount"), DataMember(Name="userCount")]
        public int UserCount { get; set; }
        

        /// <summary>
        /// With XmlSerializer, XmlElement on an array writes each item as its own modules element
        /// directly under the parent, with no wrapping element.
        /// </summary>
        [DataMember(Name = "modules"), XmlElement("modules")]
        public ModuleDTO[] Modules { get; set; }

        /// <summary>
        /// TraList holds InstallTraDTO, which derives from this class, so each entry carries every
        /// field here, including its own Modules and TraList.
        /// </summary>
        [DataMember(Name = "traList"), XmlElement("traList")]
        public InstallTraDTO[] TraList { get; set; }
    }

    [Serializable]
    [DataContract(Name = "installMas", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [XmlType("installMas", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public sealed class ModuleDTO
    {
        [XmlElement("id"), DataMember(Name="id")]
        public int Id { get; set; }
        

        [XmlElement("name"), DataMember(Name="name")]
        public string Name { get; set; }

        [XmlElement("userCount"), DataMember(Name="userCount")]
        public int UserCount { get; set; }
        
    }
}
