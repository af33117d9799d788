/*
 * Response extending BaseResponse that returns the license content as a raw byte array.
 */
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetLicencesContentResponse : BaseResponse
    {
        [DataMember]
        public byte[] LicenseContent { get; set; }
    }
}
