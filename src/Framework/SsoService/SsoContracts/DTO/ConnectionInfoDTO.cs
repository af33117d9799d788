using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Verilen App Id'ye ait bağlantı bilgilerini içeren tip
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class ConnectionInfoDTO
    {
        /// <summary>
        /// Bağlantı bilgilerinin istendiği uygulamanın key değeri
        /// </summary>
        [DataMember]
        public int AppId { get; set; }

        /// <summary>
        /// Bağlantı bilgilerinin istendiği alt uygulamanın key değeri
        /// </summary>
        [DataMember]
        public int? SubAppId { get; set; }

        /// <summary>
        /// Bağlantı bilgilerinin içerik özelliği
        /// </summary>
        [DataMember]
        public string ConnectionString { get; set; }
    }
}
