/*
 * Wraps one SsoUpdaterDTO from the Updater DTO namespace under the wire name Updater, as the
 * request's only member.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request.Updater
{
    [DataContract]
    [ComVisible(false)]
    public class RegisterUpdaterRequest
    {
        [DataMember]
        public SsoUpdaterDTO Updater { get; set; }
    }
}
