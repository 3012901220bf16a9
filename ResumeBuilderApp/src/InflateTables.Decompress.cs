/// <summary>
/// Run-length encodes a slice of Huffman code lengths into DEFLATE code-length symbols, writing
/// each 16, 17 or 18 followed by its extra-bits value in one flat list.
/// </summary>
internal sealed class InflateTables
{
	internal static int[] Decompress(int[] lengths, int offset, int count)
	{
		var result = new IntListBuffer();
		int position = 0;
		while (position < count)
		{
			if (lengths[offset + position] == 0)
			{
				int zeroRun = 0;
				do
				{
					zeroRun++;
				}
				while (position + zeroRun < count && zeroRun < 138 && lengths[offset + position + zeroRun] == 0);

				// Zero runs are capped at 138. A run of 3–10 becomes 17 with run−3, and 11–138
				// becomes 18 with run−11, so 12 zeros give 18, 1.
				if (zeroRun >= 3)
				{
					if (zeroRun < 11)
					{
						result.Add(17);
						result.Add(zeroRun - 3);
					}
					else
					{
						result.Add(18);
						result.Add(zeroRun - 11);
					}
				}
				else
				{
					if (zeroRun >= 1)
					{
						result.Add(0);
					}
					if (zeroRun >= 2)
					{
						result.Add(0);
					}
				}
				position += zeroRun;
			}
			else
			{
				int value = lengths[offset + position++];
				result.Add(value);
				int repeat = 0;
				// Counts up to six copies of the value just written. Fewer than three copies are
				// left to be written one by one on later passes.
				while (position + repeat < count && repeat < 6 && lengths[offset + position + repeat] == value)
				{
					repeat++;
				}
				if (repeat >= 3)
				{
					result.Add(16);
					result.Add(repeat - 3);
					position += repeat;
				}
			}
		}
		return result.ToArray();
	}


	public InflateTables()
	{
	}
}
