using System;

/// <summary>
/// Growable list of integers
/// </summary>
internal class IntBuffer
{
    private int[] _items;
    private int _count;

    public int Count
    {
        get
        {
            return _count;
        }
    }

    public int this[int index]
    {
        get
        {
            return _items[index];
        }
    }

    public IntBuffer()
    {
        _items = new int[16];
    }

    /// <summary>
    /// Appends a value, doubling the storage when it is full
    /// </summary>
    /// <param name="value">Value to add</param>
    /// <returns>Position of the added value</returns>
    public int Add(int value)
    {
        if (_count == _items.Length)
        {
            // Capacity doubles from 16 (16, 32, 64) and is never zero.
            int[] grown = new int[_count * 2];
            Array.Copy(_items, 0, grown, 0, _count);
            _items = grown;
        }
        _items[_count] = value;
        // Returns the count before incrementing, so the first value gets position 0.
        return _count++;
    }

    /// <summary>
    /// Copies the stored values into a new array
    /// </summary>
    public int[] ToArray()
    {
        // Sized to Count, so an empty buffer gives an empty array.
        int[] result = new int[_count];
        Array.Copy(_items, 0, result, 0, _count);
        return result;
    }
}
