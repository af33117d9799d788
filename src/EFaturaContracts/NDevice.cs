/*
 * Turns device operations into result objects instead of letting exceptions escape. The
 * result-returning methods call into DeviceInfo inside a try block, set ResultCode to Success when
 * the call returns and to Error when it throws, and put a user-facing message in ResultMessage.
 * The device-info and slot-info methods share one mapping from PKCS#11 return codes and from
 * library, device and password exceptions to fixed messages. The signing overloads have only the
 * general catch. GetLibraryInfo reads through NPkcs11 directly and returns null instead of a
 * result object on failure. The class keeps no state between calls, so its methods can be called
 * in any order.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using EFaturaContracts.Exceptions;
using EFaturaContracts.Pkcs;
using EFaturaContracts.Result;

namespace EFaturaContracts
{
    /// <summary>
    /// Declares no fields and only static members, so an instance carries no data of its own.
    /// </summary>
    [ComVisible(false)]
    [Serializable]
    public class NDevice
    {
        /// <summary>
        /// Builds device information from a registry key. On success DeviceInfo is filled and
        /// ResultCode is Success. On any exception DeviceInfo is not assigned, and ResultCode is
        /// Error with a message chosen by the exception's type. No exception leaves the method,
        /// because the last catch takes every Exception.
        /// </summary>
        public static GetDeviceInfoResult GetDeviceInfoUsingRegistry(string registryKey)
        {
            // Created before the try so that every catch block can fill the same object and the
            // single return below hands it back.
            GetDeviceInfoResult result = new GetDeviceInfoResult();

            try
            {
                result.DeviceInfo = new DeviceInfo(registryKey);
                // Set only after the constructor returns, so a throw skips this line and the catch
                // blocks assign Error themselves.
                result.ResultCode = ResultCodes.Success;
            }
            catch (Pkcs11Exception pkcsEx)
            {
                result.ResultCode = ResultCodes.Error;

                // RV is the PKCS#11 return value. The listed PIN and device codes get fixed
                // messages, CKR_FUNCTION_FAILED names the failing call, and any other code uses
                // the exception's own Message.
                switch (pkcsEx.RV)
                {
                    case EFaturaContracts.Native.CKR.CKR_PIN_INCORRECT:
                        result.ResultMessage = "Hatalı pin";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_INVALID:
                        result.ResultMessage = "Pin geçersiz karakterler içermektedir.";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_LOCKED:
                        result.ResultMessage = "Pin kilitlendi";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_EXPIRED:
                        result.ResultMessage = "Pin süresi doldu";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_ERROR:
                        result.ResultMessage = "Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz";
                        break;
                    // A removed device gets the same text as a device error, so ResultMessage
                    // alone cannot tell the two apart.
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_REMOVED:
                        result.ResultMessage = "Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_FUNCTION_FAILED:
                        // Method is inserted at {0}. For example, a Method value of C_Sign makes
                        // the message start with C_Sign, followed by the fixed text.
                        result.ResultMessage = string.Format("{0} fonksiyonu cihaz üzerinde çalıştırılırken hata alındı.", pkcsEx.Method);
                        break;
                    default:
                        // Codes not listed above fall through to here, so the caller still gets
                        // some text rather than an empty message.
                        result.ResultMessage = pkcsEx.Message;
                        break;
                }
            }
            catch (ProviderDllNotFoundException)
            {
                // Library, device and password failures come as this program's own exception
                // types. C# requires these more specific catch clauses to come before catch
                // (Exception), otherwise the code would not compile.
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Erişim için kullanılacak kütüphane dosyası bulunamadı. Lütfen kontrol ediniz";
            }
            catch (InvalidProviderDllException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Erişim için kullanılan kütüphane hatalıdır. Lütfen kontrol ediniz";
            }
            catch (DeviceNotFoundException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Cihaza erişim yapılamadı cihazının takılı ya da erişilebilir olduğundan emin olunuz";
            }
            catch (InvalidPasswordException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Hatalı şifre girişi";
            }
            catch (Exception exc)
            {
                result.ResultCode = ResultCodes.Error;
                // ToString includes the exception type, message and stack trace, so unexpected
                // failures reach the caller as a long diagnostic text rather than a short user
                // message.
                result.ResultMessage = exc.ToString();
            }

            return result;
        }

        /// <summary>
        /// Same flow and message mapping as the registry variant, but DeviceInfo is built from an
        /// NSignatureSettings object. A change to the messages has to be made in each copy of this
        /// mapping.
        /// </summary>
        public static GetDeviceInfoResult GetDeviceInfoUsingSignatureSettings(NSignatureSettings signatureSettings)
        {
            GetDeviceInfoResult result = new GetDeviceInfoResult();

            try
            {
                result.DeviceInfo = new DeviceInfo(signatureSettings);
                result.ResultCode = ResultCodes.Success;
            }
            catch (Pkcs11Exception pkcsEx)
            {
                result.ResultCode = ResultCodes.Error;

                switch (pkcsEx.RV)
                {
                    case EFaturaContracts.Native.CKR.CKR_PIN_INCORRECT:
                        result.ResultMessage = "Hatalı pin";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_INVALID:
                        result.ResultMessage = "Pin geçersiz karakterler içermektedir.";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_LOCKED:
                        result.ResultMessage = "Pin kilitlendi";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_EXPIRED:
                        result.ResultMessage = "Pin süresi doldu";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_ERROR:
                        result.ResultMessage = "Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_REMOVED:
                        result.ResultMessage = "Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_FUNCTION_FAILED:
                        result.ResultMessage = string.Format("{0} fonksiyonu cihaz üzerinde çalıştırılırken hata alındı.", pkcsEx.Method);
                        break;
                    default:
                        result.ResultMessage = pkcsEx.Message;
                        break;
                }
            }
            catch (ProviderDllNotFoundException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Erişim için kullanılacak kütüphane dosyası bulunamadı. Lütfen kontrol ediniz";
            }
            catch (InvalidProviderDllException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Erişim için kullanılan kütüphane hatalıdır. Lütfen kontrol ediniz";
            }
            catch (DeviceNotFoundException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Cihaza erişim yapılamadı cihazının takılı ya da erişilebilir olduğundan emin olunuz";
            }
            catch (InvalidPasswordException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Hatalı şifre girişi";
            }
            catch (Exception exc)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = exc.ToString();
            }

            return result;
        }

        /// <summary>
        /// Builds DeviceInfo from a library path and a password, with the same error mapping as the
        /// two methods above.
        /// </summary>
        public static GetDeviceInfoResult GetDeviceInfo(string libraryPath, string password)
        {
            GetDeviceInfoResult result = new GetDeviceInfoResult();
            try
            {
                // Unlike the other two variants, Success is written before the constructor runs.
                // The outcome is the same, because every catch, including the final general one,
                // overwrites ResultCode with Error.
                result.ResultCode = ResultCodes.Success;
                result.DeviceInfo = new DeviceInfo(libraryPath, password);
            }
            catch (Pkcs11Exception pkcsEx)
            {
                result.ResultCode = ResultCodes.Error;

                switch (pkcsEx.RV)
                {
                    case EFaturaContracts.Native.CKR.CKR_PIN_INCORRECT:
                        result.ResultMessage = "Hatalı pin";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_INVALID:
                        result.ResultMessage = "Pin geçersiz karakterler içermektedir.";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_LOCKED:
                        result.ResultMessage = "Pin kilitlendi";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_EXPIRED:
                        result.ResultMessage = "Pin süresi doldu";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_ERROR:
                        result.ResultMessage = "Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_REMOVED:
                        result.ResultMessage = "Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_FUNCTION_FAILED:
                        result.ResultMessage = string.Format("{0} fonksiyonu cihaz üzerinde çalıştırılırken hata alındı.", pkcsEx.Method);
                        break;
                    default:
                        result.ResultMessage = pkcsEx.Message;
                        break;
                }
            }
            catch (ProviderDllNotFoundException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Erişim için kullanılacak kütüphane dosyası bulunamadı. Lütfen kontrol ediniz";
            }
            catch (InvalidProviderDllException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Erişim için kullanılan kütüphane hatalıdır. Lütfen kontrol ediniz";
            }
            catch (DeviceNotFoundException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Cihaza erişim yapılamadı cihazının takılı ya da erişilebilir olduğundan emin olunuz";
            }
            catch (InvalidPasswordException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Hatalı şifre girişi";
            }
            catch (Exception exc)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = exc.ToString();
            }

            return result;
        }
        /// <summary>
        /// Signs the bytes through DeviceInfo.SignDataBytes using a registry key. There is only the
        /// general catch, so PIN or device failures return Error with the full exception text
        /// instead of the mapped messages used for device info.
        /// </summary>
        public static SignDataResult SignData(byte[] toBeSignedBytes, string registryKey)
        {
            SignDataResult result = new SignDataResult();

            try
            {
                // SignatureBytes is assigned only when SignDataBytes returns; on a throw it is
                // left unset and ResultCode becomes Error.
                result.SignatureBytes = DeviceInfo.SignDataBytes(toBeSignedBytes, registryKey);
                result.ResultCode = ResultCodes.Success;
            }
            catch (Exception exc)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = exc.ToString();
            }

            return result;
        }

        /// <summary>
        /// Same as the registry overload but takes NSignatureSettings. C# picks between the two by
        /// the static type of the second argument, so a call that passes a bare null literal is
        /// ambiguous and does not compile.
        /// </summary>
        public static SignDataResult SignData(byte[] toBeSignedBytes, NSignatureSettings signatureSettings)
        {
            SignDataResult result = new SignDataResult();

            try
            {
                result.SignatureBytes = DeviceInfo.SignDataBytes(toBeSignedBytes, signatureSettings);
                result.ResultCode = ResultCodes.Success;
            }
            catch (Exception exc)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = exc.ToString();
            }

            return result;
        }

        /// <summary>
        /// Reads the library's PKCS#11 information and copies it into an NLibrary. Returns null on
        /// any exception, so the caller learns only that it failed, not why.
        /// </summary>
        public static NLibrary GetLibraryInfo(string path)
        {
            try
            {
                // The using block disposes the NPkcs11 object even though the return happens
                // inside the block.
                using (NPkcs11 pkcs11 = new NPkcs11(path))
                {
                    LibraryInfo info = pkcs11.GetInfo();

                    NLibrary library = new NLibrary();
                    // Trim('\0') removes NUL characters from both ends only; other padding such as
                    // spaces is kept.
                    library.Description = info.LibraryDescription.Trim('\0');
                    library.Manufacturer = info.ManufacturerId.Trim('\0');
                    // Path records the caller's argument, not a value read from the library.
                    library.Path = path;
                    library.Pkcs11Version = info.CryptokiVersion.Trim('\0');
                    library.Version = info.LibraryVersion.Trim('\0');

                    return library;
                }
            }
            catch (Exception)
            {
                // Every exception, whatever its type, becomes null here.
                return null;
            }
        }
        /// <summary>
        /// Gets details of slot slotId through DeviceInfo.GetSlotInfo, using the given library path
        /// and password, and returns them in Slot. Errors map as in the device-info methods, except
        /// for the differences in the switch below.
        /// </summary>
        public static GetSlotInfoResult GetSlotInfo(string path, string password, int slotId)
        {
            GetSlotInfoResult result = new GetSlotInfoResult();

            try
            {
                // Written before the call, as in GetDeviceInfo. A throw still ends in Error,
                // because every catch resets ResultCode.
                result.ResultCode = ResultCodes.Success;
                result.Slot = DeviceInfo.GetSlotInfo(path, password, slotId);

            }

            catch (Pkcs11Exception pkcsEx)
            {
                result.ResultCode = ResultCodes.Error;

                // This switch adds CKR_USER_TYPE_INVALID and has no CKR_FUNCTION_FAILED case, so a
                // failed function here reports the exception's own Message rather than the method
                // name.
                switch (pkcsEx.RV)
                {
                    case EFaturaContracts.Native.CKR.CKR_PIN_INCORRECT:
                        result.ResultMessage = "Hatalı pin";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_INVALID:
                        result.ResultMessage = "Pin geçersiz karakterler içermektedir.";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_LOCKED:
                        result.ResultMessage = "Pin kilitlendi";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_PIN_EXPIRED:
                        result.ResultMessage = "Pin süresi doldu";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_ERROR:
                        result.ResultMessage = "Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_REMOVED:
                        result.ResultMessage = "Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz";
                        break;
                    case EFaturaContracts.Native.CKR.CKR_USER_TYPE_INVALID:
                        result.ResultMessage = "Geçersiz kullanıcı tipi";
                        break;
                    default:
                        result.ResultMessage = pkcsEx.Message;
                        break;
                }
            }
            catch (ProviderDllNotFoundException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Erişim için kullanılacak kütüphane dosyası bulunamadı. Lütfen kontrol ediniz";
            }
            catch (InvalidProviderDllException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Erişim için kullanılan kütüphane hatalıdır. Lütfen kontrol ediniz";
            }
            catch (DeviceNotFoundException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Cihaza erişim yapılamadı cihazının takılı ya da erişilebilir olduğundan emin olunuz";
            }
            catch (InvalidPasswordException)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = "Hatalı şifre girişi";
            }
            catch (Exception exc)
            {
                result.ResultCode = ResultCodes.Error;
                result.ResultMessage = exc.ToString();
            }

            // Slot is set only when GetSlotInfo returns; on any error the caller must read
            // ResultCode and ResultMessage instead.
            return result;
        }

    }
}
