/*
 * Starts the decoder's next block by reading a final flag and a four-bit selector, then setting
 * the block type, decoding tables and end-of-block flag according to the selector value.
 */
#pragma warning disable 1591
internal sealed partial class DeflateCodec
{
	public sealed partial class DeflateDecoder
	{
		private bool TryAdvance()
		{
			if (isFinal)
			{
				return false;
			}
			remaining = reader.TotalBits;
			isFinal = reader.ReadBits(1) > 0;
			literalLength = reader.ReadBits(4);
			// Selector values other than 13, 11 and 3 leave the block type, tables and
			// end-of-block flag from the previous block unchanged.
			if (literalLength == 13)
			{
				reader.AlignToByte();
				int storedLength = reader.ReadBits(16) ^ 35190;
				blockType = storedLength;
				tables = null;
				endOfBlock = true;
			}
			else if (literalLength == 11)
			{
				blockType = 0;
				tables = DeflateStaticTables.FixedTables;
				endOfBlock = false;
			}
			else if (literalLength == 3)
			{
				ReadDynamicTables(reader, out Range[] literals, out Range[] distances);
				blockType = 0;
				tables = DeflateStaticTables.CreateTables(literals, distances);
				endOfBlock = false;
			}
			bytesWritten = reader.TotalBits;
			return true;
		}
	}
}
#pragma warning restore 1591
