internal sealed partial class InflateTables {
    internal static HuffmanNode BuildRecords(Cell2[] cells) {
        InflateTables.HuffmanEntry[] entries = new InflateTables.HuffmanEntry[cells.Length];
        int count = 0;
        for (int index = 0; index < cells.Length; index++) {
            // Cells whose Column is zero or negative get no entry, so only cells with a positive
            // Column are passed on.
            if (cells[index].Column <= 0) {
                continue;
            }
            InflateTables.HuffmanEntry entry = default(InflateTables.HuffmanEntry);
            // Length stores the cell's position in the input array, cast to ushort.
            entry.Length = (ushort)index;
            entry.Symbol = cells[index];
            entries[count++] = entry;
        }
        // Only the first count slots of entries are filled.
        return BuildTree(entries, count, 0, 0);
    }
}
