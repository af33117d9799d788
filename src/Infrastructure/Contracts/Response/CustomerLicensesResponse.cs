using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Müşteri bilgilerine karşılık gelen paketleri verir.
    /// </summary>
    [DataContract(Name = "customerLicensesResponse", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CustomerLicensesResponse:BaseResponse
    {
        /// <summary>
        /// Müşteri bilgilerine karşılık gelen paketleri dizisi
        /// </summary>
        [DataMember(Name="licenses")]
        public CustomerLicenses Licenses { get; set; }
    }
}
