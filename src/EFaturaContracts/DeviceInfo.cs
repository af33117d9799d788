using System;
using System.Collections.Generic;
using EFaturaContracts.Exceptions;
using EFaturaContracts.Native;
using EFaturaContracts.Pkcs;
using Microsoft.Win32;

namespace EFaturaContracts
{
    /// <summary>
    /// Bir PKCS#11 kütüphanesi üzerinden okunan cüzdanlar
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DeviceInfo
    {
        public List<NSlot> Slots { get; set; }

        /// <summary>
        /// Every slot with a token; logged in as user when a password is given.
        /// </summary>
        public DeviceInfo(string libraryPath, string password)
        {
            using (var pkcs11 = new NPkcs11(libraryPath))
            {
                Slots = pkcs11.GetSlots();
                if (Slots.Count == 0) throw new DeviceNotFoundException();
                foreach (var slot in Slots)
                    InSession(pkcs11, slot.SlotId, password, false, slot.FindSignatureObjects);
            }
        }

        /// <summary>
        /// The settings' slot, with the objects behind the settings' handles.
        /// </summary>
        public DeviceInfo(NSignatureSettings settings)
        {
            Slots = new List<NSlot> { GetSlot(settings.LibraryPath, settings.Password, settings.SlotId, (slot, session) => slot.FindSignatureObjects(session, settings)) };
        }

        /// <summary>
        /// As the settings' variant, the settings read from HKEY_CURRENT_USER\registryKey.
        /// </summary>
        public DeviceInfo(string registryKey)
        {
            var info = ReadRegistry(registryKey);
            Slots = new List<NSlot> { GetSlot(info.LibraryPath, info.Password, info.SlotId, (slot, session) => slot.FindSignatureObjects(session, info)) };
        }

        /// <summary>
        /// Stored handles are used after the slot's objects are searched as GetDeviceInfo lists them:
        /// some libraries (SoftHSM among them) hand out object handles only as objects are found, in
        /// the order they are found.
        /// </summary>
        public static byte[] SignDataBytes(byte[] data, NSignatureSettings settings)
        {
            byte[] signature = null;
            using (var pkcs11 = new NPkcs11(settings.LibraryPath))
            using (var mechanism = new Mechanism(CKM.CKM_SHA256_RSA_PKCS))
                InSession(pkcs11, settings.SlotId, settings.Password, true, session =>
                {
                    new NSlot().FindSignatureObjects(session);
                    signature = session.Sign(mechanism, new ObjectHandle((uint)settings.PrivateKeyHandle), data);
                });
            return signature;
        }

        public static byte[] SignDataBytes(byte[] data, string registryKey)
        {
            return SignDataBytes(data, ReadRegistry(registryKey));
        }

        /// <summary>
        /// The slot, logged in, with all its signature objects.
        /// </summary>
        public static NSlot GetSlotInfo(string libraryPath, string password, int slotId)
        {
            return GetSlot(libraryPath, password, slotId, (slot, session) => { });
        }

        /// <summary>
        /// The slot, logged in, with all its signature objects; then find, as for SignDataBytes.
        /// </summary>
        private static NSlot GetSlot(string libraryPath, string password, int slotId, Action<NSlot, Session> find)
        {
            using (var pkcs11 = new NPkcs11(libraryPath))
            {
                var slot = pkcs11.GetSlots().Find(s => s.SlotId == slotId);
                if (slot == null) throw new DeviceNotFoundException();
                InSession(pkcs11, slotId, password, true, session =>
                {
                    slot.FindSignatureObjects(session);
                    find(slot, session);
                });
                return slot;
            }
        }

        /// <summary>
        /// Opens a session on the slot, logs in when there is a password, runs the work, then logs
        /// out and closes the session whatever happened.
        /// </summary>
        private static void InSession(NPkcs11 pkcs11, int slotId, string password, bool loginRequired, Action<Session> work)
        {
            var loggedIn = !string.IsNullOrEmpty(password);
            if (loginRequired && !loggedIn) throw new InvalidPasswordException();
            var session = pkcs11.OpenSession(slotId);
            try
            {
                if (loggedIn) session.Login(password);
                work(session);
            }
            finally
            {
                try
                {
                    if (loggedIn) session.Logout();
                }
                catch (Pkcs11Exception)
                {
                    // Not logged in: the login itself failed.
                }
                session.CloseSession();
            }
        }

        private static NEFaturaRegistryInfo ReadRegistry(string registryKey)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(registryKey))
            {
                return new NEFaturaRegistryInfo
                {
                    LibraryPath = (string)key.GetValue("LibraryPath"),
                    Password = (string)key.GetValue("Password"),
                    SlotId = Convert.ToInt32(key.GetValue("SlotId")),
                    CertificateHandle = Convert.ToInt32(key.GetValue("CertificateHandle")),
                    PrivateKeyHandle = Convert.ToInt32(key.GetValue("PrivateKeyHandle")),
                    PublicKeyHandle = Convert.ToInt32(key.GetValue("PublicKeyHandle"))
                };
            }
        }
    }
}
