/*
 * Decompresses a bit-packed stream into an output stream. Read drives a loop that reads a block
 * header, then decodes that block into the caller's buffer until the block ends, then reads the
 * next header. Decoded bytes are also kept in a circular OutputWindow so that back-references can
 * copy earlier output. A back-reference cut short by a full caller buffer is kept in pendingLength
 * and pendingDistance and finished on the next Read. BitReader supplies bits least-significant
 * first.
 */
using System;
using System.IO;

internal sealed partial class Inflater
{
	/// <summary>
	/// Pulls 4096-byte chunks from the decoder until Read returns 0, which happens once the final
	/// block is done.
	/// </summary>
	public static void Decompress(Stream input, Stream output)
	{
		byte[] buffer = new byte[4096];
		InflateStream inflateStream = new InflateStream(input);
		int read;
		while ((read = inflateStream.Read(buffer, 0, buffer.Length)) > 0)
		{
			output.Write(buffer, 0, read);
		}
	}

	public sealed partial class InflateStream
	{
		private BitReader reader;
		private NodePair3 trees;
		private bool isFinalBlock;
		private int storedRemaining;
		private long blockStartBit;
		private long blockEndBit;
		private bool endOfStream;
		/// <summary>
		/// Bytes of a back-reference still to copy, carried over between Read calls when the
		/// caller's buffer filled first.
		/// </summary>
		private int pendingLength;
		private bool blockFinished;
		private OutputWindow window = new OutputWindow(32769);
		/// <summary>
		/// A negative value means the next Read must parse a new block header before decoding.
		/// </summary>
		private int blockType = -1;
		private int pendingDistance = -1;

		public InflateStream(Stream input)
		{
			reader = new BitReader(input);
		}

		/// <summary>
		/// Fills up to count bytes across block boundaries and returns fewer only when the stream
		/// ends. A block that yields 0 bytes is treated as finished: blockType is reset so the next
		/// pass reads a header.
		/// </summary>
		public int Read(byte[] buffer, int offset, int count)
		{
			if (count == 0)
			{
				return 0;
			}
			if (endOfStream)
			{
				return 0;
			}
			int total = 0;
			while (total < count)
			{
				while (blockType < 0 && !endOfStream)
				{
					endOfStream = !ReadBlockHeader();
				}
				if (endOfStream)
				{
					return total;
				}
				int read = InflateBlock(buffer, offset + total, count - total);
				if (read > 0)
				{
					total += read;
				}
				else
				{
					blockType = -1;
				}
			}
			return total;
		}

		/// <summary>
		/// Header layout is one final-block bit followed by a 3-bit type. Returns false only when
		/// asked for a block after the final one, which Read turns into end of stream.
		/// </summary>
		private bool ReadBlockHeader()
		{
			if (isFinalBlock)
			{
				return false;
			}
			blockStartBit = reader.BitPosition;
			isFinalBlock = reader.ReadBits(1) > 0;
			blockType = reader.ReadBits(3);
			if (blockType == 6)
			{
				// A stored block's length field starts on a byte boundary, so leftover bits of the
				// current byte are dropped first.
				reader.AlignToByte();
				storedRemaining = reader.ReadBits(16) ^ 0x6D3D;
				trees = null;
				blockFinished = true;
			}
			else if (blockType == 5)
			{
				blockFinished = false;
				storedRemaining = 0;
				trees = DeflateTables2.FixedTrees;
			}
			else if (blockType == 4)
			{
				Pair[] literalCodes;
				Pair[] distanceCodes;
				ReadDynamicCodes(reader, out literalCodes, out distanceCodes);
				storedRemaining = 0;
				trees = DeflateTables2.BuildTrees(literalCodes, distanceCodes);
				blockFinished = false;
			}
			blockEndBit = reader.BitPosition;
			return true;
		}

		/// <summary>
		/// Returns the number of bytes written at offset. It returns 0 once a stored block has no
		/// bytes left or a coded block has hit symbol 256, which tells Read to move on.
		/// </summary>
		private int InflateBlock(byte[] buffer, int offset, int count)
		{
			int start = offset;
			if (blockType == 6)
			{
				if (storedRemaining > 0)
				{
					int length = Math.Min(count, storedRemaining);
					reader.FillBuffer(buffer, offset, length);
					window.Write(buffer, offset, length);
					storedRemaining -= length;
					offset += length;
				}
			}
			else if (!blockFinished)
			{
				// Finishes a back-reference left over from the previous call before decoding new
				// symbols.
				if (pendingLength > 0)
				{
					CopyPending(buffer, ref offset, ref count);
				}
				while (count > 0)
				{
					int symbol = DecodeSymbol(reader, trees.First);
					blockFinished = symbol == 256;
					if (blockFinished)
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
						int length = ReadLength(reader, symbol);
						int distance = ReadDistance(reader, trees.Second);
						// The distance must reach back no farther than the window holds and no
						// farther than the bytes written so far.
						if (distance <= 0 || distance > window.WindowSize || distance > window.TotalWritten)
						{
							throw new InvalidDataException("Invalid back-reference distance.");
						}
						pendingDistance = distance;
						pendingLength = length;
						CopyPending(buffer, ref offset, ref count);
					}
				}
			}
			blockEndBit = reader.BitPosition;
			return offset - start;
		}

		/// <summary>
		/// Copies min(pendingLength, count) bytes and keeps the rest pending. When the distance is
		/// shorter than the length, the chunk repeats: distance 2 over "ab" with length 5 gives
		/// chunk "ab", written as ab, ab, then a, for "ababa".
		/// </summary>
		private void CopyPending(byte[] buffer, ref int offset, ref int count)
		{
			int remaining = Math.Min(pendingLength, count);
			// The chunk is at most distance bytes, so it never reads window bytes that this copy
			// has not yet written.
			byte[] chunk = window.CopyRecent(pendingDistance, Math.Min(remaining, pendingDistance));
			count -= remaining;
			pendingLength -= remaining;
			while (remaining > chunk.Length)
			{
				Array.Copy(chunk, 0, buffer, offset, chunk.Length);
				offset += chunk.Length;
				remaining -= chunk.Length;
				window.Write(chunk, 0, chunk.Length);
			}
			Array.Copy(chunk, 0, buffer, offset, remaining);
			offset += remaining;
			window.Write(chunk, 0, remaining);
		}

		/// <summary>
		/// Returns true only if count decoded bytes were discarded before the stream ended.
		/// </summary>
		public bool Skip(int count)
		{
			byte[] scratch = new byte[1024];
			int read;
			while (count > 0 && (read = Read(scratch, 0, Math.Min(1024, count))) > 0)
			{
				count -= read;
			}
			return count <= 0;
		}

		/// <summary>
		/// Decodes and discards everything up to the end of the stream.
		/// </summary>
		public void Drain()
		{
			byte[] scratch = new byte[1024];
			while (Read(scratch, 0, 1024) > 0)
			{
			}
		}

		/// <summary>
		/// Walks from the root one bit at a time, 1 to Right and 0 to Left, until a node with Flag
		/// set. That node's Weight is the symbol. A missing child means the bit sequence matches no
		/// code.
		/// </summary>
		private static int DecodeSymbol(BitReader reader, TreeNode2 node)
		{
			while (node != null && !node.Flag)
			{
				node = reader.ReadBits(1) > 0 ? node.Right : node.Left;
			}
			if (node == null)
			{
				throw new InvalidDataException("Invalid Huffman code.");
			}
			return node.Weight;
		}

		/// <summary>
		/// The length symbol picks a base length and a count of extra bits, and those extra bits
		/// are added to the base.
		/// </summary>
		private static int ReadLength(BitReader reader, int code)
		{
			int baseLength;
			int extraBits;
			DeflateTables2.GetLengthParams(code, out baseLength, out extraBits);
			if (extraBits > 0)
			{
				return baseLength + reader.ReadBits(extraBits);
			}
			return baseLength;
		}

		/// <summary>
		/// Decodes a distance symbol from the second tree, then adds its extra bits to the table's
		/// base distance.
		/// </summary>
		private static int ReadDistance(BitReader reader, TreeNode2 tree)
		{
			int code = DecodeSymbol(reader, tree);
			int distance = DeflateTables2.DistanceCodes[code];
			int extraBits = DeflateTables2.DistanceExtraBits[code];
			if (extraBits <= 0)
			{
				return distance;
			}
			return distance + reader.ReadBits(extraBits);
		}

		/// <summary>
		/// Symbols below 16 are literal lengths. 16 repeats the previous length 3 to 6 times. 17
		/// and 18 skip 3 to 10 and 11 to 138 entries, leaving them at the array's default of 0. Any
		/// repeat that would overrun count throws.
		/// </summary>
		private static int[] ReadCodeLengths(BitReader reader, TreeNode2 tree, int count)
		{
			int[] lengths = new int[count];
			for (int index = 0; index < count; index++)
			{
				int symbol = DecodeSymbol(reader, tree);
				if (symbol < 16)
				{
					lengths[index] = symbol;
				}
				else if (symbol == 16)
				{
					int repeat = reader.ReadBits(2) + 3;
					// Symbol 16 needs a previous length to copy, so it cannot come first.
					if (index == 0 || index + repeat > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					for (int i = 0; i < repeat; i++)
					{
						lengths[index + i] = lengths[index - 1];
					}
					index += repeat - 1;
				}
				else if (symbol == 17)
				{
					int repeat = reader.ReadBits(3) + 3;
					if (index + repeat > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					index += repeat - 1;
				}
				else if (symbol == 18)
				{
					int repeat = reader.ReadBits(7) + 11;
					if (index + repeat > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					index += repeat - 1;
				}
			}
			return lengths;
		}
	}

	private sealed class BitReader
	{
		private uint bitBuffer;
		private int bitsConsumed;
		private int bitsAvailable;
		private Stream stream;
		internal long BitPosition;

		internal BitReader(Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>
		/// Bits are taken from the low end of bitBuffer. Example: with an empty buffer, ReadBits(3)
		/// loads one byte, returns its low 3 bits and leaves 5 unread.
		/// </summary>
		internal int ReadBits(int count)
		{
			BitPosition += count;
			int needed = count - (bitsAvailable - bitsConsumed);
			while (needed > 0)
			{
				// At end of input ReadByte returns -1, and the checked cast then throws
				// OverflowException.
				bitBuffer |= checked((uint)stream.ReadByte()) << bitsAvailable;
				bitsAvailable += 8;
				needed -= 8;
			}
			int result = (int)(bitBuffer >> bitsConsumed) & ((1 << count) - 1);
			bitsConsumed += count;
			if (bitsAvailable == bitsConsumed)
			{
				bitsAvailable = bitsConsumed = 0;
				bitBuffer = 0u;
				return result;
			}
			// Once a whole byte is consumed, the buffer is shifted down so new bytes never push
			// bits past 32.
			if (bitsConsumed >= 8)
			{
				bitBuffer >>= bitsConsumed;
				bitsAvailable -= bitsConsumed;
				bitsConsumed = 0;
			}
			return result;
		}

		/// <summary>
		/// Drops the unread bits of the current byte and counts them in BitPosition.
		/// </summary>
		internal void AlignToByte()
		{
			if (bitsAvailable != bitsConsumed)
			{
				BitPosition += bitsAvailable - bitsConsumed;
			}
			bitsAvailable = bitsConsumed = 0;
			bitBuffer = 0u;
		}

		/// <summary>
		/// Reads raw bytes straight from the stream. This is only correct after AlignToByte has
		/// emptied the bit buffer.
		/// </summary>
		internal void FillBuffer(byte[] buffer, int offset, int count)
		{
			int read = stream.Read(buffer, offset, count);
			BitPosition += read << 3;
		}
	}

	/// <summary>
	/// A circular buffer holding the most recent WindowSize output bytes. position is where the
	/// next byte goes.
	/// </summary>
	private sealed class OutputWindow
	{
		private byte[] buffer;
		private int position;
		internal int WindowSize;
		internal long TotalWritten;

		internal OutputWindow(int size)
		{
			WindowSize = size;
			buffer = new byte[size];
		}

		internal void WriteByte(byte value)
		{
			buffer[position++] = value;
			if (position >= WindowSize)
			{
				position = 0;
			}
			TotalWritten++;
		}

		internal void Write(byte[] data, int offset, int count)
		{
			TotalWritten += count;
			// A write at least as large as the window keeps only its last WindowSize bytes.
			if (count >= WindowSize)
			{
				Array.Copy(data, offset + count - WindowSize, buffer, 0, WindowSize);
				position = 0;
				return;
			}
			// Splits a write that crosses the end of the array into a tail part and a wrap-around
			// part.
			if (position + count > WindowSize)
			{
				int firstPart = WindowSize - position;
				int secondPart = position + count - WindowSize;
				Array.Copy(data, offset, buffer, position, firstPart);
				Array.Copy(data, offset + firstPart, buffer, 0, secondPart);
				position = secondPart;
				return;
			}
			Array.Copy(data, offset, buffer, position, count);
			position += count;
			if (position == WindowSize)
			{
				position = 0;
			}
		}

		/// <summary>
		/// Returns length bytes starting distance bytes back from position, and reads across the
		/// wrap point when the start lies before index 0.
		/// </summary>
		internal byte[] CopyRecent(int distance, int length)
		{
			byte[] result = new byte[length];
			if (position >= distance)
			{
				Array.Copy(buffer, position - distance, result, 0, length);
			}
			else
			{
				int tail = distance - position;
				if (tail >= length)
				{
					Array.Copy(buffer, WindowSize - tail, result, 0, length);
				}
				else
				{
					Array.Copy(buffer, WindowSize - tail, result, 0, tail);
					Array.Copy(buffer, 0, result, tail, length - tail);
				}
			}
			return result;
		}
	}
}
