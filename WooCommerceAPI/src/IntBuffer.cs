/*
 * Growable list of ints backed by an array that starts with 16 slots and doubles when full. Add
 * returns the new value's index, so the 17th Add moves the values into 32 slots and returns 16.
 * The indexer checks bounds only against the backing array, not Count, and ToArray copies just the
 * first Count values.
 */
using System;

internal class IntBuffer
{
    private int[] items;
    private int count;

    public int Count
    {
        get { return count; }
    }

    public int this[int index]
    {
        get { return items[index]; }
    }

    public IntBuffer()
    {
        items = new int[16];
    }

    public int Add(int value)
    {
        if (count == items.Length)
        {
            int[] grown = new int[count * 2];
            Array.Copy(items, 0, grown, 0, count);
            items = grown;
        }
        items[count] = value;
        return count++;
    }

    public int[] ToArray()
    {
        int[] result = new int[count];
        Array.Copy(items, 0, result, 0, count);
        return result;
    }
}
