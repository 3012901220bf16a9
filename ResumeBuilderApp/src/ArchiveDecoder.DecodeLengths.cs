internal sealed partial class ArchiveDecoder {
    /// <summary>
    /// Run-length encodes count code lengths from offset into DEFLATE code-length symbols; each
    /// repeat symbol is followed by its extra value as a separate entry.
    /// </summary>
    internal static int[] Decode(int[] lengths, int offset, int count) {
        IntBuffer buffer = new IntBuffer();
        int position = 0;
        while (position < count) {
            int value = lengths[offset + position];
            if (value == 0) {
                int run = 1;
                // Zero runs stop at 138, the most symbol 18 covers; for example, 12 zeros give 18
                // then 1.
                while (position + run < count && run < 138 && lengths[offset + position + run] == 0) {
                    run++;
                }
                // One or two zeros are written as literal zeros.
                if (run < 3) {
                    for (int i = 0; i < run; i++) {
                        buffer.Add(0);
                    }
                } else if (run < 11) {
                    buffer.Add(17);
                    buffer.Add(run - 3);
                } else {
                    buffer.Add(18);
                    buffer.Add(run - 11);
                }
                position += run;
            } else {
                buffer.Add(value);
                position++;
                int repeat = 0;
                // Repeats are capped at 6, symbol 16's range; fewer than 3 are left for later
                // passes to write as literals.
                while (position + repeat < count && repeat < 6 && lengths[offset + position + repeat] == value) {
                    repeat++;
                }
                if (repeat >= 3) {
                    // For example, 5,5,5,5,5 gives 5 then 16,1.
                    buffer.Add(16);
                    buffer.Add(repeat - 3);
                    position += repeat;
                }
            }
        }
        return buffer.ToArray();
    }
}
