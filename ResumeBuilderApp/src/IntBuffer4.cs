/// <summary>
/// Appends ints to an array that starts with 16 slots and doubles when full; Add returns each
/// value's index, and ToArray copies only the filled slots.
/// </summary>
internal class IntBuffer4
{
	private int[] items;
	private int count;
	public int Count => count;

	public int this[int index] => items[index];

	public IntBuffer4()
	{
		items = new int[16];
	}

	public int Add(int value)
	{
		if (count == items.Length)
		{
			int[] grown = new int[count * 2];
			System.Array.Copy(items, 0, grown, 0, count);
			items = grown;
		}
		items[count] = value;
		return count++;
	}

	public int[] ToArray()
	{
		int[] result = new int[count];
		System.Array.Copy(items, 0, result, 0, count);
		return result;
	}
}
