using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Global ayarları içeren yapı
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class GlobalSettingsDTO
    {
        /// <summary>
        /// SSO Service Adresi
        /// </summary>
        [DataMember]
        public string SsoServiceAddr { get; set; }

        /// <summary>
        /// SSO Login Address Bilgisini
        /// </summary>
        [DataMember]
        public string SsoLoginAddress { get; set; }

        /// <summary>
        /// Notification Service Adresi
        /// </summary>
        [DataMember]
        public string NtfServiceAddr { get; set; }

        /// <summary>
        /// Notification Web Comet Adresi
        /// </summary>
        [DataMember]
        public string NtfCometServiceAddr { get; set; }

        /// <summary>
        /// Dorlevel Doküman Yönetim Server Adresi
        /// </summary>
        [DataMember]
        public string NDFManagementServiceURL { get; set; }

        /// <summary>
        /// Work Flow Servis Adresi
        /// </summary>
        [DataMember]
        public string WFServiceAddr { get; set; }

        /// <summary>
        /// Email ayarları
        /// </summary>
        [DataMember]
        public MailSettingsDTO MailSettings { get; set; }
    }
}
