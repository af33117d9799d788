using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Müşterinin Sözleşme Tarihini döndüren tip
    /// </summary>
    [DataContract(Name = "getContractExpireDateResp", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetContractExpireDateResponse : BaseResponse
    {
        /// <summary>
        /// Müşterinin Sözleşme Tarihini ifade eden değer
        /// </summary>
        [DataMember]
        public string ContractExpireDate { get; set; }
    }
}
