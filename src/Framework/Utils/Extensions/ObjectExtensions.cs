using System;

namespace Dorlevel.Framework.Utils.Extensions
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class ObjectExtensions
    {
        /// <summary>
        /// Null, and for a string also an empty text, count as not assigned.
        /// </summary>
        public static bool Assigned(this object value)
        {
            var text = value as string;
            return text != null ? text.Length > 0 : value != null;
        }

        public static bool NotAssigned(this object value)
        {
            return !value.Assigned();
        }

        public static int ToInt(this object value)
        {
            return Convert.ToInt32(value);
        }
    }
}
