internal sealed partial class DeflateStaticTables {
    /// <summary>
    /// Assigns canonical Huffman codes: each entry's Max is read as its bit length and its Min
    /// receives the code.
    /// </summary>
    internal static void AssignRanks(Range[] ranges) {
        int maxLength = ranges[0].Max;
        for (int i = 1; i < ranges.Length; i++) {
            if (maxLength < ranges[i].Max) {
                maxLength = ranges[i].Max;
            }
        }

        int[] lengthCounts = new int[maxLength + 1];
        for (int i = 0; i < ranges.Length; i++) {
            lengthCounts[ranges[i].Max]++;
        }

        int[] nextCodes = new int[maxLength + 1];
        int code = 0;
        // Zeroing the length-0 count keeps zero-length entries from shifting the codes.
        lengthCounts[0] = 0;
        for (int bits = 1; bits <= maxLength; bits++) {
            // Example: lengths {2,1,3,3} give first codes 0, 2 and 6 for lengths 1, 2 and 3.
            code = (code + lengthCounts[bits - 1]) << 1;
            nextCodes[bits] = code;
        }

        for (int i = 0; i < ranges.Length; i++) {
            int length = ranges[i].Max;
            if (length != 0) {
                // Entries of equal length get consecutive codes in array order, so the example
                // yields 2, 0, 6, 7.
                ranges[i].Min = nextCodes[length];
                nextCodes[length]++;
            }
        }
    }
}
