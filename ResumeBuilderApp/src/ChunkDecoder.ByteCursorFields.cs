/*
 * Holds a lookup that maps seven specific codes to distinct small indices and anything else to -1,
 * plus the fields of a cursor that reads bits from a stream.
 */
using System.IO;

internal sealed partial class ChunkDecoder
{
	internal static int SelectValue(int value)
	{
		switch (value)
		{
			case 89:
				return 4;
			case 91:
				return 3;
			case 92:
				return 5;
			case 93:
				return 7;
			case 94:
				return 1;
			case 95:
				return 0;
			case 97:
				return 2;
			// Gaps such as 90 or 96 land here, as does anything outside 89–97.
			default:
				return -1;
		}
	}

	public sealed partial class ByteCursor
	{
		private ChunkDecoder.BitReader inputReader;
		private NodePair decoderState;
		private bool hasMore;
		private int bitCount;
		private long bytesRead;
		private long bytesWritten;
		private bool isStarted;
		private int currentState;
		private bool atEnd;
		private ChunkDecoder.CopyState outputWindow = new ChunkDecoder.CopyState(32769);
		private int bufferedCount = -1;
		private int matchLength = -1;

		public ByteCursor(Stream stream)
		{
			// Only the reader is set up here; every other field keeps its initializer.
			inputReader = new ChunkDecoder.BitReader(stream);
		}
	}
}
