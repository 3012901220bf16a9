internal sealed partial class DeflateCodec
{
    public sealed partial class DeflateDecoder
    {
        /// <summary>
        /// Decodes one distance symbol, then returns its base from the table plus any extra bits
        /// read right after it.
        /// </summary>
        private static int ComputeTotal(BitReader reader, CodeNode tree)
        {
            int symbol = DecodeSymbol(reader, tree);
            int extraBits = DeflateStaticTables.DistanceExtraBits[symbol];
            int distance = DeflateStaticTables.DistanceBases[symbol];
            // With zero extra bits, no further bits are consumed.
            if (extraBits <= 0)
            {
                return distance;
            }
            int extra = reader.ReadBits(extraBits);
            // For example, base 5 with extra value 1 gives 6.
            return distance + extra;
        }
    }
}
