namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    using System;
    using Dorlevel.Framework.Service.Client;
    using Dorlevel.Framework.SsoService.SsoContracts.Enums;
    using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
    using Dorlevel.Framework.SsoService.SsoContracts.Request;
    using Dorlevel.Framework.SsoService.SsoContracts.Response;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kept out of COM. The generic base receives the service contract interface and this class
    /// itself as type arguments.
    /// </summary>
    [ComVisible(false)]
    public class SettingsClient : NWcfClientConnectBase<ISsoServiceImpl, SettingsClient>
    {
        /// <summary>
        /// Name of the configuration entry that holds the endpoint address. The missing-endpoint
        /// message quotes this same constant, so the two stay in step.
        /// </summary>
        private const string SSOServiceAddrKey = "SsoServiceAddr";

        /// <summary>
        /// Settings nesnesinde uygulamaya ait konfigurasyon dosyasının adrese bilgisini döndüren anahtar kelimesini döndürür.
        /// </summary>
        protected override string GetClientConnAddrKey()
        {
            return SSOServiceAddrKey;
        }

        /// <summary>
        /// Proxy sınıfı bulunamadı durumunda hatayı nedeni için kullanılır.
        /// </summary>
        protected override string Msg_EndPointNotFoundException()
        {
            return String.Format("'{0}' anahtarlı SSO servisi bağlantı noktası bilgisi konfigurasyon dosyasında bulunamadı.", SSOServiceAddrKey);
        }

        protected override string Msg_ServiceClosing()
        {
            return "SSO servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed()
        {
            return "SSO servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "SSO servis bağlantısında hata..";
        }

        /// <summary>
        /// The callback may be null. It runs after proxy.GetAppSettings has returned, or with an
        /// error response (ResultCodes.Error and the exception message) when the call fails, and
        /// Disconnect is handed to AsyncCall as the final action. The method waits for the call
        /// and returns the response that the callback got.
        /// </summary>
        public GetAppSettingsResponse GetAppSettingsAsync(int appId, int? subAppId, string key, Action<GetAppSettingsResponse> callback)
        {
            GetAppSettingsResponse response = null;
            AsyncCall((proxy) =>
            {
                response = proxy.GetAppSettings(new GetAppSettingsRequest
                {
                    AppId = appId,
                    SubAppId = subAppId,
                    SettingsKey = key
                });
                if (callback != null) callback(response);
            }, (error) =>
            {
                response = new GetAppSettingsResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
                if (callback != null) callback(response);
            }, () => Disconnect(), false).Wait();
            return response;
        }

        /// <summary>
        /// A failure passed to the error handler comes back as a response with ResultCodes.Error
        /// and the exception message, so callers check ResultCode instead of catching.
        /// </summary>
        public GetAppSettingsResponse GetAppSettings(int appId, int? subAppId, string key)
        {
            GetAppSettingsResponse response = null;
            Call(proxy =>
            {
                response = proxy.GetAppSettings(new GetAppSettingsRequest
                {
                    AppId = appId,
                    SubAppId = subAppId,
                    SettingsKey = key
                });
            }, error =>
            {
                response = new GetAppSettingsResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            }, false);
            return response;
        }
    }
}
