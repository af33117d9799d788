/*
 * Wraps a Pkcs11Interop object handle. The handle is either found by a Session search or built
 * from a stored number, as SignDataBytes does with the settings' private key.
 */
using Net.Pkcs11Interop.HighLevelAPI;

namespace EFaturaContracts.Pkcs
{
    /// <summary>
    /// Handle of a token object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ObjectHandle
    {
        internal IObjectHandle Handle { get; private set; }

        public uint ObjectId
        {
            get { return (uint)Handle.ObjectId; }
        }

        public ObjectHandle(uint objectId)
        {
            Handle = NPkcs11.Factories.ObjectHandleFactory.Create(objectId);
        }

        internal ObjectHandle(IObjectHandle handle)
        {
            Handle = handle;
        }
    }
}
