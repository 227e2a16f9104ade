using System;

namespace CyreVel
{
    /// <summary>
    /// The add methods of the schema classes: each appends one entry to its array, creating the
    /// array when it is still null.
    /// </summary>
    internal static class SchemaArray
    {
        internal static T[] Add<T>(T[] array, T item)
        {
            Array.Resize(ref array, array == null ? 1 : array.Length + 1);
            array[array.Length - 1] = item;
            return array;
        }
    }
}
