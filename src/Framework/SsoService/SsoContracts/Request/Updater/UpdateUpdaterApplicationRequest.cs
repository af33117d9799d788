/*
 * Wraps one SsoUpdaterApplicationDTO as the serialized body of a request in the Updater request
 * namespace.
 */
using Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request.Updater
{
    [DataContract]
    public class UpdateUpdaterApplicationRequest
    {
        [DataMember]
        public SsoUpdaterApplicationDTO UpdaterApplicationDTO { get; set; }
    }
}
