using System;
using Dorlevel.Framework.SsoService.SsoContracts;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// KULLANP bilgilerini içeren tipi
    /// </summary>
    [Serializable]
    [DataContract]
    [ComVisible(false)]
    public class KullanpDTO
    {
        /// <summary>
        /// Giriş yapılacak şirket
        /// </summary>
        [DataMember]
        public string Company { get; set; }

        /// <summary>
        /// Giriş yapılan şube kodu
        /// </summary>
        [DataMember]
        public int BranchCode { get; set; }

        /// <summary>
        /// Giriş yapılan şube adı
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }

        /// <summary>
        /// KULLANP'taki NO alanı
        /// </summary>
        [DataMember]
        public int UserNo { get; set; }

        /// <summary>
        /// KULLANP tablosundaki ADI alanı
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// KULLANP'taki ADI alanı (SOYAD yok)
        /// </summary>
        [DataMember]
        public string NameSurname { get; set; }

        /// <summary>
        /// Şifre
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Kullanıcı Şifresi Çözülmüş Bilgisi TRUE(çözülmüş demek) FALSE(parola SHA512 değeri demek)
        /// </summary>
        [DataMember]
        public bool IsPasswordDecrypted { get; set; }

        /// <summary>
        /// KULLANP'taki KALEMGUID alanı
        /// </summary>
        [DataMember]
        public string RowGuid { get; set; }

        /// <summary>
        /// SSO ile sağlanan giriş varsa SSO Id'si, yoksa -1
        /// </summary>
        [DataMember]
        public int SsoUserId { get; set; }

        /// <summary>
        /// SSO ile sağlanan giriş varsa SSO Username, yoksa STRING.EMPTY
        /// </summary>
        [DataMember]
        public string SsoUser { get; set; }

        /// <summary>
        /// Kullanıcı girişi yapan uygulamanın adı
        /// </summary>
        [DataMember]
        public string AppName { get; set; }

        /// <summary>
        /// Kullanıcı girişi yapan uygulamanın app id'si
        /// </summary>
        [DataMember]
        public int AppId { get; set; }

        /// <summary>
        /// İstemci şirketinde belirtilen kullanıcının girişe uygun olup olmadığını tespit eden ve belirleyen durum
        /// (Sadece bu bilgi 1(True) ise yetkin kontrolleri yapılmalıdır)
        /// </summary>
        [DataMember]
        public bool Selected { get; set; }

        /// <summary>
        /// Kullanıcının ana şirketi olup olmadığını tespit eden bilgi="P" olanlar
        /// </summary>
        [DataMember]
        public bool IsPrimary { get; set; }

        /// <summary>
        /// Kullanıcının ilgili şirkete için yönetici giriş hakkı
        /// </summary>
        [DataMember]
        public bool? SirketAdmin { get; set; }

        /// <summary>
        /// Kullanıcının girişsiz çalışması, iki ürünün birlikte çalışmasında internetuser için
        /// </summary>
        [DataMember]
        public bool LimitedInternetUser { get; set; }

        /// <summary>
        /// Kullanıcının Email Adresi
        /// </summary>
        [DataMember]
        public string EmailAdress { get; set; }

        /// <summary>
        /// KULLANP'taki GRUPKODU alanı
        /// </summary>
        [DataMember]
        public string GroupCode { get; set; }

        /// <summary>
        /// KULLANP'taki GRUPADI alanı
        /// </summary>
        [DataMember]
        public string GroupName { get; set; }

        /// <summary>
        /// Domain'e KULLANP'taki ADI alanı (SOYAD yok) ile bağlanılacak
        /// </summary>
        [DataMember]
        public string DomainUsername { get; set; }

        /// <summary>
        /// Olmak zorunda değildir
        /// </summary>
        [DataMember]
        public string CardId { get; set; }
    }
}
