/*
 * Carries an array of KullanpDTO records and three strings (DisplayFields, GroupFields,
 * MappingValidationMessage) as one data contract. Every property is a plain get/set over its own
 * field with no checks, so all four start out null.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Both attributes apply. DataContractSerializer writes only the [DataMember] properties, while
    /// [Serializable] lets field-based formatters write the backing fields instead.
    /// </summary>
    [Serializable()]
    [DataContract]
    [ComVisible(false)]
    public class AppAuthInfoDTO
    {
        KullanpDTO[] kullanpTabloDTOs;
        [DataMember]
        public KullanpDTO[] KullanpDTOs
        {
            get { return kullanpTabloDTOs; }
            set { kullanpTabloDTOs = value; }
        }
        string displayFields;
        [DataMember()]
        public string DisplayFields
        {
            get { return displayFields; }
            set { displayFields = value; }
        }
        string groupFields;
        [DataMember()]
        public string GroupFields
        {
            get { return groupFields; }
            set { groupFields = value; }
        }
        string mappingValidationMessage;
        [DataMember()]
        public string MappingValidationMessage
        {
            get { return mappingValidationMessage; }
            set { mappingValidationMessage = value; }
        }
    }
}
