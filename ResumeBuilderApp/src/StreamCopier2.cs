/*
 * Inflates a compressed stream into a target stream. CopyStream pulls 4 KB at a time from an
 * InflateStream until Read returns 0. InflateStream works block by block: Read asks ReadNextBlock
 * for a block whenever none is current, and ReadFromBlock either copies stored bytes or decodes
 * literal and length/distance symbols. BitReader supplies bits least significant first. Every
 * output byte also goes into a SlidingWindow, from which back-references copy earlier output.
 * Decoder state lives in fields across Read calls, so a match cut off by a full buffer resumes on
 * the next call.
 */
using System;
using System.IO;

/// <summary>
/// Copies a compressed stream into a target stream while inflating it
/// </summary>
internal sealed partial class StreamCopier2
{
    public static void CopyStream(Stream source, Stream target)
    {
        byte[] bytes = new byte[4096];
        InflateStream inflater = new InflateStream(source);
        int size;
        while ((size = inflater.Read(bytes, 0, bytes.Length)) > 0)
        {
            target.Write(bytes, 0, size);
        }
    }

    public sealed partial class InflateStream
    {
        /// <summary>
        /// A block whose type equals this value is copied byte for byte; any other type goes
        /// through Huffman decoding.
        /// </summary>
        private const int StoredBlockType = 10;
        /// <summary>
        /// Literal/length symbols below 256 are literal bytes, 256 ends the block, and 257 through
        /// 285 encode match lengths.
        /// </summary>
        private const int EndOfBlockSymbol = 256;
        private const int MaxLengthSymbol = 285;
        private const int WindowSize = 32769;

        private BitReader reader;
        private HuffmanTables tables;
        private bool finalBlock;
        /// <summary>
        /// Counts down as ReadFromBlock copies bytes out of the current stored block.
        /// </summary>
        private int storedRemaining;
        private long blockStart;
        private long lastPosition;
        private bool finished;
        /// <summary>
        /// Bytes of the current match not yet copied because the caller's buffer filled up;
        /// together with distance, this lets the next Read finish the match.
        /// </summary>
        private int pendingLength;
        /// <summary>
        /// Set once symbol 256 is decoded; after that, ReadFromBlock produces nothing more for this
        /// block.
        /// </summary>
        private bool endOfBlock;
        private SlidingWindow window = new SlidingWindow(WindowSize);
        /// <summary>
        /// -1 means there is no current block, so Read must fetch one.
        /// </summary>
        private int blockType = -1;
        private int distance = -1;

        public InflateStream(Stream source)
        {
            reader = new BitReader(source);
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0 || finished)
            {
                return 0;
            }

            int total = 0;
            while (total < count)
            {
                // Keeps fetching until a block is current or ReadNextBlock returns false, which
                // marks the whole stream finished.
                while (blockType < 0 && !finished)
                {
                    finished = !ReadNextBlock();
                }

                if (finished)
                {
                    break;
                }

                int read = ReadFromBlock(buffer, offset + total, count - total);
                if (read > 0)
                {
                    total += read;
                }
                else
                {
                    // A block that yields no bytes is used up, so clearing blockType makes the
                    // next pass load the following block.
                    blockType = -1;
                }
            }
            // Less than count is returned only after the stream has finished.
            return total;
        }

        private int ReadFromBlock(byte[] buffer, int offset, int count)
        {
            int start = offset;

            if (blockType == StoredBlockType)
            {
                // Raw bytes also go into the window, so later matches can refer back to them.
                if (storedRemaining > 0)
                {
                    int size = Math.Min(count, storedRemaining);
                    reader.ReadBytes(buffer, offset, size);
                    window.WriteBytes(buffer, offset, size);
                    storedRemaining -= size;
                    count -= size;
                    offset += size;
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
                    int symbol = DecodeSymbol(reader, tables.Literals);
                    endOfBlock = symbol == EndOfBlockSymbol;
                    if (endOfBlock)
                    {
                        break;
                    }

                    if (symbol < EndOfBlockSymbol)
                    {
                        buffer[offset++] = (byte)symbol;
                        window.WriteByte((byte)symbol);
                        count -= 1;
                    }
                    else if (symbol <= MaxLengthSymbol)
                    {
                        // For example, with a length of 10 and only 4 bytes of room, CopyMatch
                        // writes 4 bytes and leaves pendingLength at 6.
                        int length = DecodeLength(reader, symbol);
                        distance = DecodeDistance(reader, tables.Distances);
                        pendingLength = length;
                        CopyMatch(buffer, ref offset, ref count);
                    }
                }
            }

            lastPosition = reader.position;
            return offset - start;
        }

        private void CopyMatch(byte[] buffer, ref int offset, ref int count)
        {
            int length = Math.Min(pendingLength, count);
            // Copies in chunks of at most distance bytes, because a match longer than its distance
            // repeats its own output. For example, distance 3 and length 7 over "abc" gives
            // "abcabca", and distance 1 repeats the last byte.
            byte[] chunk = window.GetLastBytes(distance, Math.Min(length, distance));
            count -= length;
            pendingLength -= length;

            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset += chunk.Length;
                length -= chunk.Length;
                window.WriteBytes(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset += length;
            window.WriteBytes(chunk, 0, length);
        }

        /// <summary>
        /// Decodes and discards up to count bytes in 1 KB pieces. Returns true only if all of them
        /// were skipped before the stream ended.
        /// </summary>
        public bool SkipBytes(int count)
        {
            byte[] bytes = new byte[1024];
            int size;
            while (count > 0 && (size = Read(bytes, 0, Math.Min(1024, count))) > 0)
            {
                count -= size;
            }
            return count <= 0;
        }

        public void Drain()
        {
            byte[] bytes = new byte[1024];
            while (Read(bytes, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Walks down the tree one bit per level, taking One on a 1 bit and Zero on a 0 bit, and
        /// returns the value at the leaf.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanNode node)
        {
            while (node != null && !node.IsLeaf)
            {
                int bit = reader.ReadBits(1);
                node = bit > 0 ? node.One : node.Zero;
            }
            return node.Value;
        }

        private static int DecodeLength(BitReader reader, int symbol)
        {
            int baseLength;
            int extraBits;
            DeflateTables.GetLengthBase(symbol, out baseLength, out extraBits);
            if (extraBits > 0)
            {
                return baseLength + reader.ReadBits(extraBits);
            }
            return baseLength;
        }

        private static int DecodeDistance(BitReader reader, HuffmanNode tree)
        {
            int symbol = DecodeSymbol(reader, tree);
            int baseDistance = DeflateTables.DistanceBase[symbol];
            int extraBits = DeflateTables.DistanceExtraBits[symbol];
            if (extraBits <= 0)
            {
                return baseDistance;
            }
            return baseDistance + reader.ReadBits(extraBits);
        }

        /// <summary>
        /// Symbols 0 through 15 are literal lengths. Symbol 16 repeats the previous length 3 to 6
        /// times, symbol 17 leaves 3 to 10 zeros, and symbol 18 leaves 11 to 138 zeros. The zeros
        /// come from the array's default contents. For example, 18 followed by the bits 5 skips 16
        /// entries.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanNode tree, int count)
        {
            int[] lengths = new int[count];
            for (int n = 0; n < count; n++)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16)
                {
                    lengths[n] = symbol;
                }
                else if (symbol == 16)
                {
                    int repeat = reader.ReadBits(2) + 3;
                    for (int q = 0; q < repeat; q++)
                    {
                        lengths[n + q] = lengths[n - 1];
                    }
                    n += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int zeros = reader.ReadBits(3) + 3;
                    n += zeros - 1;
                }
                else if (symbol == 18)
                {
                    int zeros = reader.ReadBits(7) + 11;
                    n += zeros - 1;
                }
            }
            return lengths;
        }
    }

    /// <summary>
    /// Each byte read from the stream is ORed in above the bits already buffered. bitOffset is the
    /// next unread bit, bitCount is how many bits are loaded, and position counts bits consumed.
    /// </summary>
    private sealed class BitReader
    {
        private uint buffer;
        private int bitOffset;
        private int bitCount;
        private Stream stream;
        internal long position;

        internal BitReader(Stream stream)
        {
            this.stream = stream;
        }

        internal int ReadBits(int count)
        {
            position += count;
            // For example, with bitCount 8, bitOffset 5 and count 6, needed is 3, so one byte is
            // loaded and bitCount becomes 16.
            int needed = count - (bitCount - bitOffset);
            while (needed > 0)
            {
                // ReadByte returns -1 at end of stream, and the checked conversion to uint then
                // throws OverflowException.
                buffer |= checked((uint)stream.ReadByte()) << bitCount;
                bitCount += 8;
                needed -= 8;
            }

            int value = (int)(buffer >> bitOffset) & ((1 << count) - 1);
            bitOffset += count;
            if (bitCount == bitOffset)
            {
                bitCount = bitOffset = 0;
                buffer = 0u;
                return value;
            }

            // Shifts out whole consumed bytes so that newly loaded bytes still fit in 32 bits. For
            // example, bitOffset 11 with bitCount 16 becomes bitOffset 0 with bitCount 5.
            if (bitOffset >= 8)
            {
                buffer >>= bitOffset;
                bitCount -= bitOffset;
                bitOffset = 0;
            }
            return value;
        }

        /// <summary>
        /// Drops the rest of the current byte, counting those bits in position, so the next read
        /// starts at a byte boundary.
        /// </summary>
        internal void AlignToByte()
        {
            if (bitCount != bitOffset)
            {
                position += bitCount - bitOffset;
            }
            bitCount = bitOffset = 0;
            buffer = 0u;
        }

        /// <summary>
        /// Reads straight from the stream, bypassing any buffered bits, so it lines up only after
        /// AlignToByte.
        /// </summary>
        internal void ReadBytes(byte[] data, int offset, int count)
        {
            int read = stream.Read(data, offset, count);
            position += read << 3;
        }
    }

    /// <summary>
    /// A circular buffer of the last size bytes written. index is the next slot to write and wraps
    /// to 0.
    /// </summary>
    private sealed class SlidingWindow
    {
        private byte[] buffer;
        private int index;
        internal int size;
        internal long totalWritten;

        internal SlidingWindow(int size)
        {
            this.size = size;
            buffer = new byte[size];
        }

        internal void WriteByte(byte value)
        {
            buffer[index++] = value;
            if (index >= size)
            {
                index = 0;
            }
            totalWritten++;
        }

        internal void WriteBytes(byte[] data, int offset, int count)
        {
            totalWritten += count;

            if (count >= size)
            {
                Array.Copy(data, offset, buffer, 0, size);
                index = 0;
                return;
            }

            // A write that crosses the end is split in two. For example, with size 10, index 8 and
            // count 5, two bytes go to slots 8 and 9, three go to slots 0 through 2, and index
            // becomes 3.
            if (index + count > size)
            {
                int first = size - index;
                int second = index + count - size;
                Array.Copy(data, offset, buffer, index, first);
                Array.Copy(data, offset + first, buffer, 0, second);
                index = second;
                return;
            }

            Array.Copy(data, offset, buffer, index, count);
            index += count;
            if (index == size)
            {
                index = 0;
            }
        }

        /// <summary>
        /// Returns count bytes starting distance bytes behind index, wrapping to the end of the
        /// buffer when needed. For example, with size 10, index 2, distance 5 and count 4, the
        /// bytes come from slots 7, 8, 9 and 0.
        /// </summary>
        internal byte[] GetLastBytes(int distance, int count)
        {
            byte[] result = new byte[count];
            if (index >= distance)
            {
                Array.Copy(buffer, index - distance, result, 0, count);
                return result;
            }

            int wrapped = distance - index;
            if (wrapped < count)
            {
                Array.Copy(buffer, size - wrapped, result, 0, wrapped);
                Array.Copy(buffer, 0, result, wrapped, count - wrapped);
            }
            else
            {
                Array.Copy(buffer, size - wrapped, result, 0, count);
            }
            return result;
        }
    }
}
