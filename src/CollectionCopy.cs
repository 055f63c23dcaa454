using System;
using System.Collections;

namespace Autodesk.Aec.Building.DatabaseServices
{
    /// <summary>
    /// ICollection.CopyTo for the wrapper collections.
    /// </summary>
    internal static class CollectionCopy
    {
        internal static void CopyTo(IList collection, Array array, int index)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            // A one-dimensional array with room for all elements from index on; an empty
            // collection still needs index to be inside the array.
            if (array.Rank == 1 && index < array.Length && (collection.Count + index) <= array.Length)
            {
                for (int i = 0; i < collection.Count; i++)
                {
                    ((IList)array)[i + index] = collection[i];
                }
            }
            else
            {
                throw new ArgumentException("Error in array bounds");
            }
        }
    }
}
