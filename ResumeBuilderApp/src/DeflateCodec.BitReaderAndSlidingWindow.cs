using System;
using System.IO;

internal sealed partial class DeflateCodec
{
    private sealed class BitReader
    {
        /// <summary>
        /// Holds loaded bits least-significant first; bit `bitCount` is the next one to be
        /// returned.
        /// </summary>
        private uint bitBuffer;
        private int bitCount;
        private int bitsLoaded;
        private Stream source;
        internal long TotalBits;
        internal BitReader(Stream stream)
        {
            this.source = stream;
        }
        internal int ReadBits(int count)
        {
            TotalBits += count;
            // Loads just enough whole bytes to cover the request. For example, with 8 bits loaded,
            // 6 consumed and count 3, one byte is needed and it is shifted in at bit 8. At end of
            // stream, ReadByte returns -1 and the checked cast throws OverflowException.
            for (int missing = count - (bitsLoaded - bitCount); missing > 0; missing -= 8)
            {
                bitBuffer |= checked((uint)source.ReadByte()) << bitsLoaded;
                bitsLoaded += 8;
            }
            int num = (int)(bitBuffer >> bitCount) & (1 << count) - 1;
            bitCount += count;
            if (bitsLoaded == bitCount)
            {
                bitsLoaded = bitCount = 0;
                bitBuffer = 0u;
                return num;
            }
            // Drops consumed bits once a whole byte or more is used up. In the example above,
            // bitCount becomes 9, so the buffer shifts right by 9 and 7 bits stay loaded.
            if (bitCount >= 8)
            {
                bitBuffer >>= bitCount;
                bitsLoaded -= bitCount;
                bitCount = 0;
            }
            return num;
        }
        internal void AlignToByte()
        {
            // Counts the skipped rest of the current byte in TotalBits before discarding it.
            if (bitsLoaded != bitCount)
            {
                TotalBits += bitsLoaded - bitCount;
            }
            bitsLoaded = bitCount = 0;
            bitBuffer = 0u;
        }
        internal void ReadRaw(byte[] data, int offset, int count)
        {
            // Reads straight from the stream, so it relies on AlignToByte having emptied the bit
            // buffer first. TotalBits counts only the bytes the stream actually returns.
            int num = source.Read(data, offset, count);
            TotalBits += (long)(num << 3);
        }
    }
    private sealed class SlidingWindow
    {
        private byte[] buffer;
        /// <summary>
        /// The next index to write to, which wraps to 0 at Size.
        /// </summary>
        private int position;
        internal int Size;
        internal long TotalWritten;
        internal SlidingWindow(int size)
        {
            this.Size = size;
            this.buffer = new byte[size];
        }
        internal void WriteByte(byte value)
        {
            this.buffer[this.position++] = value;
            if (this.position >= this.Size)
            {
                this.position = 0;
            }
            this.TotalWritten += 1L;
        }
        internal void WriteBlock(byte[] data, int offset, int count)
        {
            this.TotalWritten += (long)count;
            if (count >= this.Size)
            {
                System.Array.Copy(data, offset, this.buffer, 0, this.Size);
                this.position = 0;
                return;
            }
            if (this.position + count <= this.Size)
            {
                System.Array.Copy(data, offset, this.buffer, this.position, count);
                this.position += count;
                if (this.position == this.Size)
                {
                    this.position = 0;
                }
                return;
            }
            // The block is split across the wrap. For example, with Size 8, position 6 and count
            // 5, two bytes fill indexes 6–7, three bytes go to 0–2, and position becomes 3.
            int firstPart = this.Size - this.position;
            System.Array.Copy(data, offset, this.buffer, this.position, firstPart);
            int secondPart = this.position + count - this.Size;
            System.Array.Copy(data, offset + firstPart, this.buffer, 0, secondPart);
            this.position = secondPart;
        }
    }
}
