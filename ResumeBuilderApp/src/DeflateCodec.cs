/*
 * Decodes data from one stream into another: Transform wraps the input in a DeflateDecoder, which
 * reads it through a BitReader and keeps its block state and sliding window between reads, then
 * copies the decoded bytes to the output in chunks.
 */
using System.IO;

internal sealed partial class DeflateCodec
{
    public static void Transform(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        DeflateCodec.DeflateDecoder decoder = new DeflateCodec.DeflateDecoder(input);
        int read;
        // Only the count that Read returns is written, so a short last chunk is copied exactly;
        // the loop ends at the first result of zero or less.
        while ((read = decoder.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, read);
        }
    }

    internal static int MapLengthCode(int code)
    {
        // Seven listed codes map to distinct values from 0 to 7 with 6 unused; every other code,
        // including negatives, yields -1.
        switch (code)
        {
            case 89:
                return 4;
            case 91:
                return 3;
            case 92:
                return 5;
            case 93:
                return 7;
            case 94:
                return 1;
            case 95:
                return 0;
            case 97:
                return 2;
            default:
                return -1;
        }
    }

    public sealed partial class DeflateDecoder
    {
        private DeflateCodec.BitReader reader;

        private NodePair2 tables;

        private bool isFinal;

        private int blockType;

        private long remaining;

        private long bytesWritten;

        private bool isStored;

        private int storedRemaining;

        private bool endOfBlock;

        /// <summary>
        /// Each decoder creates its own window when it is constructed, so it is never shared
        /// between decoders.
        /// </summary>
        private DeflateCodec.SlidingWindow window = new DeflateCodec.SlidingWindow(32768 + 1);

        private int literalLength = -1;

        private int distance = -1;

        public DeflateDecoder(Stream input)
        {
            reader = new DeflateCodec.BitReader(input);
        }
    }
}
