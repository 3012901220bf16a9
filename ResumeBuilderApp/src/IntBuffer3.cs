/*
 * A growable list of ints: Add appends, doubling the 16-slot backing array whenever it is full,
 * and ToArray copies out only the used slots.
 */
using System;

internal class IntBuffer3
{
	public int this[int index]
	{
		get { return items[index]; }
	}

	public IntBuffer3()
	{
		items = new int[16];
	}

	public int Add(int value)
	{
		if (count == items.Length)
		{
			int[] array = new int[count << 1];
			System.Array.Copy(items, 0, array, 0, count);
			items = array;
		}
		items[count] = value;
		// Returns the slot just filled, so the first Add returns 0.
		return count++;
	}

	public int[] ToArray()
	{
		int[] num = new int[count];
		System.Array.Copy(items, 0, num, 0, count);
		return num;
	}

	public int Count { get { return count; } }

	private int[] items;
	private int count;
}
