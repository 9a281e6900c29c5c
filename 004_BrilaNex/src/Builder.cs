/*
 * Builds a list of size freshly constructed T instances; a size of zero or less gives an empty
 * list.
 */
using System.Collections.Generic;

public class Builder<T> where T: new()
{
    public static IList<T> CreateListOfSize(int size, T defaultValue)
    {
        List<T> list = new List<T>();

        for (int i = 0; i < size; i++)
        {
            list.Add(new T());
        }

        return list;
    }
}
