// Stand-in for the SSO service, not the real one.
//   mono SsoService.exe <port> <settings file>
// Hosts ISsoServiceImpl at net.tcp://127.0.0.1:<port>/SsoService and, as the real service's
// installer does, registers that address under HKLM\Software\Dorlevel\8.0, value Sso. It runs
// until it is stopped. Its one line of output, on standard error, tells that it listens.
using System;
using System.ServiceModel;
using System.Threading;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Microsoft.Win32;

namespace SsoService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = string.Format("127.0.0.1:{0}/SsoService", int.Parse(args[0]));
            var host = new ServiceHost(new SsoServiceImpl(SsoServiceSettings.Load(args[1])));
            host.AddServiceEndpoint(typeof(ISsoServiceImpl), new NetTcpBinding(SecurityMode.None), "net.tcp://" + address);
            host.Open();

            using (var localMachine32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            using (var key = localMachine32.CreateSubKey(@"Software\Dorlevel\8.0"))
                key.SetValue("Sso", address);

            Console.Error.WriteLine("SSO stand-in listening at net.tcp://" + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
