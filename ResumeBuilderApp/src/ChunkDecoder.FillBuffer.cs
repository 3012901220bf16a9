/*
 * Copies pending repeated bytes from the output window into the caller's buffer, advancing offset
 * and count.
 */
using System;

internal sealed partial class ChunkDecoder
{
    public sealed partial class ByteCursor
    {
        private void FillBuffer(byte[] buffer, ref int offset, ref int count)
        {
            // currentState carries the unfinished run across calls: 10 pending with count 4 copies
            // 4 and leaves 6.
            var length = Math.Min(currentState, count);
            currentState = currentState - length;
            count -= length;

            var chunk = outputWindow.CopySegments(matchLength, Math.Min(length, matchLength));
            // A chunk shorter than length repeats whole: with a 3-byte chunk and length 4, one
            // full copy, then 1 byte.
            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                length -= chunk.Length;
                offset += chunk.Length;
                outputWindow.WriteBytes(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset += length;
            outputWindow.WriteBytes(chunk, 0, length);
        }
    }
}
