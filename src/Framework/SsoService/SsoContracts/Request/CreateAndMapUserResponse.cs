/*
 * A response that adds one SsoUserDTO to the result code, result message and confirm code it
 * inherits from BaseResponse, all under one data contract.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class CreateAndMapUserResponse : BaseResponse
    {
        [DataMember]
        public SsoUserDTO SsoUserDTO { get; set; }
    }
}
