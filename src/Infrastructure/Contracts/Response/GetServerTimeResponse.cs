using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Sunucu zamanı dönen tip
    /// </summary>
    [DataContract(Name = "getServerTimeResponse", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetServerTimeResponse : BaseResponse
    {
        /// <summary>
        /// Sunucu Zamanı
        /// </summary>
        [DataMember(Name = "serverTime")]
        public string ServerTime { get; set; }

    }
}
