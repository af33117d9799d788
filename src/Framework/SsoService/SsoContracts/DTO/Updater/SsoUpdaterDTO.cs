/*
 * Updater data contract; it declares no data members, so it serializes empty.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater
{
    [DataContract]
    [ComVisible(false)]
    public class SsoUpdaterDTO
    {
    }
}
