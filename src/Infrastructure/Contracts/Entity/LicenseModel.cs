/*
 * Defines the data carriers for a licensing exchange: package summaries, machine fingerprints,
 * orders, package installs, partner credentials and integer result codes. Nearly every class is a
 * property bag backed by fields, with no logic. On the classes marked DataContract, the DataMember
 * names and the contract namespace set the serialized shape, not the C# member names. ServerInfo
 * also carries Newtonsoft JSON names, so it can be written both ways. The one computed member,
 * PackageInstall.LocalInstallDate, parses the stored install date string with a day-month-year
 * format provider that is built once for the type.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Dorlevel.Framework.Utils.Extensions;

#endregion

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    #region FileModels

    /// <summary>
    /// Describes one licensed package for a customer with auto-properties only and no DataContract
    /// or JSON names, so the C# property names are the member names any serializer sees.
    /// </summary>
    [ComVisible(false)]
    public sealed class LicenseSummary
    {
        #region Public Member Variables

        public string CustomerNo { get; set; }

        public int PackageId { get; set; }

        public string PackageName { get; set; }

        public int ProductId { get; set; }

        public string ProductName { get; set; }

        public int SubProductId { get; set; }

        public string SubProductName { get; set; }

        public int UserCount { get; set; }

        public int InstallCount { get; set; }

        public int ActiveInstallCount { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Modules, ModuleUserCounts and ModuleNames are three independent arrays; nothing here
        /// keeps their lengths equal, so code that indexes them together must check each length
        /// itself.
        /// </summary>
        public int[] Modules { get; set; }

        public int[] ModuleUserCounts { get; set; }

        public string[] ModuleNames { get; set; }

        public int Database { get; set; }

        public string ModuleDetails { get; set; }

        #endregion
    }

    #region MachineInformation

    /// <summary>
    /// Holds public fields rather than properties, so it cannot carry per-member serializer names
    /// the way ServerInfo does; it covers a similar set of machine values, but here BELLEK is
    /// decimal where ServerInfo.MemorySize is long.
    /// </summary>
    [ComVisible(false)]
    public class MachineInformation
    {
        public string DISKID;
        public int WINMAJORVER;
        public int WINPLATFORM;
        public string WINPRODUCTID;
        public long WININSTALLDATE;
        public string WINGUID;
        public string CPUID;
        public string CPU;
        public decimal BELLEK;
        public string ANAKARTURETICI;
        public string ANAKART;
        public string SUNCUADI;
        public string DOMAIN;
        public string IPADRES;
    }

    #endregion

    /// <summary>
    /// Groups an AnaSurum, Paket, AltSurum, Database, a list of EkModul and a MachineInformation;
    /// no member is initialized, so each one, the EkModuls list included, is null until a caller
    /// assigns it.
    /// </summary>
    [ComVisible(false)]
    public class NewLicense
    {
        private AnaSurum m_Anasurum;
        private Paket m_Paket;
        private AltSurum m_AltSurum;
        private Database m_Database;
        private List<EkModul> m_EkModuls;
        private MachineInformation m_MachineInformation;

        public AnaSurum Anasurum
        {
            get => m_Anasurum;
            set => m_Anasurum = value;
        }

        public Paket Paket
        {
            get => m_Paket;
            set => m_Paket = value;
        }

        public AltSurum AltSurum
        {
            get => m_AltSurum;
            set => m_AltSurum = value;
        }

        public Database Database
        {
            get => m_Database;
            set => m_Database = value;
        }

        public List<EkModul> EkModuls
        {
            get => m_EkModuls;
            set => m_EkModuls = value;
        }

        public MachineInformation MachineInformation
        {
            get => m_MachineInformation;
            set => m_MachineInformation = value;
        }
    }

    /// <summary>
    /// Order data contract; OrderDate is nullable, so an order without a date can be sent as null
    /// instead of a default DateTime.
    /// </summary>
    [ComVisible(false)]
    [DataContract(Name = "orderInfo", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    public class OrderInfo
    {
        private string m_OrderNo;
        private OrderItem[] m_Items;
        private DateTime? m_OrderDate;
        private string m_Desc;

        [DataMember(Name = "orderNo")]
        public string OrderNo
        {
            get => m_OrderNo;
            set => m_OrderNo = value;
        }

        [DataMember(Name = "items")]
        public OrderItem[] Items
        {
            get => m_Items;
            set => m_Items = value;
        }

        /// <summary>
        /// The wire name keeps this exact capitalised spelling, unlike its camelCase siblings, and
        /// peers must use the same spelling or the member will not bind.
        /// </summary>
        [DataMember(Name = "OrderDate")]
        public DateTime? OrderDate
        {
            get => m_OrderDate;
            set => m_OrderDate = value;
        }

        [DataMember(Name = "description")]
        public string Description
        {
            get => m_Desc;
            set => m_Desc = value;
        }
    }

    [ComVisible(false)]
    [DataContract(Name = "orderItem", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    public class OrderItem
    {
        private string m_OrderItemNo;
        private int m_Quantity;

        /// <summary>
        /// This property reads and writes m_OrderItemNo, and its wire name is desc.
        /// </summary>
        [DataMember(Name = "desc")]
        public string Description
        {
            get => m_OrderItemNo;
            set => m_OrderItemNo = value;
        }

        [DataMember(Name = "quantity")]
        public int Quantity
        {
            get => m_Quantity;
            set => m_Quantity = value;
        }
    }

    /// <summary>
    /// Wrapper around a PackageInstall array, which stays null until it is set.
    /// </summary>
    [ComVisible(false)]
    public class PackageInstalls
    {
        private PackageInstall[] m_Installs;

        public PackageInstall[] Installs
        {
            get => m_Installs;
            set => m_Installs = value;
        }
    }

    /// <summary>
    /// One installation of a package on a machine; the install date is kept as the raw string
    /// received, and LocalInstallDate converts it only when it is read.
    /// </summary>
    [ComVisible(false)]
    public class PackageInstall
    {
        private int m_PackageId;
        private string m_MachineName;
        private string m_InstallDate;
        private string m_MachineKey;
        /// <summary>
        /// Shared by every instance and assigned once in the static constructor, so all parses use
        /// the same provider.
        /// </summary>
        private static IFormatProvider _dateTimeFormat;

        static PackageInstall()
        {
            // A DateTimeFormatInfo made with new starts from invariant settings; only the two date
            // patterns are replaced, so day-month-year order drives parsing.
            _dateTimeFormat = new System.Globalization.DateTimeFormatInfo {ShortDatePattern = "dd-MM-yyyy", LongDatePattern = "dd-MM-yyyy hh:mm:ss"};
        }

        public int PackageId
        {
            get => m_PackageId;
            set => m_PackageId = value;
        }

        public string MachineName
        {
            get => m_MachineName;
            set => m_MachineName = value;
        }

        public string InstallDate
        {
            get => m_InstallDate;
            set => m_InstallDate = value;
        }

        public string MachineKey
        {
            get => m_MachineKey;
            set => m_MachineKey = value;
        }

        /// <summary>
        /// If InstallDate passes the Assigned() check, the getter parses it with the shared
        /// provider, so "05-03-2021" reads as 5 March 2021. A string with no offset parses with
        /// Unspecified kind, and ToLocalTime treats that kind as UTC, so midnight becomes 03:00 on
        /// a UTC+3 machine. Otherwise the getter returns DateTime.MinValue. A string that does not
        /// parse makes DateTime.Parse throw a FormatException, and every read parses the string
        /// again.
        /// </summary>
        public DateTime LocalInstallDate
        {
            get
            {
                if (InstallDate.Assigned())
                    return DateTime.Parse(InstallDate, _dateTimeFormat).ToLocalTime();
                return DateTime.MinValue;
            }
        }
    }

    /// <summary>
    /// Adds to LicenseItem an installation id, the module list, and main and sub version numbers
    /// with their descriptions; InstallMasId and SubVersion are nullable, so a missing value stays
    /// apart from zero.
    /// </summary>
    [ComVisible(false)]
    [DataContract(Name = "packageItem", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    public class PackageItem : LicenseItem
    {
        private long? m_InstallMasId;
        /// <summary>
        /// Modules is not initialized, so it is null until assigned or deserialized.
        /// </summary>
        private List<ModuleItem> m_Modules;
        private int m_MainVersion;
        private string m_MainVersionDesc;
        private int? m_SubVersion;
        private string m_SubVersionDesc;

        [DataMember(Name = "installMasId")]
        public long? InstallMasId
        {
            get => m_InstallMasId;
            set => m_InstallMasId = value;
        }

        [DataMember(Name = "modules")]
        public List<ModuleItem> Modules
        {
            get => m_Modules;
            set => m_Modules = value;
        }

        [DataMember(Name = "mainVersion")]
        public int MainVersion
        {
            get => m_MainVersion;
            set => m_MainVersion = value;
        }

        [DataMember(Name = "mainVersionDesc")]
        public string MainVersionDesc
        {
            get => m_MainVersionDesc;
            set => m_MainVersionDesc = value;
        }

        [DataMember(Name = "subVersion")]
        public int? SubVersion
        {
            get => m_SubVersion;
            set => m_SubVersion = value;
        }

        [DataMember(Name = "subVersionDesc")]
        public string SubVersionDesc
        {
            get => m_SubVersionDesc;
            set => m_SubVersionDesc = value;
        }
    }

    /// <summary>
    /// Adds no members to LicenseItem; it exists so that module entries serialize under their own
    /// contract name, packageModule, instead of packageItem.
    /// </summary>
    [ComVisible(false)]
    [DataContract(Name = "packageModule", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    public class ModuleItem : LicenseItem
    {
    }

    /// <summary>
    /// Package id, name and user count; UserCount is a double here, while the other user counts in
    /// this file are int.
    /// </summary>
    [ComVisible(false)]
    public class Paket
    {
        private int m_PaketId;
        private string m_PaketName;
        private double m_UserCount;

        public int PaketId
        {
            get => m_PaketId;
            set => m_PaketId = value;
        }

        public string PaketName
        {
            get => m_PaketName;
            set => m_PaketName = value;
        }

        public double UserCount
        {
            get => m_UserCount;
            set => m_UserCount = value;
        }
    }

    /// <summary>
    /// Partner code and password, serialized as plain string members under the names code and
    /// password; AcknowledgementRequest embeds this contract.
    /// </summary>
    [ComVisible(false)]
    [DataContract(Name = "partner", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    public class PartnerInfo
    {
        private string m_PartnerCode;
        private string m_Password;

        [DataMember(Name = "code")]
        public string Code
        {
            get => m_PartnerCode;
            set => m_PartnerCode = value;
        }

        [DataMember(Name = "password")]
        public string Password
        {
            get => m_Password;
            set => m_Password = value;
        }
    }

    #endregion

    /// <summary>
    /// Uses a different contract namespace from most types in this file; because the namespace is
    /// part of a data contract's identity, an element written under one namespace does not bind to
    /// a contract declared under the other.
    /// </summary>
    [ComVisible(false)]
    [DataContract(Name = "install", Namespace = "http://www.dorlevel.com.tr/License")]
    public class InstallInfo
    {
        private string m_UserName;
        private string m_Description;

        [DataMember(Name = "userName")]
        public string UserName
        {
            get => m_UserName;
            set => m_UserName = value;
        }
        [DataMember(Name = "desc")]
        public string Desc
        {
            get => m_Description;
            set => m_Description = value;
        }
    }

    /// <summary>
    /// Bundles license strings, package ids and a customer code; the contract expiry date stays a
    /// string, so its format is set by whoever produces and reads it, not by a DateTime serializer.
    /// </summary>
    [ComVisible(false)]
    [DataContract(Name = "licensePackage", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    public sealed class LicensePackage
    {
        private List<string> m_Licenses;
        private int[] m_Packages;
        private string m_CustomerCode;
        private string m_ContractExpireDate;

        [DataMember(Name = "licenses")]
        public List<string> Licenses
        {
            get => m_Licenses;
            set => m_Licenses = value;
        }

        [DataMember(Name = "packages")]
        public int[] Packages
        {
            get => m_Packages;
            set => m_Packages = value;
        }

        [DataMember(Name = "customerCode")]
        public string CustomerCode
        {
            get => m_CustomerCode;
            set => m_CustomerCode = value;
        }

        [DataMember(Name = "contractExpireDate")]
        public string ContractExpireDate
        {
            get => m_ContractExpireDate;
            set => m_ContractExpireDate = value;
        }
        
    }

    /// <summary>
    /// Result codes as int constants grouped by thousands: 0 and 1 are general, 1xxx concern
    /// partner authorization, 2xxx upgrade and NetInfo processing, 3xxx upgrade rights and
    /// versions, 4xxx license and order handling, 5xxx contract information, and 9999 is the
    /// catch-all.
    /// </summary>
    [ComVisible(false)]
    public sealed class ResultCodes
    {
        #region Genel

        /// <summary>
        /// OK and WARNING are the only codes below 1000, so any value of 1000 or more lies in one
        /// of the error groups.
        /// </summary>
        public const int OK = 0;
        public const int WARNING = 1;

        #endregion

        #region Partner yetkilendirme kodları

        public const int PARTNER_PASSWORD_EXPIRED = 1001;
        public const int PARTNER_MUST_CHANGE_FIRST_PASS = 1002;
        public const int PARTNER_SERIAL_REQUEST_REJECTED = 1003;
        public const int PARTNER_LOCKED = 1004;
        public const int PARTNER_CODE_OR_PASS_INVALID = 1005;
        public const int PARTNER_CREDENTIALS_REQUIRED = 1006;

        #endregion

        #region Upgrade / NetInfo kodları

        /// <summary>
        /// These 2xxx codes name the stages of NSS handling, from validity and decryption to
        /// conversion and content.
        /// </summary>
        public const int NETINFO_NSS_HAS_ALREADY_DONE = 2001;
        public const int UPGRADETO70_ALREADY_DONE = 2002;
        public const int NETINFO_NSS_IS_NOT_VALID = 2003;
        public const int NETINFO_NSS_DECRYPT_ERROR = 2004;
        public const int NETINFO_NSS_CONVERT_ERROR = 2005;
        public const int NETINFO_NSS_CONTENT_ERROR = 2006;

        #endregion

        public const int NOT_AUTHORIZED_TO_UPGRADE_70 = 3001;
        public const int CUSTOMER_VALID_VERSION_NOT_FOUND = 3002;

        #region Lisans / License kodları

        /// <summary>
        /// License-processing codes; callers compare a returned int against these constants, so
        /// each value must stay what peers expect on the wire.
        /// </summary>
        public const int USER_COUNT_EXCEEDED = 4001;
        public const int ORDER_NO_IS_REQUIRED = 4002;
        public const int NO_PACKAGE_FOUND_AFTER_ORDER_PROCESS = 4003;
        public const int INSTALLMAS_RECORD_NOT_FOUND_FOR_PACKAGE = 4004;
        public const int MACHINE_CREDENTIALS_FAILED = 4005;
        public const int INVALID_LICENSE_REQUEST = 4006;
        public const int LICENSE_MACHINE_AND_ACTUAL_MACHINE_INCOMP = 4007;
        public const int LICENSE_IS_LOCKED = 4008;
        public const int INVALID_ORDER_NUMBER = 4009;
        public const int INVALID_LICENSE_CONTENT = 4010;
        public const int DATABASE_AND_MAIN_VER_INCOMP = 4011;
        public const int NO_VALID_LICENSE_FOR_PACKAGE = 4012;
        public const int INSTALLMAS_ID_CHANGED = 4013;
        public const int NO_TEST_LICENSE = 4013;
        public const int NO_NOTEBOOK_LICENSE = 4014;

        #endregion

        public const int COULD_NOT_FIND_CONTRACT_INFO = 5001;
        /// <summary>
        /// Sits outside the thousand-blocks as the catch-all for unexpected failures.
        /// </summary>
        public const int UNEXPECTEDERROR = 9999;
    }

    /// <summary>
    /// Machine fingerprint sent with requests; each member carries both a JSON name and a data
    /// contract name, and the two are the same except for WindowsProductId, while IpAddress has
    /// neither.
    /// </summary>
    [ComVisible(false)]
    [DataContract(Name = "machine", Namespace = "http://www.dorlevel.com.tr/License")]
    public class ServerInfo
    {
        private string m_DiskVolumeId;
        private int m_WinMajorVersion;
        private int m_WinPlatform;
        private string m_WindowsProductId;
        private long m_WindownsInstallDate;
        private string m_WindowsMachineGuid;
        private string m_CpuIdentifier;
        private string m_CpuName;
        private long m_MemorySize;
        private string m_BoardManufacturer;
        private string m_BoardProduct;
        private string m_MachineName;
        private string m_DomainName;
        private string m_IpAddress;

        [JsonProperty(PropertyName = "vol")]
        [DataMember(Name = "vol")]
        public string DiskVolumeId
        {
            get => m_DiskVolumeId;
            set => m_DiskVolumeId = value;
        }

        [JsonProperty(PropertyName = "winVersion")]
        [DataMember(Name = "winVersion")]
        public int WinMajorVersion
        {
            get => m_WinMajorVersion;
            set => m_WinMajorVersion = value;
        }

        [JsonProperty(PropertyName = "winPlatform")]
        [DataMember(Name = "winPlatform")]
        public int WinPlatform
        {
            get => m_WinPlatform;
            set => m_WinPlatform = value;
        }

        /// <summary>
        /// The JSON name pid differs from the data contract name winProductId, so the same value
        /// appears under different names depending on which serializer writes it.
        /// </summary>
        [JsonProperty(PropertyName = "pid")]
        [DataMember(Name = "winProductId")]
        public string WindowsProductId
        {
            get => m_WindowsProductId;
            set => m_WindowsProductId = value;
        }

        [JsonProperty(PropertyName = "installDate")]
        [DataMember(Name = "installDate")]
        public long WindowsInstallDate
        {
            get => m_WindownsInstallDate;
            set => m_WindownsInstallDate = value;
        }

        [JsonProperty(PropertyName = "mGuid")]
        [DataMember(Name = "mGuid")]
        public string WindowsMachineGuid
        {
            get => m_WindowsMachineGuid;
            set => m_WindowsMachineGuid = value;
        }

        [JsonProperty(PropertyName = "cpuId")]
        [DataMember(Name = "cpuId")]
        public string CpuIdentifier
        {
            get => m_CpuIdentifier;
            set => m_CpuIdentifier = value;
        }

        [JsonProperty(PropertyName = "cpuName")]
        [DataMember(Name = "cpuName")]
        public string CpuName
        {
            get => m_CpuName;
            set => m_CpuName = value;
        }

        [JsonProperty(PropertyName = "memSize")]
        [DataMember(Name = "memSize")]
        public long MemorySize
        {
            get => m_MemorySize;
            set => m_MemorySize = value;
        }

        [JsonProperty(PropertyName = "boardMan")]
        [DataMember(Name = "boardMan")]
        public string BoardManufacturer
        {
            get => m_BoardManufacturer;
            set => m_BoardManufacturer = value;
        }

        [JsonProperty(PropertyName = "boardProduct")]
        [DataMember(Name = "boardProduct")]
        public string BoardProduct
        {
            get => m_BoardProduct;
            set => m_BoardProduct = value;
        }

        [JsonProperty(PropertyName = "mName")]
        [DataMember(Name = "mName")]
        public string MachineName
        {
            get => m_MachineName;
            set => m_MachineName = value;
        }

        [JsonProperty(PropertyName = "domain")]
        [DataMember(Name = "domain")]
        public string DomainName
        {
            get => m_DomainName;
            set => m_DomainName = value;
        }

        /// <summary>
        /// Marked IgnoreDataMember and given no JsonProperty, so data-contract serialization leaves
        /// it out and it stays local to the object that fills it.
        /// </summary>
        [IgnoreDataMember]
        public string IpAddress
        {
            get => m_IpAddress;
            set => m_IpAddress = value;
        }
    }
}
