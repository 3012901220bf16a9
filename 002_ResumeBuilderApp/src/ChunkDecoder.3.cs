internal sealed partial class ChunkDecoder {
    /// <summary>
    /// Neither stream is flushed or closed here, so the caller keeps ownership of both.
    /// </summary>
    public static void Copy(System.IO.Stream input, System.IO.Stream output) {
        byte[] buffer = new byte[4096];
        ByteCursor cursor = new ByteCursor(input);
        int read;
        // A count of zero or less ends the copy, and each pass writes only the first read bytes of
        // the buffer.
        while ((read = cursor.ReadChunk(buffer, 0, buffer.Length)) > 0) {
            output.Write(buffer, 0, read);
        }
    }
    public ChunkDecoder() {
    }

    public sealed partial class ByteCursor {
        private BitReader bitReader;
        private NodePair tables;

        private CopyState window = new CopyState(32769);
        private bool lastBlock;
        private int copyLength = -1;
        private int copyDistance = -1;
        private int state;
        private long totalIn;
        private long totalOut;
        private bool finished;
        private int storedRemaining;
        private bool headerRead;
        public ByteCursor(System.IO.Stream input) {
            bitReader = new BitReader(input);
        }
    }
}
