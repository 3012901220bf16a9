/*
 * Decompresses a DEFLATE-style stream: CopyInflated pulls output through InflaterReader in
 * 4096-byte chunks and writes it to the destination. InflaterReader decodes literals, lengths and
 * the end-of-block symbol with the tree at trees.Root, and distances with the tree at
 * trees.Sentinel. It takes its bits from a BitReader that reads least-significant bit first. Every
 * byte it produces is also written into an OutputWindow ring buffer, so later back-references can
 * copy from it. A match that does not fit in the caller's remaining space is kept in pendingLength
 * and pendingDistance and finished on the next Read.
 */
using System;
using System.IO;

internal sealed partial class StreamInflater
{
	public static void CopyInflated(Stream source, Stream destination)
	{
		byte[] buffer = new byte[4096];
		InflaterReader reader = new InflaterReader(source);
		int count;
		// Read returns 0 only once the reader is finished, so the loop copies the whole inflated
		// stream.
		while ((count = reader.Read(buffer, 0, buffer.Length)) > 0)
		{
			destination.Write(buffer, 0, count);
		}
	}

	public sealed partial class InflaterReader
	{
		private BitReader bits;

		private NodeTree trees;

		private bool blockFlag;

		private int storedRemaining;

		private long blockStart;

		/// <summary>
		/// Holds the bit position reached at the end of the last Inflate call.
		/// </summary>
		private long lastPosition;

		private bool finished;

		private int pendingLength;

		private bool endOfBlock;

		/// <summary>
		/// Ring buffer of recent output; distances at or beyond its capacity are rejected when
		/// decoding.
		/// </summary>
		private OutputWindow window = new OutputWindow(32769);

		/// <summary>
		/// A negative state means no block is active, so Read calls b() before inflating further.
		/// </summary>
		private int state = -1;

		private int pendingDistance = -1;

		public InflaterReader(Stream input)
		{
			bits = new BitReader(input);
		}

		public int Read(byte[] buffer, int offset, int count)
		{
			if (count == 0)
			{
				return 0;
			}
			if (finished)
			{
				return 0;
			}
			int total = 0;
			while (total < count)
			{
				// Calls b() until a block becomes active or it reports false, which ends the
				// stream for good.
				while (state < 0 && !finished)
				{
					finished = !b();
				}
				if (finished)
				{
					break;
				}
				int read = Inflate(buffer, offset + total, count - total);
				if (read > 0)
				{
					total += read;
				}
				else
				{
					// Inflate produced nothing, so the current block is treated as exhausted and
					// the next pass starts another.
					state = -1;
				}
			}
			return total;
		}

		private int Inflate(byte[] buffer, int offset, int count)
		{
			int start = offset;
			// State 11 copies raw bytes from the input, bounded by both the caller's space and
			// storedRemaining.
			if (state == 11)
			{
				if (storedRemaining > 0)
				{
					int chunk = Math.Min(count, storedRemaining);
					bits.ReadRaw(buffer, offset, chunk);
					window.Write(buffer, offset, chunk);
					storedRemaining -= chunk;
					count -= chunk;
					offset += chunk;
				}
			}
			else if (!endOfBlock)
			{
				// Finishes a match left over from the previous call before any new symbol is
				// decoded.
				if (pendingLength > 0)
				{
					CopyMatch(buffer, ref offset, ref count);
				}
				while (count > 0)
				{
					int symbol = DecodeSymbol(bits, trees.Root);
					endOfBlock = symbol == 256;
					if (endOfBlock)
					{
						break;
					}
					if (symbol < 256)
					{
						buffer[offset++] = (byte)symbol;
						window.WriteByte((byte)symbol);
						count--;
					}
					else if (symbol <= 285)
					{
						int length = DecodeLength(bits, symbol);
						int distance = DecodeDistance(bits, trees.Sentinel);
						// The distance must be positive and must not reach back past the bytes
						// written so far or past the window's size.
						if (distance <= 0 || distance >= window.capacity || distance > window.totalWritten)
						{
							throw new InvalidDataException("Back-reference distance is outside the decoded window.");
						}
						pendingDistance = distance;
						pendingLength = length;
						CopyMatch(buffer, ref offset, ref count);
					}
				}
			}
			lastPosition = bits.Position;
			return offset - start;
		}

		private void CopyMatch(byte[] buffer, ref int offset, ref int count)
		{
			int length = Math.Min(pendingLength, count);
			// At most distance bytes are read back. For distance 2 and length 5 the chunk "ab" is
			// written as "ababa", which repeats the pattern the way an overlapping copy does.
			byte[] chunk = window.ReadBack(pendingDistance, Math.Min(length, pendingDistance));
			// Whatever does not fit in count stays in pendingLength for the next call.
			count -= length;
			pendingLength -= length;
			while (length > chunk.Length)
			{
				Array.Copy(chunk, 0, buffer, offset, chunk.Length);
				offset += chunk.Length;
				length -= chunk.Length;
				window.Write(chunk, 0, chunk.Length);
			}
			Array.Copy(chunk, 0, buffer, offset, length);
			offset += length;
			window.Write(chunk, 0, length);
		}

		public bool SkipBytes(int count)
		{
			byte[] buffer = new byte[1024];
			int read;
			while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
			{
				count -= read;
			}
			// Returns false when the input ended before count bytes could be skipped.
			return count <= 0;
		}

		public void Drain()
		{
			byte[] buffer = new byte[1024];
			while (Read(buffer, 0, 1024) > 0)
			{
			}
		}

		private static int DecodeSymbol(BitReader reader, TreeNode3 node)
		{
			// Descends one bit at a time: 1 goes right and 0 goes left. It stops at a node whose
			// IsRed is set and returns that node's Priority as the symbol.
			while (node != null && !node.IsRed)
			{
				int bit = reader.ReadBits(1);
				node = bit > 0 ? node.Right : node.Left;
			}
			return node.Priority;
		}

		private static int DecodeLength(BitReader reader, int symbol)
		{
			int baseLength;
			int extraBits;
			LengthTables.h(symbol, out baseLength, out extraBits);
			if (extraBits > 0)
			{
				return baseLength + reader.ReadBits(extraBits);
			}
			return baseLength;
		}

		private static int DecodeDistance(BitReader reader, TreeNode3 tree)
		{
			int code = DecodeSymbol(reader, tree);
			// Indexes into LengthTables.abk for the base distance and LengthTables.abl for the
			// extra-bit count.
			int baseDistance = LengthTables.abk[code];
			int extraBits = LengthTables.abl[code];
			if (extraBits <= 0)
			{
				return baseDistance;
			}
			return baseDistance + reader.ReadBits(extraBits);
		}

		private static int[] ReadCodeLengths(BitReader reader, TreeNode3 tree, int count)
		{
			int[] lengths = new int[count];
			int index = 0;
			while (index < count)
			{
				int symbol = DecodeSymbol(reader, tree);
				if (symbol < 16)
				{
					// Symbols 0 to 15 are literal code lengths.
					lengths[index] = symbol;
				}
				else if (symbol == 16)
				{
					// Symbol 16 repeats the previous length 3 to 6 times, so it cannot be the
					// first entry.
					int repeat = reader.ReadBits(2) + 3;
					if (index == 0 || index + repeat > count)
					{
						throw new InvalidDataException("Code length repeat is out of range.");
					}
					for (int i = 0; i < repeat; i++)
					{
						lengths[index + i] = lengths[index - 1];
					}
					index += repeat - 1;
				}
				else if (symbol == 17)
				{
					// Symbols 17 and 18 mean runs of zeros (3 to 10 and 11 to 138). Skipping the
					// index is enough because the array starts zeroed.
					int repeat = reader.ReadBits(3) + 3;
					if (index + repeat > count)
					{
						throw new InvalidDataException("Code length repeat is out of range.");
					}
					index += repeat - 1;
				}
				else if (symbol == 18)
				{
					int repeat = reader.ReadBits(7) + 11;
					if (index + repeat > count)
					{
						throw new InvalidDataException("Code length repeat is out of range.");
					}
					index += repeat - 1;
				}
				// Together with the repeat - 1 above, this moves index past the whole run.
				index++;
			}
			return lengths;
		}
	}

	private sealed class BitReader
	{
		private uint bitBuffer;

		private int bitsUsed;

		private int bitsLoaded;

		private Stream stream;

		/// <summary>
		/// Counts bits rather than bytes; ReadRaw adds eight per byte and AlignToByte adds the bits
		/// it discards.
		/// </summary>
		internal long Position;

		internal BitReader(Stream input)
		{
			stream = input;
		}

		internal int ReadBits(int count)
		{
			Position += count;
			// Example: with 2 unused bits and a request for 3, needed is 1, so one byte is loaded
			// above the existing bits.
			int needed = count - (bitsLoaded - bitsUsed);
			while (needed > 0)
			{
				// ReadByte returns -1 at the end of the stream, and the checked cast then throws
				// an OverflowException.
				bitBuffer |= checked((uint)stream.ReadByte()) << bitsLoaded;
				bitsLoaded += 8;
				needed -= 8;
			}
			int result = (int)(bitBuffer >> bitsUsed) & ((1 << count) - 1);
			bitsUsed += count;
			if (bitsLoaded == bitsUsed)
			{
				bitsLoaded = (bitsUsed = 0);
				bitBuffer = 0u;
				return result;
			}
			// Shifts out consumed bits once a whole byte or more is used, so loaded bits stay
			// within the 32-bit buffer.
			if (bitsUsed >= 8)
			{
				bitBuffer >>= bitsUsed;
				bitsLoaded -= bitsUsed;
				bitsUsed = 0;
			}
			return result;
		}

		internal void AlignToByte()
		{
			if (bitsLoaded != bitsUsed)
			{
				Position += bitsLoaded - bitsUsed;
			}
			bitsLoaded = (bitsUsed = 0);
			bitBuffer = 0u;
		}

		internal void ReadRaw(byte[] buffer, int offset, int count)
		{
			int read = stream.Read(buffer, offset, count);
			Position += read << 3;
		}
	}

	private sealed class OutputWindow
	{
		private byte[] buffer;

		private int position;

		internal int capacity;

		internal long totalWritten;

		internal OutputWindow(int size)
		{
			capacity = size;
			buffer = new byte[size];
		}

		internal void WriteByte(byte value)
		{
			buffer[position++] = value;
			if (position >= capacity)
			{
				position = 0;
			}
			totalWritten++;
		}

		internal void Write(byte[] data, int offset, int count)
		{
			totalWritten += count;
			if (count >= capacity)
			{
				Array.Copy(data, offset, buffer, 0, capacity);
				position = 0;
				return;
			}
			// Splits a write that passes the end: with capacity 10, position 8 and count 5, two
			// bytes go at the end and three at the start.
			if (position + count > capacity)
			{
				int firstPart = capacity - position;
				int secondPart = position + count - capacity;
				Array.Copy(data, offset, buffer, position, firstPart);
				Array.Copy(data, offset + firstPart, buffer, 0, secondPart);
				position = secondPart;
				return;
			}
			Array.Copy(data, offset, buffer, position, count);
			position += count;
			if (position == capacity)
			{
				position = 0;
			}
		}

		internal byte[] ReadBack(int distance, int length)
		{
			byte[] result = new byte[length];
			// Example: position 5, distance 10, length 8 gives wrapped 5. Five bytes are taken
			// from capacity - 5 and three from the start.
			if (position < distance)
			{
				int wrapped = distance - position;
				if (wrapped < length)
				{
					Array.Copy(buffer, capacity - wrapped, result, 0, wrapped);
					Array.Copy(buffer, 0, result, wrapped, length - wrapped);
				}
				else
				{
					Array.Copy(buffer, capacity - wrapped, result, 0, length);
				}
			}
			else
			{
				Array.Copy(buffer, position - distance, result, 0, length);
			}
			return result;
		}
	}
}
