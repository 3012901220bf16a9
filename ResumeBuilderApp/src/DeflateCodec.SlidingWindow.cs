/*
 * Copies length bytes that begin distance bytes behind the write position in the circular window,
 * wrapping past the buffer end when needed.
 */
using System;

internal sealed partial class DeflateCodec
{
    private sealed partial class SlidingWindow
    {
        internal byte[] ReadBlock(int distance, int length)
        {
            byte[] result = new byte[length];

            if (position >= distance)
            {
                Array.Copy(buffer, position - distance, result, 0, length);
                return result;
            }

            // tail counts how many of the wanted bytes sit before index 0, at the buffer's end.
            int tail = distance - position;

            if (tail >= length)
            {
                Array.Copy(buffer, Size - tail, result, 0, length);
                return result;
            }

            // With position 10, distance 30 and length 25, tail is 20, so 20 bytes come from the
            // buffer's end, then 5 from index 0.
            Array.Copy(buffer, Size - tail, result, 0, tail);
            Array.Copy(buffer, 0, result, tail, length - tail);
            return result;
        }
    }
}
