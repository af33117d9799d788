using System;
using Dorlevel.Infrastructure.Contracts.Response;
using System.Runtime.Serialization;

namespace LicenseServer.Shared.Response
{
    /// <summary>
    /// Versiyon bilgisine karşılık gelen response.
    /// </summary>
    [DataContract(Name = "getVersionResponse", Namespace = "http://www.vendor.example/License/Server")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GetVersionResponse:BaseResponse
    {
        /// <summary>
        /// Versiyon bilgisine karşılık gelen metin
        /// </summary>
        [DataMember(Name="version")]
        public string Version { get; set; }
    }
}
