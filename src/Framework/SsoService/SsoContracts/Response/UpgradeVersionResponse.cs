/*
 * Declares nothing beyond BaseResponse, so the reply carries only inherited members.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract][ComVisible(false)]
    public class UpgradeVersionResponse : BaseResponse
    {

    }
}
