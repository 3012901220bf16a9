internal sealed partial class ChunkDecoder {
    /// <summary>
    /// Copies input to output in blocks of up to 4096 bytes read through a ByteCursor, writing each
    /// block in the order ReadChunk returns it.
    /// </summary>
    public static void Copy(System.IO.Stream input, System.IO.Stream output) {
        byte[] buffer = new byte[4096];
        ByteCursor cursor = new ByteCursor(input);
        int read;
        // A return of zero or less ends the loop, so an empty input writes nothing.
        while ((read = cursor.ReadChunk(buffer, 0, buffer.Length)) > 0) {
            output.Write(buffer, 0, read);
        }
    }
    public ChunkDecoder() {
    }

    public sealed partial class ByteCursor {
        /// <summary>
        /// Every call raises NotSupportedException.
        /// </summary>
        private int ReadFromCurrent(byte[] buffer, int offset, int count) {
            throw new System.NotSupportedException("The reader of the hidden string table resource is not part of this app.");
        }
    }
}
