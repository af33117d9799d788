using System;

namespace NToolkit
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class Serializer
    {
        /// <summary>
        /// Base types whose subclasses NBinarySerializer writes under the base type's name.
        /// </summary>
        public static readonly Type[] BaseSerilizableTypes = new Type[0];
    }
}
