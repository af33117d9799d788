// Stand-in for the SSO service, not the real one: answers from its settings file, and refuses
// every licence check.
using System.ServiceModel;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;

namespace SsoService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SsoServiceImpl : ISsoServiceImpl
    {
        private const string NoLicence = "Lisans sunucusu yok: lisans doğrulanamadı.";

        private readonly SsoServiceSettings _settings;

        public SsoServiceImpl(SsoServiceSettings settings)
        {
            _settings = settings;
        }

        public GetServiceSettingsResponse GetServiceConfiguration()
        {
            return new GetServiceSettingsResponse { ResultCode = ResultCodes.Success, ServiceSettings = _settings.ServiceSettings };
        }

        public GetAppSettingsResponse GetAppSettings(GetAppSettingsRequest request)
        {
            var app = _settings.Apps.Find(a => a.Id == request.AppId);
            if (app == null)
                return new GetAppSettingsResponse { ResultCode = ResultCodes.Error, ResultMessage = string.Format("{0} uygulamasının ayarları yok.", request.AppId) };
            return new GetAppSettingsResponse
            {
                ResultCode = ResultCodes.Success,
                AppSettingsDTO = new SsoAppSettingsDTO { Settings = app.Json },
                GlobalSettings = _settings.GlobalSettings
            };
        }

        public GetLicensesResponse GetLicences(string customerNo)
        {
            return new GetLicensesResponse { ResultCode = ResultCodes.Error, ResultMessage = NoLicence };
        }

        public BaseResponse CheckModuleDetail(int appId, int moduleNo, string taxNumber)
        {
            return new BaseResponse { ResultCode = ResultCodes.Error, ResultMessage = NoLicence };
        }
    }
}
