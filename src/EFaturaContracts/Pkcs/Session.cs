/*
 * Wraps a Pkcs11Interop session with the calls the token code makes: login, logout, close, object
 * search, attribute reads and signing. Each call goes through NPkcs11.Invoke, so failures arrive
 * as the project's Pkcs11Exception. DeviceInfo's InSession opens the session, logs in, runs the
 * work, logs out and closes it, in that order.
 */
using System.Collections.Generic;
using System.Linq;
using EFaturaContracts.Native;
using Net.Pkcs11Interop.HighLevelAPI;

namespace EFaturaContracts.Pkcs
{
    /// <summary>
    /// A session on a token.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Session
    {
        private readonly ISession _session;

        internal Session(ISession session)
        {
            _session = session;
        }

        public void Login(string pin)
        {
            // The login is always as the normal user, never as the security officer.
            NPkcs11.Invoke(() => _session.Login(Net.Pkcs11Interop.Common.CKU.CKU_USER, pin));
        }

        public void Logout()
        {
            NPkcs11.Invoke(() => _session.Logout());
        }

        public void CloseSession()
        {
            NPkcs11.Invoke(() => _session.CloseSession());
        }

        public List<ObjectHandle> FindAllObjects(List<ObjectAttribute> attributes)
        {
            // The search returns every object that matches all the template attributes; an empty
            // template matches every object the session can see.
            return NPkcs11.Invoke(() => _session.FindAllObjects(attributes.Select(a => a.Attribute).ToList()))
                .Select(handle => new ObjectHandle(handle)).ToList();
        }

        public List<ObjectAttribute> GetAttributeValue(ObjectHandle objectHandle, List<CKA> attributes)
        {
            var types = attributes.Select(a => (ulong)a).ToList();
            return NPkcs11.Invoke(() => _session.GetAttributeValue(objectHandle.Handle, types))
                .Select(attribute => new ObjectAttribute(attribute)).ToList();
        }

        public byte[] Sign(Mechanism mechanism, ObjectHandle keyHandle, byte[] data)
        {
            // Only the mechanism number is passed on; CkMechanism's Parameter is not carried over.
            var ckMechanism = NPkcs11.Factories.MechanismFactory.Create(mechanism.CkMechanism.Mechanism);
            return NPkcs11.Invoke(() => _session.Sign(ckMechanism, keyHandle.Handle, data));
        }
    }
}
