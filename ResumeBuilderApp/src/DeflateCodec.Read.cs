internal sealed partial class DeflateCodec {
    public sealed partial class DeflateDecoder {
        /// <summary>
        /// Copies bytes until count is reached; it returns less only after TryAdvance fails.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count) {
            if (count == 0) {
                return 0;
            }
            // Once this flag is set, every later call returns 0.
            if (this.isStored) {
                return 0;
            }
            int total = 0;
            while (total < count) {
                // A negative literalLength means the current section is spent; a false TryAdvance
                // sets the flag and ends reading.
                while (this.literalLength < 0 && !this.isStored) {
                    this.isStored = !this.TryAdvance();
                }
                if (this.isStored) {
                    break;
                }
                int read = this.ReadInto(buffer, offset + total, count - total);
                total += read;
                // An empty read forces TryAdvance on the next pass.
                if (read <= 0) {
                    this.literalLength = -1;
                }
            }
            return total;
        }
    }
}
