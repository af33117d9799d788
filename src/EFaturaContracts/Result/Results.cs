/*
 * Serializable results that Helpers turns into BinaryFormatter bytes for the console's caller.
 * Each carries ResultCode and ResultMessage, plus the device info, slot or signature that was
 * asked for.
 */
using System;

namespace EFaturaContracts.Result
{
    public enum ResultCodes
    {
        Success = 0,
        Error
    }

    [Serializable]
    public class BaseResult
    {
        public ResultCodes ResultCode { get; set; }
        public string ResultMessage { get; set; }
    }

    [Serializable]
    public class GetDeviceInfoResult : BaseResult
    {
        public DeviceInfo DeviceInfo { get; set; }
    }

    [Serializable]
    public class GetSlotInfoResult : BaseResult
    {
        public NSlot Slot { get; set; }
    }

    [Serializable]
    public class SignDataResult : BaseResult
    {
        public byte[] SignatureBytes { get; set; }
    }
}
