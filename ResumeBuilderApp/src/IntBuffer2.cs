/*
 * Growable list of ints: Add writes into an array that doubles when full, Count tracks used slots,
 * and ToArray copies out just those.
 */
using System;

internal class IntBuffer2
{
    private int[] croot;
    private int emptyNode;

    public int Count
    {
        get { return emptyNode; }
    }

    [System.Runtime.CompilerServices.IndexerName("Item")]
    public int this[int index]
    {
        get { return croot[index]; }
    }

    public IntBuffer2()
    {
        croot = new int[16];
    }

    public int Add(int value)
    {
        if (emptyNode == croot.Length)
        {
            int[] array = new int[emptyNode * 2];
            Array.Copy(croot, 0, array, 0, emptyNode);
            croot = array;
        }

        croot[emptyNode] = value;
        // Post-increment returns the slot just written, so the first Add returns 0.
        return emptyNode++;
    }

    public int[] ToArray()
    {
        int[] array = new int[emptyNode];
        Array.Copy(croot, 0, array, 0, emptyNode);
        return array;
    }
}
