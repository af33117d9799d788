/*
 * WCF service contract that SSO clients call. It fetches the service configuration, checks a
 * module for an application and tax number, lists a customer's licences, and returns an
 * application's settings through request and response types.
 */
using System.ServiceModel;
using System.Runtime.InteropServices;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;

namespace Dorlevel.Framework.SsoService.SsoContracts.Interfaces
{
    /// <summary>
    /// SSO servisinin istemcilerin çağırdığı işlemleri
    /// </summary>
    [ServiceContract]
    [ComVisible(false)]
    public interface ISsoServiceImpl
    {
        [OperationContract]
        GetServiceSettingsResponse GetServiceConfiguration();

        [OperationContract]
        BaseResponse CheckModuleDetail(int appId, int moduleNo, string taxNumber);

        [OperationContract]
        GetLicensesResponse GetLicences(string customerNo);

        [OperationContract]
        GetAppSettingsResponse GetAppSettings(GetAppSettingsRequest request);
    }
}
