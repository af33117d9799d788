/*
 * Response extending BaseResponse with the version returned as a string rather than as a Version
 * object.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class CheckVersionResponse : BaseResponse
    {
        [DataMember]
        public string Version { get; set; }
    }
}
