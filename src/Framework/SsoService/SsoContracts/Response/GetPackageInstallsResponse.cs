using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetPackageInstallsResponse : BaseResponse
    {
        /// <summary>
        /// The wire member name is Installs, so renaming the property changes the contract.
        /// </summary>
        [DataMember]
        public PackageInstallDTO[] Installs { get; set; }
    }
}
