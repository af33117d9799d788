/*
 * Carries an array of SsoAppUserDTO entries as AppUsers, so several application users travel in
 * one request.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    [ComVisible(false)]
    public class SaveAppUserRequest
    {
        [DataMember]
        public SsoAppUserDTO[] AppUsers { get; set; }
    }
}
