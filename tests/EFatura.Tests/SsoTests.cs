/*
 * Runs SsoService.exe under Mono as a child process, with a generated settings file and a registry
 * folder of its own. The console tool is then pointed at that registry to check proxy lookup, the
 * refused licence checks and the no-service error paths. SettingsClient and SettingsProxy are also
 * checked as they fetch app settings over port 18733. SsoFixture keeps one process alive for all
 * of SsoTests, and tests that need another setup start their own. Both test classes are in the
 * "sso" collection, so xUnit never runs them at the same time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Dorlevel.Framework.Settings;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoContracts.Settings;
using Xunit;
using BaseResult = EFaturaContracts.Result.BaseResult;
using ResultCodes = EFaturaContracts.Result.ResultCodes;
using SsoResultCodes = Dorlevel.Framework.SsoService.SsoContracts.Enums.ResultCodes;

namespace EFatura.Tests
{
    /// <summary>
    /// The SSO stand-in (stubs/SsoService) running on a port, with its own Mono machine registry
    /// folder, where it registers itself.
    /// </summary>
    public sealed class SsoStandIn : IDisposable
    {
        /// <summary>
        /// The Mono child process that this instance owns until Dispose stops it.
        /// </summary>
        private readonly Process _process;

        /// <summary>
        /// A new GUID-named temp folder per instance keeps the settings and registry of two
        /// processes apart, as when a test starts a second one.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "efatura-sso-" + Guid.NewGuid().ToString("N"));
        public string RegistryPath => Path.Combine(Folder, "registry");

        public SsoStandIn(int port, string proxyAddress)
        {
            Directory.CreateDirectory(Folder);
            var settings = Path.Combine(Folder, "settings.xml");
            // Doubled quotes escape quotes in the verbatim string and doubled braces print literal
            // braces, so App 7 holds the JSON object that SettingsProxy later maps onto
            // SampleSettings.
            File.WriteAllText(settings, $@"<?xml version=""1.0"" encoding=""utf-8""?>
<SsoServiceSettings>
  <ServiceSettings><ProxySettings><ProxyAddress>{proxyAddress}</ProxyAddress><Username>vekil</Username><Password>şifre</Password></ProxySettings></ServiceSettings>
  <GlobalSettings><SsoLoginAddress>http://127.0.0.1/sso</SsoLoginAddress></GlobalSettings>
  <App Id=""7"">{{""Title"":""Çağrı Merkezi"",""Count"":3}}</App>
</SsoServiceSettings>", Encoding.UTF8);
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SsoService.exe");
            // The executable gets the port and the settings path as arguments, and stderr is
            // redirected so its first line can be read.
            var info = new ProcessStartInfo("mono", $"\"{exe}\" {port} \"{settings}\"") { UseShellExecute = false, RedirectStandardError = true };
            // The process registers itself in this folder, and the tests point the console at the
            // same RegistryPath to find it.
            info.EnvironmentVariables["MONO_REGISTRY_PATH"] = RegistryPath;
            _process = Process.Start(info);
            // ReadLine blocks until the process writes its first line, so the constructor returns
            // only once the service reports it is listening.
            Assert.StartsWith("SSO stand-in listening", _process.StandardError.ReadLine());
        }

        public void Dispose()
        {
            // The process is stopped and waited for before its folder is deleted.
            _process.Kill();
            _process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// The stand-in on the port that the tests' App.config names for SettingsClient.
    /// </summary>
    public sealed class SsoFixture : IDisposable
    {
        /// <summary>
        /// Port 18733 is also the one in the net.tcp address that the settings test passes to
        /// Configure.
        /// </summary>
        public SsoStandIn Service { get; } = new SsoStandIn(18733, "proxy.example:3128");

        public void Dispose() => Service.Dispose();
    }

    public class SampleSettings : NSettingsBase
    {
        public string Title { get; set; }
        public int Count { get; set; }
    }

    [Collection("sso")]
    public class SsoTests : IClassFixture<SsoFixture>
    {
        private readonly SsoStandIn _service;

        public SsoTests(SsoFixture fixture)
        {
            _service = fixture.Service;
        }

        /// <summary>
        /// The console prints results as Base64 of UTF-8 text, and this turns one line back into a
        /// string.
        /// </summary>
        private static string Text(string line) => Encoding.UTF8.GetString(Convert.FromBase64String(line));

        [Fact]
        public void GetProxyPrintsTheServiceProxySettings()
        {
            // The proxy comes back as address, username and password joined by underscores.
            Assert.Equal("proxy.example:3128_vekil_şifre", Text(ConsoleTests.ConsoleWithRegistry(_service.RegistryPath, "getProxy")));

            // A second process on another port with an empty proxy address shows getProxy printing
            // nothing, so the raw output is compared without Text.
            using (var noProxy = new SsoStandIn(18734, ""))
                Assert.Equal(string.Empty, ConsoleTests.ConsoleWithRegistry(noProxy.RegistryPath, "getProxy"));
        }

        [Fact]
        public void LicenceChecksAreRefused()
        {
            // For module 5, hasModule answers "0".
            Assert.Equal("0", Text(ConsoleTests.ConsoleWithRegistry(_service.RegistryPath, "hasModule", "5")));

            // checkModuleDetail prints an encoded BaseResult, and its message repeats the tax
            // number it was given.
            var result = ConsoleTests.Decode<BaseResult>(ConsoleTests.ConsoleWithRegistry(_service.RegistryPath, "checkModuleDetail", "5", "1234567890"));
            Assert.Equal(ResultCodes.Error, result.ResultCode);
            Assert.Equal("Sso Hizmeti üzerinde 1234567890 Vergi numarasına kayıtlı bir firma bulunmamaktadır", result.ResultMessage);
        }

        [Fact]
        public void WithoutARegisteredServiceEachCommandTakesItsErrorPath()
        {
            // This subfolder is never created, so the console finds no registered service.
            var empty = Path.Combine(_service.Folder, "empty-registry");

            Assert.Equal(string.Empty, ConsoleTests.ConsoleWithRegistry(empty, "getProxy"));
            Assert.Equal("0", Text(ConsoleTests.ConsoleWithRegistry(empty, "hasModule", "5")));
            var result = ConsoleTests.Decode<BaseResult>(ConsoleTests.ConsoleWithRegistry(empty, "checkModuleDetail", "5", "1234567890"));
            Assert.Equal(ResultCodes.Error, result.ResultCode);
            Assert.Equal("Sso sunucusuna bağlanmada bir sorunla karşılaşıldı. Sso sunucusuna bağlanılamadı. Sso servis parametresi bulunamadı", result.ResultMessage);
        }

        [Fact]
        public void SettingsProxyFillsTheSettingsFromTheService()
        {
            GetAppSettingsResponse called = null;
            // The callback has already run when GetAppSettingsAsync returns, so called holds the
            // very object that is returned.
            var returned = SettingsClient.Instance().GetAppSettingsAsync(7, null, string.Empty, response => called = response);
            Assert.Same(called, returned);
            Assert.Contains("Çağrı Merkezi", returned.AppSettingsDTO.Settings);

            Assert.Equal(SsoResultCodes.Success, SettingsProxy<SampleSettings>.GetAppSettings(7, null, string.Empty).ResultCode);
            // The settings file has no app 8, so the service answers Error and no DTO.
            var unknown = SettingsProxy<SampleSettings>.GetAppSettings(8, null, string.Empty);
            Assert.Equal(SsoResultCodes.Error, unknown.ResultCode);
            Assert.Null(unknown.AppSettingsDTO);

            // Last: Configure's timer refreshes at once on a worker thread and then disconnects the client.
            SettingsProxy<SampleSettings>.Configure("net.tcp://127.0.0.1:18733/SsoService", 7);
            // The assertions below read what the first refresh loaded: Title and Count from the
            // App 7 JSON, and the login address from GlobalSettings.
            SettingsProxy<SampleSettings>.StopTimer();
            Assert.Equal("Çağrı Merkezi", SettingsProxy<SampleSettings>.Settings.Title);
            Assert.Equal(3, SettingsProxy<SampleSettings>.Settings.Count);
            Assert.Equal("http://127.0.0.1/sso", SettingsProxy<SampleSettings>.GlobalSettings.SsoLoginAddress);
        }
    }

    /// <summary>
    /// In the SSO tests' collection, so no stand-in listens on the port that App.config names.
    /// </summary>
    [Collection("sso")]
    public class SsoUnreachableTests
    {
        [Fact]
        public void GetAppSettingsAsyncAnswersAFailedCall()
        {
            GetAppSettingsResponse called = null;
            // Nothing listens on the port, so the call fails, but the callback still gets the same
            // Error response that is returned.
            var returned = SettingsClient.Instance().GetAppSettingsAsync(7, null, string.Empty, response => called = response);
            Assert.Equal(SsoResultCodes.Error, returned.ResultCode);
            Assert.Same(returned, called);
        }
    }
}
