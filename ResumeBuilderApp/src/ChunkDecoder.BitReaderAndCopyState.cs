/*
 * Reads bits least-significant first from a stream and keeps a circular byte window of written
 * output. BitReader pulls whole bytes into a 32-bit buffer only when needed and counts consumed
 * bits in TotalBits. CopyState overwrites its oldest byte once Size bytes are written.
 */
using System.IO;

internal sealed partial class ChunkDecoder
{
    private sealed class BitReader
    {
        private uint bitBuffer;
        private int bitsUsed;
        private int bitsLoaded;
        private Stream baseStream;
        internal long TotalBits;

        internal BitReader(Stream stream)
        {
            baseStream = stream;
        }

        internal int ReadBits(int count)
        {
            TotalBits += count;

            int needed = count - (bitsLoaded - bitsUsed);
            while (needed > 0)
            {
                // At end of stream ReadByte returns -1, and the checked cast then throws
                // OverflowException instead of loading bits.
                bitBuffer |= checked((uint)baseStream.ReadByte()) << bitsLoaded;
                bitsLoaded += 8;
                needed -= 8;
            }

            // Example: after ReadBits(3) on a fresh reader, ReadBits(7) loads a second byte and
            // takes bits 3 to 9, then the shift below leaves 6 bits.
            int result = (int)(bitBuffer >> bitsUsed) & ((1 << count) - 1);
            bitsUsed += count;

            if (bitsLoaded == bitsUsed)
            {
                bitsLoaded = bitsUsed = 0;
                bitBuffer = 0u;
                return result;
            }

            if (bitsUsed >= 8)
            {
                bitBuffer >>= bitsUsed;
                bitsLoaded -= bitsUsed;
                bitsUsed = 0;
            }

            return result;
        }

        internal void DiscardBuffered()
        {
            if (bitsLoaded != bitsUsed)
            {
                // Leftover bits count as consumed, so TotalBits lands on a byte boundary.
                TotalBits += bitsLoaded - bitsUsed;
            }

            bitsLoaded = bitsUsed = 0;
            bitBuffer = 0u;
        }

        internal void ReadRaw(byte[] buffer, int offset, int count)
        {
            int read = baseStream.Read(buffer, offset, count);
            TotalBits += read << 3;
        }
    }

    private sealed partial class CopyState
    {
        private byte[] window;
        private int writePos;
        internal int Size;
        internal long TotalWritten;

        internal CopyState(int size)
        {
            Size = size;
            window = new byte[size];
        }

        internal void Write(byte value)
        {
            window[writePos++] = value;
            // Wraps to zero, while TotalWritten keeps counting past Size.
            if (writePos >= Size)
            {
                writePos = 0;
            }

            TotalWritten++;
        }
    }
}
