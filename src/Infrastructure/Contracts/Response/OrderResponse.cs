using Dorlevel.Infrastructure.Contracts.Entity;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Siparişlere karşılık gelen response
    /// </summary>
    [DataContract(Name = "orderResponse", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class OrderResponse : BaseResponse
    {
        /// <summary>
        /// Sipariş bilgileri dizisi
        /// </summary>
        [DataMember(Name = "orders")]
        public OrderInfo[] Orders { get; set; }
    }
}
