/*
 * Reads the first command-line argument as a case-sensitive command name, checks the argument
 * count for that command, and dispatches to DeviceProvider, XmlProvider or the SSO client. Results
 * go to standard output, mostly as Base64 text, while a bad argument count prints a plain message
 * and returns early. When a command finishes without an early return or an escaping exception, the
 * process is killed at the end instead of being left to exit.
 */
using System;
using System.Diagnostics;

using EFaturaContracts;
using EFaturaContracts.Result;

using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Response;

namespace EFaturaConsole;

class Program
{
    static void Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if ((args[0] == "getdeviceinfo" && args.Length != 2))
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if ((args[0] == "getdeviceinfobypassword" && args.Length < 2))
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if ((args[0] == "getslotInfo" && args.Length != 4))
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if ((args[0] == "getlibraryinfo" && args.Length != 2))
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if ((args[0] == "signdata" && args.Length != 3))
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if (args[0] == "render" && args.Length != 3)
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if (args[0] == "renderxslt" && args.Length != 4)
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if (args[0] == "getProxy" && args.Length != 1)
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if (args[0] == "hasModule" && args.Length != 2)
        {
            Console.WriteLine("Wrong type of arguments");
            return;
        }
        else if (args[0] == "checkModuleDetail" && args.Length == 3)
        {
            // Convert.ToInt32 throws on non-numeric text, and that exception leaves Main before
            // the process kill is reached; unlike the other commands, a wrong count here is
            // reported as a Base64-encoded BaseResult rather than plain text.
            var res = SsoClientv1.Instance().CheckModuleDetail(Convert.ToInt32(args[1]), args[2]);
            // Maps the SSO result code onto the local ResultCodes: only Error stays Error, any
            // other value becomes Success, and the message is copied unchanged.
            var result = new BaseResult
            {
                ResultCode = res.ResultCode == Dorlevel.Framework.SsoService.SsoContracts.Enums.ResultCodes.Error
                    ? ResultCodes.Error
                    : ResultCodes.Success, ResultMessage = res.ResultMessage
            };
            Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(result)));
        }
        else if (args[0] == "checkModuleDetail" && args.Length != 3)
        {
            Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(new BaseResult
            {
                ResultCode = ResultCodes.Error, ResultMessage = "Wrong type of arguments"
            })));
        }
        else
        {
            switch (args[0])
            {
                case "getdeviceinfo":
                    DeviceProvider.GetDeviceInfo(args[1]);
                    break;
                case "getdeviceinfobypassword":
                    DeviceProvider.GetDeviceInfoByPassword(args[1],
                        args.Length == 3 ? args[2] : null);
                    break;
                case "getslotInfo":
                    var slotId = 0;
                    // A non-numeric slot id prints the plain message and leaves the switch without
                    // calling GetSlotInfo; for example "abc" fails to parse while "2" yields
                    // slotId 2.
                    if (!int.TryParse(args[3], out slotId))
                    {
                        Console.WriteLine("Wrong type of arguments");
                        break;
                    }
                    DeviceProvider.GetSlotInfo(args[1], args[2], slotId);
                    break;
                case "getlibraryinfo":
                    DeviceProvider.GetLibraryInfo(args[1]);
                    break;
                case "signdata":
                    DeviceProvider.SignData(args[1], args[2]);
                    break;
                case "render":
                    XmlProvider.RenderMeOld(args[1], args[2]);
                    break;
                case "renderxslt":
                    XmlProvider.RenderXslt(args[1], args[2], args[3]);
                    break;
                case "getProxy":
                    // The return value is discarded because GetProxySettings writes its own Base64
                    // output, and it prints nothing when no proxy address is configured.
                    NWcfClientConnectBase<ISsoServiceImpl, SsoClientv1>.Instance().GetProxySettings();
                    break;
                case "hasModule":
                    var result = NWcfClientConnectBase<ISsoServiceImpl, SsoClientv1>.Instance()
                        .HasModule(Convert.ToInt32(args[1]));
                    // The boolean is sent as Base64 of the UTF-8 text "1" or "0", so callers
                    // receive "MQ==" for true and "MA==" for false.
                    Console.WriteLine(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(result ? "1" : "0")));
                    break;
                default:
                    Console.WriteLine("Wrong type of arguments");
                    break;
            }
        }

        // Process.Kill ends the process at once instead of returning from Main; the early returns
        // above skip this line and exit normally.
        Process.GetCurrentProcess().Kill();
    }
}
