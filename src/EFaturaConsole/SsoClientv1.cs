/*
 * Connects to an SSO service over WCF net.tcp and wraps a few of its operations for the console
 * commands. The endpoint host comes from the 32-bit LocalMachine registry view. CreateChannel
 * builds a proxy whose binding and reader quotas are raised to their maximums. Service calls go
 * through the base class Call with a success lambda and an error lambda, which fill a captured
 * local that is then returned. Most other overrides only supply status and error texts for the
 * base class.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using Microsoft.Win32;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Response;

namespace EFaturaConsole;
public class SsoClientv1 : NWcfClientConnectBase<ISsoServiceImpl, SsoClientv1>
{
    /// <summary>
    /// WCF Endpoint konfigurasyonunda tanimlanan address
    /// </summary>
    protected override string GetClientConnAddrKey()
    {
        // WCF config uzerindeki key


        return string.Empty;
    }

    /// <summary>
    /// Registry üzerinde WCF Endpoint tanimi bulunamadi
    /// </summary>
    protected override string Msg_EndPointNotFoundException()
    {
        // Registry üzerinde WCF Endpoint tanimi bulunamadi
        return "Sso servis parametresi bulunamadı";
    }

    /// <summary>
    /// Using WCF Service
    /// WCF Servis kapatiliyor
    /// </summary>
    protected override string Msg_ServiceClosing()
    {
        // WCF Servis kapatiliyor
        return "SSO servis bağlantısı kapatılıyor...";
    }

    /// <summary>
    /// Using WCF Service
    /// WCF Servis kapatildi
    /// </summary>
    protected override string Msg_ServiceClosed()
    {
        // WCF Servis kapatildi
        return "SSO servis bağlantısı kapatıldı.";
    }

    /// <summary>
    /// Using WCF Service
    /// WCF Servis ERROR
    /// </summary>
    protected override string Msg_ServiceFaulted()
    {
        // WCF Servis Error
        return "SSO servis bağlantısında hata..";
    }

    /// <summary>
    /// WCF Endpoint addressini döndürür
    /// </summary>
    protected override string GetEndPointAddress()
    {
        // Registry üzerinden wcf endpoint tanimi okunacak (type tcp)
        using var value = Registry.CurrentUser.OpenSubKey(
            "Software\\Classes\\VirtualStore\\MACHINE\\SOFTWARE\\Wow6432Node\\Dorlevel", true);
        // If the per-user VirtualStore copy of this registry subtree exists, it is deleted with
        // everything under it before the LocalMachine values are read.
        if (value != null) Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\VirtualStore\MACHINE\SOFTWARE\Wow6432Node\Dorlevel");
        object addr = null;

        // The 32-bit view is opened explicitly so the same Software path is read on both 32-bit
        // and 64-bit Windows.
        using var localMachine32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

        // 8.0 sso yeri bakilir
        using var dorlevel8key = localMachine32.OpenSubKey(@"Software\Dorlevel\8.0");
        // The 7.0 key is consulted only when the 8.0 key is missing; if 8.0 exists but has no Sso
        // value, addr stays null and the exception below is thrown.
        if (dorlevel8key != null)
            addr = dorlevel8key.GetValue("Sso");
        else
        // 7.0 sso yerine bakilir
        {
            using var dorlevel7key = localMachine32.OpenSubKey(@"Software\Dorlevel\7.0");
            if (dorlevel7key != null) addr = dorlevel7key.GetValue("Sso");
        }

        if (addr == null)
        {
            // Registry üzerinde WCF Endpoint tanimi bulunamadi
            throw new Exception("Sso servis parametresi bulunamadı");
        }

        return "net.tcp://" + addr;
    }

    /// <summary>
    /// Using WCF Service
    /// WCF Endpoint bulunuyor.. 
    /// </summary>
    protected override ISsoServiceImpl CreateChannel(string addr, TimeSpan? operationTimeout)
    {
        // WcfSecurityMode comes from the base class; the receive timeout is unlimited and buffer
        // and message sizes are Int32.MaxValue, so responses are not rejected for their size.
        var binding =
            new NetTcpBinding(WcfSecurityMode())
            {
                ReceiveTimeout = TimeSpan.MaxValue,
                MaxBufferPoolSize = Int32.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = Int32.MaxValue,
                PortSharingEnabled = true
            };
        var quotas = new XmlDictionaryReaderQuotas
        {
            MaxStringContentLength = Int32.MaxValue,
            MaxArrayLength = Int32.MaxValue,
            MaxBytesPerRead = Int32.MaxValue,
            MaxDepth = Int32.MaxValue,
            MaxNameTableCharCount = Int32.MaxValue
        };
        binding.ReaderQuotas = quotas;

        var factory = new ChannelFactory<ISsoServiceImpl>(binding,
            new EndpointAddress(addr));

        var proxyInstance = factory.CreateChannel();
        //eger operation timeout belirtilmemis ise default time yani clietclientbase compartment time belirlenir
        if (operationTimeout.Assigned()) ((IContextChannel)proxyInstance).OperationTimeout = operationTimeout.Value;
        return proxyInstance;
    }

    #region sso api

    public string GetProxySettings()
    {
        GetServiceSettingsResponse response = null;
        string proxySettings = string.Empty;
        Call(proxy =>
        {
            response = proxy.GetServiceConfiguration();
            if (response.ServiceSettings != null 
                && response.ServiceSettings.ProxySettings != null
                && !string.IsNullOrEmpty(response.ServiceSettings.ProxySettings.ProxyAddress))
            {
                // Address, user name and password are joined with underscores, so proxy:8080, user
                // u and password p give proxy:8080_u_p, which is then written as Base64 of its
                // UTF-8 bytes.
                proxySettings = $"{response.ServiceSettings.ProxySettings.ProxyAddress}_{response.ServiceSettings.ProxySettings.Username}_{response.ServiceSettings.ProxySettings.Password}";
                Console.WriteLine(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(proxySettings)));
            }
        }, error =>
        {
            // The error response is only stored in the local and never returned, so callers see
            // just the empty string.
            response = new GetServiceSettingsResponse
            {
                ResultCode = ResultCodes.Error,
                ResultMessage = error.Message
            };
        });
        return proxySettings;
    }

    /// <summary>
    /// Modul No
    /// </summary>
    /// <param name="moduleNo">ModulId</param>
    /// <returns>Module varsa true yoksa false döner.</returns>
    public bool HasModule(int moduleNo)
    {
        try
        {
            var licences = GetLicenseInfo();
            if (licences.LicenseSummaries == null || !licences.LicenseSummaries.Any()) return false;
            // Only the first license summary is checked, so a module listed in a later summary is
            // not found.
            var licence = licences.LicenseSummaries.First();
            return licence.Modules.Any(t => t.ModuleId == moduleNo);
        }
        catch (Exception)
        {
            // Every failure, including a null response or a null module list, is reported as no
            // module instead of being thrown.
            return false;
        }
    }

    public BaseResponse CheckModuleDetail(int modulno, string vno)
    {
        BaseResponse response = null;
        Call(proxy =>
        {
            // The first argument is always 0; on an error result the service message is replaced
            // by a resource text formatted with vno.
            response = proxy.CheckModuleDetail(0, modulno, vno);
            if (response.ResultCode == ResultCodes.Error)
            {
                response.ResultMessage = string.Format(Properties.Resources.UndefinedVknError,vno);
            }
        }, error =>
        {
            // ActionNotSupportedException is tested first because it derives from
            // CommunicationException and would otherwise fall into the next branch.
            if (error is ActionNotSupportedException)
            {
                response = new BaseResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = Properties.Resources.UsingOlderSsoVersion
                };
            }
            else if (error is CommunicationException || (error.InnerException != null && (error.InnerException) is CommunicationException))
            {
                // Communication failures, whether thrown directly or wrapped as the inner
                // exception, disconnect the client before the error is reported; other errors give
                // the same message without disconnecting.
                Disconnect();
                response = new BaseResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = string.Format(Properties.Resources.ProblemOnConnectingSso, error.Message)
                };
            }
            else
            {
                response = new BaseResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = string.Format(Properties.Resources.ProblemOnConnectingSso, error.Message)
                };
            }
        });
        return response;
    }

    /// <summary>
    /// Lisans Bilgilerini Döner
    /// </summary>
    private GetLicensesResponse GetLicenseInfo()
    {
        GetLicensesResponse response = null;
        Call(proxy =>
            {
                // The license query is sent with the string "0"; on failure the error lambda
                // returns an Error response whose message is the exception text.
                response = proxy.GetLicences("0");
            },
            error =>
            {
                response = new GetLicensesResponse
                {
                    ResultCode = ResultCodes.Error,
                    ResultMessage = error.Message
                };
            });
        return response;
    }

    private byte[] GetBytes(string str)
    {
        // Each char is copied as its two raw UTF-16 bytes in the machine's byte order, so a
        // three-character string gives six bytes with no byte order mark.
        var bytes = new byte[str.Length * 2];
        Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
        return bytes;
    }

    #endregion

}
