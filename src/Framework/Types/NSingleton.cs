/*
 * Holds one T for each closed type, created by the first Instance() call; Lazy's default mode
 * makes that creation thread-safe.
 */
using System;

namespace Dorlevel.Framework.Types
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class NSingleton<T> where T : new()
    {
        private static readonly Lazy<T> _instance = new Lazy<T>(() => new T());

        public static T Instance()
        {
            return _instance.Value;
        }
    }
}
