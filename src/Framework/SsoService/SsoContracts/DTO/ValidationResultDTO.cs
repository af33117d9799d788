/*
 * Carries one validation outcome across the service boundary: a message text and a ResultCodes
 * value, both written by DataContractSerializer.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract][ComVisible(false)]
    public class ValidationResultDTO
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public ResultCodes ResultCode { get; set; }
    }
}
