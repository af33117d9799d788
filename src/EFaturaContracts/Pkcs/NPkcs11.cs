/*
 * Loads a PKCS#11 library through Pkcs11Interop and gives the token code the few calls it needs:
 * library info, the slots with an initialized token, and opening a session. Each native call runs
 * through Invoke, so callers catch the project's Pkcs11Exception, which carries the method and the
 * CKR code. The instance owns the loaded library until Dispose. DeviceInfo opens and closes every
 * session inside the using block that owns the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EFaturaContracts.Exceptions;
using EFaturaContracts.Native;
using Net.Pkcs11Interop.Common;
using Net.Pkcs11Interop.HighLevelAPI;
using CKR = EFaturaContracts.Native.CKR;

namespace EFaturaContracts.Pkcs
{
    /// <summary>
    /// A loaded PKCS#11 library. Pkcs11Interop does the native calls; its errors come out as this
    /// project's Pkcs11Exception. Dispose finalizes and unloads the library.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NPkcs11 : IDisposable
    {
        /// <summary>
        /// ObjectAttribute, ObjectHandle and Session build their Pkcs11Interop objects through
        /// these shared factories without holding an NPkcs11.
        /// </summary>
        internal static readonly Pkcs11InteropFactories Factories = new Pkcs11InteropFactories();

        private readonly IPkcs11Library _library;

        public NPkcs11(string libraryPath)
        {
            // Checked first, so a wrong path gives ProviderDllNotFoundException rather than a
            // native load failure.
            if (!File.Exists(libraryPath)) throw new ProviderDllNotFoundException(libraryPath);
            _library = Invoke(() =>
            {
                try
                {
                    return Factories.Pkcs11LibraryFactory.LoadPkcs11Library(Factories, libraryPath, AppType.MultiThreaded);
                }
                catch (UnmanagedException ex)
                {
                    // The file exists but does not load as a PKCS#11 library. The loader's error
                    // is kept as the inner exception.
                    throw new InvalidProviderDllException(libraryPath, ex);
                }
            });
        }

        public LibraryInfo GetInfo()
        {
            var info = Invoke(() => _library.GetInfo());
            return new LibraryInfo(new CK_INFO
            {
                CryptokiVersion = ToCkVersion(info.CryptokiVersion),
                ManufacturerId = System.Text.Encoding.UTF8.GetBytes(info.ManufacturerId),
                Flags = (uint)info.Flags,
                LibraryDescription = System.Text.Encoding.UTF8.GetBytes(info.LibraryDescription),
                LibraryVersion = ToCkVersion(info.LibraryVersion)
            });
        }

        /// <summary>
        /// The slots that hold an initialized token, with the token's label, model and maker.
        /// </summary>
        internal List<NSlot> GetSlots()
        {
            // Slots whose token is present but not initialized are dropped. The token info is read
            // once per slot and used both for the filter and for the NToken.
            return Invoke(() => _library.GetSlotList(SlotsType.WithTokenPresent)
                .Select(slot => new { Slot = slot, Token = slot.GetTokenInfo() })
                .Where(s => s.Token.TokenFlags.TokenInitialized)
                .Select(s => new NSlot
                {
                    SlotId = (int)s.Slot.SlotId,
                    SlotDescription = s.Slot.GetSlotInfo().SlotDescription,
                    Token = new NToken { Label = s.Token.Label, Model = s.Token.Model, Manufacturer = s.Token.ManufacturerId }
                }).ToList());
        }

        /// <summary>
        /// A read-only session on the slot's token; DeviceNotFoundException when no token is in that slot.
        /// </summary>
        internal Session OpenSession(int slotId)
        {
            // The slot list is read again here rather than taken from GetSlots, so a token removed
            // since then gives DeviceNotFoundException.
            var slot = Invoke(() => _library.GetSlotList(SlotsType.WithTokenPresent)).FirstOrDefault(s => s.SlotId == (ulong)slotId);
            if (slot == null) throw new DeviceNotFoundException();
            return new Session(Invoke(() => slot.OpenSession(SessionType.ReadOnly)));
        }

        /// <summary>
        /// Runs a Pkcs11Interop call, turning its PKCS#11 errors into this project's Pkcs11Exception.
        /// </summary>
        internal static T Invoke<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (Net.Pkcs11Interop.Common.Pkcs11Exception ex)
            {
                // Only Pkcs11Interop's PKCS#11 errors are wrapped; any other exception passes
                // through unchanged.
                throw new Exceptions.Pkcs11Exception(ex.Method, (CKR)(uint)ex.RV, ex);
            }
        }

        internal static void Invoke(Action call)
        {
            Invoke(() => { call(); return true; });
        }

        private static CK_VERSION ToCkVersion(string version)
        {
            // Expects "major.minor"; for example, "2.40" gives Major 2 and Minor 40.
            var parts = version.Split('.');
            return new CK_VERSION { Major = byte.Parse(parts[0]), Minor = byte.Parse(parts[1]) };
        }

        public void Dispose()
        {
            if (_library != null) _library.Dispose();
        }
    }
}
