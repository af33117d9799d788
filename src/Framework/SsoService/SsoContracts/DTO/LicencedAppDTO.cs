using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Lisanslanmış bir uygulamaya ait bilgileri içeren nesne
    /// </summary>
    [Serializable]
    [DataContract]
    [ComVisible(false)]
    public class LicencedAppDTO
    {
        /// <summary>
        /// Control panel üzerinde Uygulamaların ve Yetkilendirmelerin yönetilmeleri için kullanılan parametre
        /// </summary>
        [DataMember]
        [XmlAttribute("AppId")]
        public int AppId { get; set; }

        /// <summary>
        /// Control panel üzerinde Uygulamaların ve Yetkilendirmelerin yönetilmeleri için kullanılan parametre
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public int? SubAppId { get; set; }

        /// <summary>
        /// Maximum kaç kullanıcı ile bu uygulamadaki (App || SubApp) kullanıcılar giriş yapabilirler
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public int MaxUserCount { get; set; }

        /// <summary>
        /// Uygulamanın adı. SubApp'lerde ana uygulamanın adı AppSettings->AppName üzerinden erişilebilir
        /// </summary>
        [XmlAttribute("AppName")]
        [DataMember]
        public string AppName { set; get; }

        /// <summary>
        /// AppSettings içindeki bağlantı bilgisi
        /// </summary>
        public string ConnectionString
        {
            // Read-only and recomputed on every read, so it always reflects the current contents
            // of AppSettings. This property and AppSettings carry no DataMember attribute, so a
            // data contract transfer sends neither. On the receiving side AppSettings stays null
            // unless it is set locally, and this returns null.
            get
            {
                // Returns null in three cases: AppSettings is null, the "ConnectionString" key is
                // absent, or its stored value is null. Otherwise it returns the stored object's
                // ToString(), so a string value comes back unchanged, while any other object gives
                // whatever its ToString() produces. The key is matched with the comparer of
                // whichever dictionary was assigned to AppSettings.
                return AppSettings == null ? null : AppSettings.ContainsKey("ConnectionString") ? AppSettings["ConnectionString"] == null ? null : AppSettings["ConnectionString"].ToString() : null;
            }
        }

        /// <summary>
        /// Uygulamanın desteklediği platform. Main App mi sub app mi?
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public AppType ApplicationType { get; set; }

        /// <summary>
        /// Yapılanmanın desteklediği lisans tipi
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public LicenceType LicenceType { get; set; }

        /// <summary>
        /// Bu uygulamaya yapılanan giriş sunucuda var mı diye kontrol ediliyor.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public bool IsLicenced { get; set; }

        /// <summary>
        /// İstemci kullanıcı tipi tanımının büyük olasılıkla olacağı uygulamanın süresine göre desteklenen lisans tipleri
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public string SsoAppType { get; set; }

        /// <summary>
        /// Tablo kullanılan db şema adı
        /// </summary>
        [DataMember]
        [XmlAttribute("Schema")]
        public string Schema { get; set; }

        /// <summary>
        /// Sso Ekranında kullanıcı ekleme sırasında (AdServer dahil diğer seçeneklerde) istenilen paket, ürün ve modül bilgisini gösterir
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public bool NeedsDetailedInfoForUserCreation { get; set; }

        /// <summary>
        /// Program Table'daki id
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public int ProductId { get; set; }

        /// <summary>
        /// SubProgram Table'daki id
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public int SubProductId { get; set; }

        /// <summary>
        /// Uygulama hangi registry kaydı içinden ayarlarını okuyacak
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public string RegistryKey { get; set; }

        /// <summary>
        /// Vt Güvenlik bilgisinin DORLEVEL.INI içindeki index'i.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public int VtGuvenlikIndex { get; set; }

        /// <summary>
        /// AppSettings bilgisi Web Configleri vb. yapılar olacak
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, object> AppSettings { get; set; }

        /// <summary>
        /// Veritabanı Türü. MsSql,Pervasive,Oracle,PostgreSql seçenekleri var.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public string DbType { get; set; }

        /// <summary>
        /// Uygulama yapılandırılmış mı?
        /// </summary>
        [DataMember]
        public bool IsConfigured { get; set; }

        /// <summary>
        /// Uygulama içinde Sso'dan Login Olan Userlar'ın Loglanıp Loglanmayacağı
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public bool TraceLoggedInUsers { get; set; }
    }
}
