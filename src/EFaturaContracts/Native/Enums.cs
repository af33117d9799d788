/*
 * Named PKCS#11 constants that the token code passes to and reads from Pkcs11Interop.
 * NPkcs11.Invoke casts a library return value to CKR by its number, so a code with no member here
 * still arrives as an unnamed CKR. The attribute and object-class values fill ObjectAttribute
 * search templates.
 */
namespace EFaturaContracts.Native
{
    /// <summary>
    /// PKCS#11 return values (the ones this library tells apart).
    /// </summary>
    public enum CKR : uint
    {
        CKR_FUNCTION_FAILED = 0x00000006,
        CKR_DEVICE_ERROR = 0x00000030,
        CKR_DEVICE_REMOVED = 0x00000032,
        CKR_PIN_INCORRECT = 0x000000A0,
        CKR_PIN_INVALID = 0x000000A1,
        CKR_PIN_EXPIRED = 0x000000A3,
        CKR_PIN_LOCKED = 0x000000A4,
        CKR_USER_TYPE_INVALID = 0x00000103
    }

    /// <summary>
    /// PKCS#11 attribute types
    /// </summary>
    public enum CKA : uint
    {
        CKA_CLASS = 0x00000000,
        CKA_LABEL = 0x00000003,
        CKA_VALUE = 0x00000011,
        CKA_CERTIFICATE_TYPE = 0x00000080,
        CKA_KEY_TYPE = 0x00000100,
        CKA_SIGN = 0x00000108,
        CKA_VERIFY = 0x0000010A,
        CKA_MODULUS = 0x00000120,
        CKA_PUBLIC_EXPONENT = 0x00000122
    }

    /// <summary>
    /// PKCS#11 mechanism types
    /// </summary>
    public enum CKM : uint
    {
        /// <summary>
        /// The only mechanism listed. DeviceInfo.SignDataBytes signs with it, so the token hashes
        /// the data with SHA-256 itself.
        /// </summary>
        CKM_SHA256_RSA_PKCS = 0x00000040
    }

    public enum CK_CERTIFICATE_TYPE : uint
    {
        CKC_X_509 = 0x00000000
    }

    public enum CK_KEY_TYPE : uint
    {
        CKK_RSA = 0x00000000
    }

    public enum CK_OBJECT_CLASS : uint
    {
        CKO_PUBLIC_KEY = 0x00000002,
        CKO_PRIVATE_KEY = 0x00000003
    }
}
