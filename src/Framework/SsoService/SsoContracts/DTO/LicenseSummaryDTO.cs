using System;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Lisans Özet Bilgileri
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class LicenseSummaryDTO
    {
        /// <summary>
        /// Müşteri ID
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// Paket ID
        /// </summary>
        [DataMember]
        public int PackageId { get; set; }

        /// <summary>
        /// Paket Adı
        /// </summary>
        [DataMember]
        public string PackageName { get; set; }

        /// <summary>
        /// Ürün Kodu
        /// </summary>
        [DataMember]
        public int ProductId { get; set; }

        /// <summary>
        /// Ürün Adı
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// Modül Kodu
        /// </summary>
        [DataMember]
        public int SubProductId { get; set; }

        /// <summary>
        /// Modül Adı
        /// </summary>
        [DataMember]
        public string SubProductName { get; set; }

        /// <summary>
        /// Toplam Kulanıcı Sayısı (Tüm Modüller İçin)
        /// </summary>
        [DataMember]
        public int UserCount { get; set; }

        /// <summary>
        /// Ürünün Versiyonu
        /// </summary>
        [DataMember]
        public string Version { get; set; }

        /// <summary>
        /// Kurulum Sayısı
        /// </summary>
        [DataMember]
        public int InstallCount { get; set; }

        /// <summary>
        /// Aktif Kurulum Sayısı
        /// </summary>
        [DataMember]
        public int ActiveInstallCount { get; set; }

        /// <summary>
        /// Veritabanı
        /// </summary>
        [DataMember]
        public int Database { get; set; }

        /// <summary>
        /// Modüller
        /// </summary>
        [DataMember]
        public ModuleDTO[] Modules { get; set; }
    }
}
