using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// LocalAuth in Control Panel yönetilmesinde kullanılan tipi
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class LocalAuthInfoDTO
    {
        /// <summary>
        /// Kullanıcı Şirket Bilgisi
        /// </summary>
        [DataMember]
        public string Company { get; set; }

        /// <summary>
        /// Kullanıcı Local Auth Section ve Key Bilgisi, "UserInfo_Email" örneği gibi
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// Kullanıcı Local Auth Value Bilgisi, "UserInfo_Email" örneği altındaki değer gibi
        /// </summary>
        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// SSO Kullanıcısının Kimlik Bilgisi
        /// </summary>
        [DataMember]
        public int SsoUserId { get; set; }

        /// <summary>
        /// Program Agına Giriş Yapan Kullanıcının Adı Soyadı
        /// </summary>
        [DataMember]
        public string NameSurname { get; set; }

        /// <summary>
        /// Program Agına Giriş Yapan Kullanıcının Kullanıcı Adı
        /// </summary>
        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Mesaj Güvenlik Açısından Doğrulanmış mı?
        /// </summary>
        [DataMember]
        public bool IsAuthenticated { get; set; }

        /// <summary>
        /// Eğer Bu Aramaya Göre Bir Valuesu Varsa da, bu degere güvenilmeyecekse, Yeni Value Yazılacak Olan
        /// </summary>
        [DataMember]
        public bool NewAuthenticatedValue { get; set; }
    }
}
