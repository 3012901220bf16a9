internal sealed partial class InflateTables
{
	/// <summary>
	/// Assigns canonical Huffman codes: each cell's Column is read as its bit length, and its Row
	/// receives the code. The array must be non-empty.
	/// </summary>
	internal static void ComputeCanonicalCodes(Cell2[] cells)
	{
		int maxLength = cells[0].Column;
		for (int i = 1; i < cells.Length; i++)
		{
			if (maxLength < cells[i].Column)
			{
				maxLength = cells[i].Column;
			}
		}

		int[] lengthCounts = new int[maxLength + 1];
		for (int i = 0; i < cells.Length; i++)
		{
			lengthCounts[cells[i].Column]++;
		}

		int[] nextCodes = new int[maxLength + 1];
		int code = 0;
		// Zero-length cells get no code, so their count must not shift the first codes.
		lengthCounts[0] = 0;
		for (int bits = 1; bits <= maxLength; bits++)
		{
			// Addition binds before the shift. For lengths {2,1,3,3}, nextCodes becomes [1]=0,
			// [2]=(0+1)<<1=2, [3]=(2+1)<<1=6.
			code = code + lengthCounts[bits - 1] << 1;
			nextCodes[bits] = code;
		}

		for (int i = 0; i < cells.Length; i++)
		{
			int length = cells[i].Column;
			if (length != 0)
			{
				// Cells of equal length get consecutive codes in array order, so the two length-3
				// cells get 6 and 7.
				cells[i].Row = nextCodes[length];
				nextCodes[length]++;
			}
		}
	}

	internal static TreePair CreateTree(Cell2[] literals, Cell2[] distances)
	{
		return new TreePair
		{
			Literals = InflateTables.BuildRecords(literals),
			Distances = InflateTables.BuildRecords(distances)
		};
	}
}
