using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Yeni bir giriş sağlamak için gerekli bilgileri barındırır
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class AddLoginDTO
    {
        /// <summary>
        /// SSO'nun verdiği anahtar
        /// </summary>
        [DataMember]
        public string UId { get; set; }

        /// <summary>
        /// KULLANP'ın güvenlik alanı sütunu
        /// </summary>
        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Dorlevel mesajlaşma tarafından girilen şifre
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Yeni girişin sahibi uygulamanın AppId'si
        /// </summary>
        [DataMember]
        public int AppId { get; set; }

        /// <summary>
        /// Yeni girişin kullanıcısının SID (Security Identifier) - Active Directory Kullanıcı Tanimlayici
        /// </summary>
        [DataMember]
        public string UserSid { get; set; }

        /// <summary>
        /// Client uygulamanın biliniyorsa process id'si
        /// </summary>
        [DataMember]
        public int Pid { get; set; }
    }
}
