using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// Web servisten dönen sonuçları json formata çevirirken soket çalıştırılıyorken
    /// istemciye gitsin diye eklenildi
    /// </summary>
    [DataContract(Name = "secureResponse", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SecureResponse
    {
        /// <summary>
        /// This does not derive from BaseResponse, so only clientTime is sent. It is kept as a
        /// string, so no date parsing happens.
        /// </summary>
        [DataMember(Name = "clientTime")]
        public string ClientTime { get; set; }
    }
}
