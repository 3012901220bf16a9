/*
 * Copies a run of earlier bytes out of a circular window, given how far back the run starts and
 * how long it is. The run comes back as a new array.
 */
using System;

internal sealed partial class ChunkDecoder
{
    private sealed partial class CopyState
    {
        internal byte[] CopySegments(int distance, int length)
        {
            byte[] result = new byte[length];
            // No wrap is needed here: writePos 10, distance 4 and length 3 copy indices 6 to 8.
            if (writePos >= distance)
            {
                Array.Copy(window, writePos - distance, result, 0, length);
            }
            else
            {
                int tail = distance - writePos;
                // The start lies tail bytes before the window's end; when the whole run fits
                // there, one copy is enough.
                if (tail >= length)
                {
                    Array.Copy(window, Size - tail, result, 0, length);
                }
                else
                {
                    // Run wraps: writePos 2, distance 5 gives tail 3, so length 4 takes 3 bytes
                    // from the window's end, then 1 from index 0.
                    Array.Copy(window, Size - tail, result, 0, tail);
                    Array.Copy(window, 0, result, tail, length - tail);
                }
            }
            return result;
        }

        internal void WriteBytes(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException("The window of the hidden string table resource is not part of this app.");
        }
    }
}
