/// <summary>
/// Stores ints in an array that starts with 16 slots and doubles when full, so appends return each
/// value's index; the file's other two types are plain field holders with no behavior.
/// </summary>
internal class IntList
{
	private int[] items;

	private int count;

	public int Count
	{
		get
		{
			return this.count;
		}
	}

	public int this[int index]
	{
		get
		{
			return this.items[index];
		}
	}

	public IntList()
	{
		this.items = new int[16];
	}

	public int Add(int value)
	{
		int[] grown = null;

		// The array is full, so it doubles in size: the 17th Add moves the 16 stored values into
		// 32 slots.
		if ((this.count == this.items.Length))
		{
			grown = new int[(this.count * 2)];

			System.Array.Copy(this.items, 0, grown, 0, this.count);

			this.items = grown;
		}

		this.items[this.count] = value;

		int index = this.count;

		this.count = (index + 1);

		return index;
	}

	public int[] ToArray()
	{
		int[] result = new int[this.count];

		// Copies only the filled slots, not the spare capacity.
		System.Array.Copy(this.items, 0, result, 0, this.count);

		return result;
	}
}

internal sealed class TreeNode2
{
	internal bool Flag;

	internal ushort Weight;

	internal TreeNode2 Left;

	internal TreeNode2 Right;

	public TreeNode2()
	{
	}
}

internal sealed class NodePair3
{
	internal TreeNode2 First;

	internal TreeNode2 Second;

	public NodePair3()
	{
	}
}
