/*
 * Keeps one process-wide copy of an application's settings object of type T and of the global
 * settings, both loaded from the SSO settings service. Configure fetches them once synchronously
 * and then starts a thread-pool timer; each tick calls RefreshAppSettings, which fetches again
 * and, through RefreshAppSettingsCompleted, hands only successful responses to UpdateAppSettings.
 * All state is static, and each closed type, such as SettingsProxy<A> and SettingsProxy<B>, has
 * its own separate copy of it.
 */
namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    using System;
    using Dorlevel.Framework.Service.Client;
    using Dorlevel.Framework.SsoService.SsoContracts.DTO;
    using Dorlevel.Framework.SsoService.SsoContracts.Enums;
    using Dorlevel.Framework.SsoService.SsoContracts.Response;
    using System.Runtime.InteropServices;
    using Dorlevel.Framework.Settings;

    [ComVisible(false)]
    public class SettingsProxy<T> where T : NSettingsBase
    {
        private static string _endPointAddress;
        private static int _appId;
        private static int? _subAppId;
        private static System.Threading.Timer _timer;

        private static T _settings;
        private static GlobalSettingsDTO _globalSettings;
        private static bool _isConfigured;
        private static readonly object _updateLock = new object();

        public static T Settings
        {
            get { return _settings; }
            private set { _settings = value; }
        }

        public static GlobalSettingsDTO GlobalSettings
        {
            get { return _globalSettings; }
            private set { _globalSettings = value; }
        }

        public static bool IsConfigured
        {
            get { return _isConfigured; }
            private set { _isConfigured = value; }
        }

        /// <summary>
        /// Only the first call takes effect, and later calls return at once whatever their
        /// arguments. T needs a public parameterless constructor for Activator.CreateInstance.
        /// IsConfigured is set only after GetMySettings returns, so if that fetch throws, no timer
        /// starts and a later call tries again. The timer fires at once (due time 0) and then every
        /// refreshInterval minutes. The default of 2 gives 120000 ms. A value of 0 gives a single
        /// tick. A value of 35792 or more overflows the Int32 product.
        /// </summary>
        public static void Configure(string endPointAddress, int appId, int? subAppId = null, int refreshInterval = 2)
        {
            if (IsConfigured) return;
            _endPointAddress = endPointAddress;
            _appId = appId;
            _subAppId = subAppId;
            GlobalSettings = new GlobalSettingsDTO();
            Settings = (T)Activator.CreateInstance(typeof(T));
            GetMySettings();

            IsConfigured = true;
            //start timer
            _timer =
                new System.Threading.Timer(
                    RefreshAppSettings,
                    null, 0, refreshInterval * 1000 * 60);
        }

        /// <summary>
        /// IsConfigured stays true, so a later Configure call will not start a new timer.
        /// </summary>
        public static void StopTimer()
        {
            if (_timer != null && IsConfigured)
            {
                _timer.Dispose();
                _timer = null;
            }
        }

        /// <summary>
        /// Proxy kullanmadan uygulama ayarlarını servisten okur.
        /// </summary>
        public static GetAppSettingsResponse GetAppSettings(int appId, int? subAppId, string key)
        {
            return SettingsClient.Instance().GetAppSettings(appId, subAppId, key);
        }

        private static void RefreshAppSettings(object o)
        {
            SettingsClient.Instance().GetAppSettingsAsync(_appId, _subAppId, string.Empty, RefreshAppSettingsCompleted);
        }

        /// <summary>
        /// A failed refresh keeps the settings from the last one that succeeded.
        /// </summary>
        private static void RefreshAppSettingsCompleted(GetAppSettingsResponse response)
        {
            if (response.ResultCode == ResultCodes.Success) UpdateAppSettings(response);

        }

        private static void GetMySettings()
        {
            GetAppSettingsResponse response = SettingsClient.Instance().GetAppSettings(_appId, _subAppId, string.Empty);
            UpdateAppSettings(response);
        }

        /// <summary>
        /// Deserialization runs outside the lock, and the lock covers only the swap of each
        /// reference.
        /// </summary>
        private static void UpdateAppSettings(GetAppSettingsResponse response)
        {
            lock (_updateLock) { GlobalSettings = response.GlobalSettings; }
            var serializer = new NJsonSettingSerializer(typeof(T));
            serializer.JsonData = response.AppSettingsDTO.Settings;
            var obj = serializer.Deserialize();
            lock (_updateLock) { Settings = (T)obj; }
        }
    }
}
