/*
 * Request contracts for the licensing server. AcknowledgementRequest carries PartnerInfo
 * credentials with a customer code and package ids. SecureRequest holds a client time and a
 * ServerInfo fingerprint, and GetContractExpireDateRequest extends it with a customer code.
 * LicenseRequest adds an order number and InstallInfo on top of AuthenticatedRequest.
 */
namespace Dorlevel.Infrastructure.Contracts.Request
{
    #region

    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using Entity;

    #endregion

    [ComVisible(false)]
    [DataContract(Name = "acknowledgementRequest", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    public class AcknowledgementRequest
    {
        private PartnerInfo m_PartnerInfo;
        private string m_CustomerCode;
        private int[] m_Packages;

        [DataMember(Name = "partner")]
        public PartnerInfo Partner
        {
            get => m_PartnerInfo;
            set => m_PartnerInfo = value;
        }

        [DataMember(Name = "customerCode")]
        public string CustomerCode
        {
            get => m_CustomerCode;
            set => m_CustomerCode = value;
        }

        [DataMember(Name = "packages")]
        public int[] Packages
        {
            get => m_Packages;
            set => m_Packages = value;
        }
    }

    /// <summary>
    /// DataContract with no Name or Namespace, so it takes its type name and the default namespace;
    /// a derived contract such as GetContractExpireDateRequest writes these base members first, in
    /// that namespace, before its own.
    /// </summary>
    [ComVisible(false)]
    [DataContract]
    public class SecureRequest
    {
        /// <summary>
        /// The client time is kept as a string, so its format is set by the sender and receiver.
        /// </summary>
        private string m_ClientTime;
        private ServerInfo m_ServerInfo;

        [DataMember(Name = "clientTime")]
        public string ClientTime
        {
            get => m_ClientTime;
            set => m_ClientTime = value;
        }

        [DataMember(Name = "machine")]
        public ServerInfo Machine
        {
            get => m_ServerInfo;
            set => m_ServerInfo = value;
        }
    }

    [ComVisible(false)]
    [DataContract(Name = "getContractExpireDateReq", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    public class GetContractExpireDateRequest : SecureRequest
    {
        private string m_CustomerCode;

        /// <summary>
        /// DataMember with no Name, so the wire name is the property name CustomerCode, not the
        /// camelCase customerCode used by the other contracts.
        /// </summary>
        [DataMember]
        public string CustomerCode
        {
            get => m_CustomerCode;
            set => m_CustomerCode = value;
        }
    }

    [DataContract(Name = "getLicenseRequest", Namespace = NamespaceConstant.Core)]
    public sealed class LicenseRequest : AuthenticatedRequest
    {
        [DataMember(Name = "orderNo")]
        public string OrderNo { get; set; }

        [DataMember(Name = "install")]
        public InstallInfo Install { get; set; }
    }
}
