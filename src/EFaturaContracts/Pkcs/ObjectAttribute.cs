/*
 * Wraps Pkcs11Interop's object attribute, so callers build search templates from the project's CKA
 * values and read values back without Pkcs11Interop types. Session unwraps Attribute for searches.
 */
using EFaturaContracts.Native;
using Net.Pkcs11Interop.HighLevelAPI;

namespace EFaturaContracts.Pkcs
{
    /// <summary>
    /// An attribute of a token object, as a search template entry or as a value read back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ObjectAttribute
    {
        internal IObjectAttribute Attribute { get; private set; }

        public ObjectAttribute(CKA type, uint value)
            : this((uint)type, value)
        {
        }

        public ObjectAttribute(uint type, uint value)
        {
            // Widened to ulong, as for CKA_CLASS with a CK_OBJECT_CLASS value.
            Attribute = NPkcs11.Factories.ObjectAttributeFactory.Create((ulong)type, (ulong)value);
        }

        public ObjectAttribute(CKA type, bool value)
        {
            Attribute = NPkcs11.Factories.ObjectAttributeFactory.Create((ulong)type, value);
        }

        /// <summary>
        /// Wraps an attribute read back by Session.GetAttributeValue.
        /// </summary>
        internal ObjectAttribute(IObjectAttribute attribute)
        {
            Attribute = attribute;
        }

        public string GetValueAsString()
        {
            return Attribute.GetValueAsString();
        }

        public byte[] GetValueAsByteArray()
        {
            return Attribute.GetValueAsByteArray();
        }
    }
}
