using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EFaturaContracts.Native
{
    public static class ConvertUtils
    {
        public static string CkVersionToString(CK_VERSION version)
        {
            return string.Format("{0}.{1}", version.Major, version.Minor);
        }

        /// <summary>
        /// With trim, the space padding of PKCS#11's fixed-length text fields is removed from the end.
        /// </summary>
        public static string BytesToUtf8String(byte[] value, bool trim)
        {
            if (value == null) return null;
            var text = Encoding.UTF8.GetString(value);
            return trim ? text.TrimEnd(' ') : text;
        }
    }

    public static class CkmUtils
    {
        /// <summary>
        /// A mechanism with no parameter.
        /// </summary>
        public static CK_MECHANISM CreateMechanism(CKM type)
        {
            return new CK_MECHANISM { Mechanism = (uint)type, Parameter = IntPtr.Zero, ParameterLen = 0 };
        }
    }

    public static class Memory
    {
        public static void Free(ref IntPtr memory)
        {
            if (memory == IntPtr.Zero) return;
            Marshal.FreeHGlobal(memory);
            memory = IntPtr.Zero;
        }
    }
}
