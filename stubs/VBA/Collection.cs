// Stand-in for the VBA type library's Collection, which can't be had here: the two members that a
// caller reads it with, and a list-backed class for the converter stand-in to return.
namespace VBA
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A VBA collection; Item takes a 1-based index, as VBA's does.
    /// </summary>
    public interface Collection
    {
        int Count();

        object Item(ref object Index);
    }

    public class CollectionClass : List<object>, Collection
    {
        int Collection.Count()
        {
            return Count;
        }

        object Collection.Item(ref object Index)
        {
            return this[Convert.ToInt32(Index) - 1];
        }
    }
}
