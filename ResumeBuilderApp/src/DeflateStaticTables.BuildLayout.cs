internal sealed partial class DeflateStaticTables
{
    /// <summary>
    /// Each array is laid out independently by BuildLayout and the two results are paired.
    /// </summary>
    internal static NodePair2 CreateTables(Range[] first, Range[] second)
    {
        return new NodePair2 { First = BuildLayout(first), Second = BuildLayout(second) };
    }

    internal static CodeNode BuildLayout(Range[] ranges)
    {
        SymbolCode[] codes = new SymbolCode[ranges.Length];
        int count = 0;
        for (int i = 0; i < ranges.Length; i++)
        {
            // Ranges whose Max is zero or negative get no entry, so codes stays compacted.
            if (ranges[i].Max <= 0)
            {
                continue;
            }

            SymbolCode code = default(SymbolCode);
            // The source index i is stored in Length.
            code.Length = (ushort)i;
            code.Entry = ranges[i];
            codes[count++] = code;
        }

        // Only the first count slots of codes are filled; later slots stay default.
        return BuildTree(codes, count, 0, 0);
    }
}
