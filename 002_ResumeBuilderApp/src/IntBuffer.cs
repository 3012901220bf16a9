internal class IntBuffer
{
	private int[] items;
	private int count;
	public int this[int index]
	{
		get
		{
			return items[index];
		}
	}
	public IntBuffer()
	{
		items = new int[16];
	}
	public int[] ToArray()
	{
		int[] result = new int[count];
		System.Array.Copy(items, 0, result, 0, count);
		return result;
	}
}
