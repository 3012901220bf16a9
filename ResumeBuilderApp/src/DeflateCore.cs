using System;
using System.IO;

internal sealed class DeflateCore
{
    /// <summary>
    /// Pulls decompressed bytes from InflateStream in 4096-byte chunks and writes each chunk to
    /// output, stopping once Read returns 0, which happens only after the final block is exhausted.
    /// </summary>
    public static void Inflate(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        InflateStream inflater = new InflateStream(input);
        int count;
        while ((count = inflater.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, count);
        }
    }

    public sealed class InflateStream
    {
        /// <summary>
        /// Block kinds are chosen by the 3-bit type field read in ReadBlockHeader; a value matching
        /// none of these three selects no tree and leaves the previous block's state in place.
        /// </summary>
        private const int StoredBlock = 6;
        private const int FixedBlock = 4;
        private const int DynamicBlock = 3;
        /// <summary>
        /// XORed with the 16-bit field after byte alignment to give a stored block's byte count.
        /// </summary>
        private const int StoredLengthKey = 26771;
        private const int EndOfBlockSymbol = 256;
        private const int MaxLengthSymbol = 285;

        private readonly BitReader reader;
        private HuffmanTree tree;
        private bool isFinalBlock;
        private int storedRemaining;
        private long blockStart;
        private long blockEnd;
        private bool finished;
        /// <summary>
        /// copyLength and copyDistance hold a back-reference that did not fit into the caller's
        /// buffer, so the next Read call can finish it before decoding new symbols.
        /// </summary>
        private int copyLength;
        private bool blockDone;
        /// <summary>
        /// History of produced bytes that back-references copy from; every output byte, stored or
        /// decoded, passes through it.
        /// </summary>
        private readonly OutputWindow window = new OutputWindow(32769);
        private int blockType = -1;
        private int copyDistance = -1;

        public InflateStream(Stream input)
        {
            reader = new BitReader(input);
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            // A negative blockType means no block is active, so a header is read first; once
            // ReadBlockHeader reports no more blocks, the whole stream is marked finished.
            if (count == 0 || finished)
                return 0;

            int total = 0;
            while (total < count)
            {
                while (blockType < 0 && !finished)
                    finished = !ReadBlockHeader();

                if (finished)
                    break;

                // ReadBlockData returns 0 only when the current block has nothing left, which
                // resets blockType and makes the next loop pass read the following header.
                int read = ReadBlockData(buffer, offset + total, count - total);
                if (read > 0)
                    total += read;
                else
                    blockType = -1;
            }
            return total;
        }

        private bool ReadBlockHeader()
        {
            // The final-block bit of the previous header ends the stream here rather than at end
            // of input.
            if (isFinalBlock)
                return false;

            blockStart = reader.Position;
            isFinalBlock = reader.ReadBits(1) > 0;
            blockType = reader.ReadBits(3);

            if (blockType == StoredBlock)
            {
                // Stored data starts on a byte boundary, so the unread bits of the current byte
                // are discarded.
                reader.AlignToByte();
                storedRemaining = reader.ReadBits(16) ^ StoredLengthKey;
                tree = null;
                blockDone = true;
            }
            else if (blockType == FixedBlock)
            {
                storedRemaining = 0;
                // Fixed blocks share one prebuilt tree, so nothing more is read from the header.
                tree = DeflateTables.FixedTree;
                blockDone = false;
            }
            else if (blockType == DynamicBlock)
            {
                Size[] literalLengths;
                Size[] distanceLengths;
                ReadDynamicLengths(reader, out literalLengths, out distanceLengths);
                storedRemaining = 0;
                tree = DeflateTables.BuildTrees(literalLengths, distanceLengths);
                blockDone = false;
            }

            blockEnd = reader.Position;
            return true;
        }

        private int ReadBlockData(byte[] buffer, int offset, int count)
        {
            int start = offset;

            if (blockType == StoredBlock)
            {
                // Copies straight from the input into the caller's buffer and the window; a zero
                // storedRemaining returns 0, which ends the block.
                if (storedRemaining > 0)
                {
                    int chunk = Math.Min(count, storedRemaining);
                    reader.ReadRaw(buffer, offset, chunk);
                    window.Write(buffer, offset, chunk);
                    storedRemaining -= chunk;
                    count -= chunk;
                    offset += chunk;
                }
            }
            else if (!blockDone)
            {
                // Finishes a back-reference left over from the previous call before any new symbol
                // is decoded.
                if (copyLength > 0)
                    CopyPending(buffer, ref offset, ref count);

                while (count > 0)
                {
                    int symbol = DecodeSymbol(reader, tree.LiteralRoot);
                    // The end-of-block symbol stops decoding; later calls then return 0 for this
                    // block because blockDone stays true.
                    blockDone = symbol == EndOfBlockSymbol;
                    if (blockDone)
                        break;

                    if (symbol < EndOfBlockSymbol)
                    {
                        buffer[offset++] = (byte)symbol;
                        window.WriteByte((byte)symbol);
                        count -= 1;
                    }
                    else if (symbol <= MaxLengthSymbol)
                    {
                        int length = DecodeLength(reader, symbol);
                        int distance = DecodeDistance(reader, tree.DistanceRoot);
                        // Rejects distances reaching past the window or before the first byte ever
                        // written, so GetRecentBytes only reads filled history.
                        if (distance < 1 || distance > window.windowSize || distance > window.totalWritten)
                            throw new InvalidDataException("Invalid back-reference distance.");
                        copyDistance = distance;
                        copyLength = length;
                        // Copies as much as count allows; any rest stays in copyLength for the
                        // next call.
                        CopyPending(buffer, ref offset, ref count);
                    }
                }
            }

            blockEnd = reader.Position;
            return offset - start;
        }

        /// <summary>
        /// Emits up to count bytes of the pending match and keeps the window in step with the
        /// output.
        /// </summary>
        private void CopyPending(byte[] buffer, ref int offset, ref int count)
        {
            int remaining = Math.Min(copyLength, count);
            // Only min(remaining, distance) distinct bytes exist when the match overlaps itself,
            // so that chunk is repeated; for distance 2 and length 5 the chunk "ab" yields "ab",
            // "ab", then "a", giving "ababa".
            byte[] chunk = window.GetRecentBytes(copyDistance, Math.Min(remaining, copyDistance));
            count -= remaining;
            copyLength -= remaining;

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
        /// Returns true when all count bytes were consumed and false if the stream ended first.
        /// </summary>
        public bool SkipBytes(int count)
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
        /// Reads and discards everything up to the end of the final block.
        /// </summary>
        public void Drain()
        {
            byte[] scratch = new byte[1024];
            while (Read(scratch, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Walks from the given node one bit per level, 1 going right and 0 going left, until a
        /// leaf gives the symbol.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanNode2 node)
        {
            while (node != null && !node.IsLeaf)
            {
                node = reader.ReadBits(1) > 0 ? node.Right : node.Left;
            }
            return node.Symbol;
        }

        /// <summary>
        /// A length symbol maps to a base length plus an optional number of extra bits read as an
        /// unsigned value.
        /// </summary>
        private static int DecodeLength(BitReader reader, int symbol)
        {
            int baseLength;
            int extraBits;
            DeflateTables.GetLengthInfo(symbol, out baseLength, out extraBits);
            if (extraBits > 0)
                return baseLength + reader.ReadBits(extraBits);
            return baseLength;
        }

        private static int DecodeDistance(BitReader reader, HuffmanNode2 root)
        {
            int code = DecodeSymbol(reader, root);
            // The code is checked against both tables, since either may be shorter than the tree's
            // symbol range.
            if (code < 0 || code >= DeflateTables.DistanceBase.Length || code >= DeflateTables.DistanceExtraBits.Length)
                throw new InvalidDataException("Invalid distance code.");
            int distance = DeflateTables.DistanceBase[code];
            int extraBits = DeflateTables.DistanceExtraBits[code];
            if (extraBits <= 0)
                return distance;
            return distance + reader.ReadBits(extraBits);
        }

        /// <summary>
        /// Header counts are biased: 257 to 288 literal/length codes, 1 to 32 distance codes and 4
        /// to 19 code-length codes; code-length entries not sent stay 0.
        /// </summary>
        private void ReadDynamicLengths(BitReader reader, out Size[] literalLengths, out Size[] distanceLengths)
        {
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;
            int[] order = DeflateTables.CodeLengthOrder;
            int[] codeLengths = new int[19];

            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengths[order[i]] = reader.ReadBits(3);
            }

            // The code-length tree built from these 3-bit lengths decodes the run-length-coded
            // lengths of both real trees.
            HuffmanNode2 codeLengthTree = DeflateTables.BuildTree(DeflateTables.GenerateCodes(codeLengths));
            // Literal and distance lengths are read as one sequence, so a repeat may run across
            // the boundary between them before the array is split.
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);

            literalLengths = new Size[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                // Height carries each symbol's code length; AssignCanonicalCodes then derives the
                // codes from these lengths.
                literalLengths[i].Height = lengths[i];
            }
            DeflateTables.AssignCanonicalCodes(literalLengths);

            distanceLengths = new Size[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distanceLengths[i].Height = lengths[i + literalCount];
            }
            DeflateTables.AssignCanonicalCodes(distanceLengths);
        }

        /// <summary>
        /// Symbols 0 to 15 are lengths; 16 repeats the previous length 3 to 6 times, 17 gives 3 to
        /// 10 zeros and 18 gives 11 to 138 zeros; any other symbol leaves its entry at 0.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanNode2 root, int count)
        {
            int[] lengths = new int[count];

            for (int index = 0; index < count; index++)
            {
                int symbol = DecodeSymbol(reader, root);
                if (symbol < 16)
                {
                    lengths[index] = symbol;
                }
                else if (symbol == 16)
                {
                    int repeat = reader.ReadBits(2) + 3;
                    // A repeat at index 0 has no previous length, and any run past count would
                    // overflow the array.
                    if (index == 0 || index + repeat > count)
                        throw new InvalidDataException("Invalid code length repeat.");
                    for (int i = 0; i < repeat; i++)
                    {
                        lengths[index + i] = lengths[index - 1];
                    }
                    index += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int zeros = reader.ReadBits(3) + 3;
                    if (index + zeros > count)
                        throw new InvalidDataException("Invalid code length repeat.");
                    // The zero run needs no writes because a new int array is already all zeros;
                    // the loop's own increment supplies the last step.
                    index += zeros - 1;
                }
                else if (symbol == 18)
                {
                    int zeros = reader.ReadBits(7) + 11;
                    if (index + zeros > count)
                        throw new InvalidDataException("Invalid code length repeat.");
                    index += zeros - 1;
                }
            }

            return lengths;
        }
    }

    /// <summary>
    /// Reads bits least-significant first from successive bytes, keeping at most a few bytes in a
    /// 32-bit buffer.
    /// </summary>
    private sealed class BitReader
    {
        private uint buffer;
        private int bitOffset;
        private int bitCount;
        private readonly Stream stream;
        /// <summary>
        /// Running count of bits consumed, including bits dropped by alignment and raw reads
        /// counted as eight bits per byte.
        /// </summary>
        internal long Position;

        internal BitReader(Stream stream)
        {
            this.stream = stream;
        }

        internal int ReadBits(int count)
        {
            Position += count;

            // Bytes are fetched only when buffered bits run short; with 3 bits left and count 6,
            // one byte is read, bitCount becomes 16 and bits 5 to 10 are returned.
            int needed = count - (bitCount - bitOffset);
            while (needed > 0)
            {
                // At end of input ReadByte returns -1 and the checked cast throws
                // OverflowException instead of adding ones to the buffer.
                buffer |= checked((uint)stream.ReadByte()) << bitCount;
                bitCount += 8;
                needed -= 8;
            }

            int result = (int)(buffer >> bitOffset) & ((1 << count) - 1);
            bitOffset += count;

            if (bitCount == bitOffset)
            {
                bitCount = bitOffset = 0;
                buffer = 0u;
                return result;
            }

            // Whole consumed bytes are shifted out so the buffer never has to hold more than the
            // unread bits plus new bytes.
            if (bitOffset >= 8)
            {
                buffer >>= bitOffset;
                bitCount -= bitOffset;
                bitOffset = 0;
            }

            return result;
        }

        /// <summary>
        /// Drops the rest of the partly read byte and counts those bits in Position.
        /// </summary>
        internal void AlignToByte()
        {
            if (bitCount != bitOffset)
                Position += bitCount - bitOffset;

            bitCount = bitOffset = 0;
            buffer = 0u;
        }

        /// <summary>
        /// Reads bytes directly from the stream, which is only correct once AlignToByte has emptied
        /// the bit buffer.
        /// </summary>
        internal void ReadRaw(byte[] data, int offset, int count)
        {
            int read = stream.Read(data, offset, count);
            Position += read << 3;
        }
    }

    /// <summary>
    /// Circular buffer of the most recent windowSize bytes; position is the next write slot and
    /// wraps to 0.
    /// </summary>
    private sealed class OutputWindow
    {
        private readonly byte[] buffer;
        private int position;
        internal int windowSize;
        internal long totalWritten;

        internal OutputWindow(int size)
        {
            windowSize = size;
            buffer = new byte[size];
        }

        internal void WriteByte(byte value)
        {
            buffer[position++] = value;
            if (position >= windowSize)
                position = 0;
            totalWritten++;
        }

        /// <summary>
        /// totalWritten counts every byte, even those that overwrite history, which the distance
        /// check relies on.
        /// </summary>
        internal void Write(byte[] data, int offset, int count)
        {
            totalWritten += count;

            // Only the last windowSize bytes can matter, so they are copied whole and writing
            // restarts at slot 0.
            if (count >= windowSize)
            {
                Array.Copy(data, offset + count - windowSize, buffer, 0, windowSize);
                position = 0;
                return;
            }

            // A write crossing the end is split; with windowSize 10, position 8 and count 5, two
            // bytes go to slots 8 and 9, three go to slots 0 to 2, and position becomes 3.
            if (position + count > windowSize)
            {
                int first = windowSize - position;
                int second = position + count - windowSize;
                Array.Copy(data, offset, buffer, position, first);
                Array.Copy(data, offset + first, buffer, 0, second);
                position = second;
                return;
            }

            Array.Copy(data, offset, buffer, position, count);
            position += count;
            if (position == windowSize)
                position = 0;
        }

        /// <summary>
        /// Returns count bytes starting distance bytes before the write position, reading across
        /// the wrap when needed.
        /// </summary>
        internal byte[] GetRecentBytes(int distance, int count)
        {
            byte[] result = new byte[count];

            if (position >= distance)
            {
                Array.Copy(buffer, position - distance, result, 0, count);
                return result;
            }

            // tail is how far the start lies before slot 0; with position 2, distance 5 and count
            // 4, three bytes come from the end of the buffer and one from slot 0.
            int tail = distance - position;
            if (tail >= count)
            {
                Array.Copy(buffer, windowSize - tail, result, 0, count);
            }
            else
            {
                Array.Copy(buffer, windowSize - tail, result, 0, tail);
                Array.Copy(buffer, 0, result, tail, count - tail);
            }

            return result;
        }
    }
}
