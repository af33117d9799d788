/*
 * Exposes device queries, library queries and data signing as console commands. Each one takes
 * plain strings or Base64 text and writes one Base64 line to standard output. Settings arrive as
 * Base64 of a serialized NSignatureSettings and are turned back into an object with
 * Helpers.ByteArrayToObject. Every result from NDevice is serialized with
 * Helpers.ObjectToByteArray before it is encoded.
 */
using System;
using System.Windows.Forms;

using EFaturaContracts;
using EFaturaContracts.Result;

namespace EFaturaConsole;
public class DeviceProvider
{
    public static void GetDeviceInfo(string registryKey)
    {
        // The as cast yields null when the decoded object is not an NSignatureSettings; the
        // null-forgiving operator below only silences the compiler and still passes that null on.
        var signatureSettings = Helpers.ByteArrayToObject(Convert.FromBase64String(registryKey)) as
            NSignatureSettings;
        var devInfo = NDevice.GetDeviceInfoUsingSignatureSettings(signatureSettings!);
        Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(devInfo)));
    }


    public static void SignData(string data, string registryKey)
    {
        var dataContent = Convert.FromBase64String(data);
        var signatureSettings = Helpers.ByteArrayToObject(Convert.FromBase64String(registryKey)) as
            NSignatureSettings;
        var signedResult = NDevice.SignData(dataContent, signatureSettings!);
        Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(signedResult)));
    }

    public static void GetLibraryInfo(string path)
    {
        var libInfo = NDevice.GetLibraryInfo(path);
        Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(libInfo)));
    }

    public static void GetDeviceInfoByPassword(string path, string password)
    {
        var signDevicesDeviceInfo = NDevice.GetDeviceInfo(path, password);
        Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(signDevicesDeviceInfo)));
    }

    public static void GetSlotInfo(string path, string password, int slotId)
    {
        var slotInfo = NDevice.GetSlotInfo(path, password, slotId);
        Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(slotInfo)));
    }


}
