/*
 * Managed forms of PKCS#11 structures. NPkcs11.GetInfo fills CK_INFO from Pkcs11Interop's library
 * info. CkmUtils.CreateMechanism builds a CK_MECHANISM with no parameter, and Session.Sign reads
 * its Mechanism number.
 */
using System;

namespace EFaturaContracts.Native
{
    public struct CK_VERSION
    {
        public byte Major;
        public byte Minor;
    }

    /// <summary>
    /// General information about the PKCS#11 library (C_GetInfo).
    /// </summary>
    public struct CK_INFO
    {
        public CK_VERSION CryptokiVersion;
        public byte[] ManufacturerId;
        public uint Flags;
        public byte[] LibraryDescription;
        public CK_VERSION LibraryVersion;
    }

    public struct CK_MECHANISM
    {
        public uint Mechanism;
        public IntPtr Parameter;
        public uint ParameterLen;
    }
}
