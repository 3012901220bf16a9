/*
 * Fills the caller's buffer with up to count decoded bytes, either copying raw bytes while
 * blockType stays positive or decoding Huffman symbols until the end-of-block symbol, and mirrors
 * all output into window.
 */
using System;

internal sealed partial class DeflateCodec
{
    public sealed partial class DeflateDecoder
    {
        private int ReadInto(byte[] buffer, int offset, int count)
        {
            int start = offset;
            if (literalLength == 13)
            {
                if (blockType > 0)
                {
                    // blockType counts the raw bytes still left, so with count 100 and blockType
                    // 40, 40 bytes are copied and blockType drops to 0.
                    int chunk = Math.Min(count, blockType);
                    reader.ReadRaw(buffer, offset, chunk);
                    window.WriteBlock(buffer, offset, chunk);
                    blockType -= chunk;
                    count -= chunk;
                    offset += chunk;
                }
            }
            else if (!endOfBlock)
            {
                // Finishes a back-reference copy that an earlier call left unfinished when its
                // buffer filled.
                if (storedRemaining > 0)
                    CopyOutput(buffer, ref offset, ref count);

                while (count > 0)
                {
                    int symbol = DecodeSymbol(reader, tables.First);
                    // Symbol 256 ends the block, and endOfBlock stays set so later calls skip
                    // decoding.
                    endOfBlock = symbol == 256;
                    if (endOfBlock)
                        break;

                    if (symbol < 256)
                    {
                        buffer[offset++] = (byte)symbol;
                        window.WriteByte((byte)symbol);
                        count -= 1;
                    }
                    else if (symbol <= 285)
                    {
                        int length = ReadLength(reader, symbol);
                        distance = ComputeTotal(reader, tables.Second);
                        // CopyOutput can stop partway when count runs out, and the length stored
                        // here lets the next call resume the copy.
                        storedRemaining = length;
                        CopyOutput(buffer, ref offset, ref count);
                    }
                }
            }
            bytesWritten = reader.TotalBits;
            // This is the number of bytes written by this call, which can be fewer than requested.
            return offset - start;
        }
    }
}
