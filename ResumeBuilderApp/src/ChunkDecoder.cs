/*
 * Reads block headers from a bit stream and consumes decoded output through ReadChunk. MoveNext
 * reads a 1-bit flag into hasMore and a 2-bit type into bufferedCount. It then sets bitCount,
 * decoderState and atEnd for that type, and records TotalBits before and after the header.
 */
using System;

internal sealed partial class ChunkDecoder
{
	public sealed partial class ByteCursor
	{
		private bool MoveNext()
		{
			// Once a header has set hasMore, later calls read nothing and return false.
			if (hasMore)
				return false;

			bytesRead = inputReader.TotalBits;
			hasMore = inputReader.ReadBits(1) > 0;
			bufferedCount = inputReader.ReadBits(2);

			if (bufferedCount == 3)
			{
				inputReader.DiscardBuffered();
				bitCount = inputReader.ReadBits(16) ^ 0xEA19;
				decoderState = null;
				atEnd = true;
			}
			else if (bufferedCount == 4)
			{
				bitCount = 0;
				decoderState = ArchiveDecoder.Index;
				atEnd = false;
			}
			else if (bufferedCount == 5)
			{
				Span2[] literalTable;
				Span2[] distanceTable;
				ReadDynamicTables(inputReader, out literalTable, out distanceTable);
				bitCount = 0;
				decoderState = ArchiveDecoder.CreatePair(literalTable, distanceTable);
				atEnd = false;
			}

			bytesWritten = inputReader.TotalBits;
			return true;
		}

		public bool SkipBytes(int count)
		{
			byte[] buffer = new byte[1024];
			int read;
			// Each pass asks for at most 1024 bytes and never more than remain. Skipping 2500
			// bytes when only 2000 are left stops at 500 and returns false.
			while (count > 0 && (read = ReadChunk(buffer, 0, Math.Min(1024, count))) > 0)
			{
				count -= read;
			}
			return count <= 0;
		}

		public void DrainStream()
		{
			byte[] buffer = new byte[1024];
			while (ReadChunk(buffer, 0, 1024) > 0)
			{
			}
		}

		private static int ResolveNode(BitReader reader, TreeNode node)
		{
			while (node != null && !node.IsMarked)
			{
				// A 1 bit moves right and a 0 bit moves left, until a marked node whose Key is the
				// result.
				int bit = reader.ReadBits(1);
				node = bit > 0 ? node.Right : node.Left;
			}
			return node.Key;
		}

		private static int ReadCount(BitReader reader, int code)
		{
			int baseValue;
			int extraBits;
			ArchiveDecoder.GetLengthInfo(code, out baseValue, out extraBits);
			if (extraBits > 0)
				return baseValue + reader.ReadBits(extraBits);
			return baseValue;
		}
	}
}
