internal sealed partial class ChunkDecoder
{
    public sealed partial class ByteCursor
    {
        /// <summary>
        /// Reads three header counts, then the code lengths in the order OffsetsA gives, builds a
        /// tree from them, and decodes one run of lengths that is split between the two tables.
        /// </summary>
        private void ReadDynamicTables(BitReader reader, out Span2[] literalTable, out Span2[] distanceTable)
        {
            // Each count is a read field plus a floor. A 5-bit field of 0 gives 257 literal
            // entries and 1 distance entry; a 4-bit field of 15 gives 19 code lengths, which fills
            // every slot of codeLengths.
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;

            // Slots not named by the first codeLengthCount entries of order stay 0.
            int[] codeLengths = new int[19];
            int[] order = ArchiveDecoder.OffsetsA;
            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengths[order[i]] = reader.ReadBits(3);
            }

            TreeNode codeLengthTree = ArchiveDecoder.BuildBatch(ArchiveDecoder.BuildRecords(codeLengths));
            // One call returns literalCount + distanceCount lengths. The first literalCount go to
            // the literal table and the rest to the distance table.
            int[] lengths = Decompress(reader, codeLengthTree, literalCount + distanceCount);

            literalTable = new Span2[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                literalTable[i].End = lengths[i];
            }
            ArchiveDecoder.Decode(literalTable);

            distanceTable = new Span2[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distanceTable[i].End = lengths[i + literalCount];
            }
            ArchiveDecoder.Decode(distanceTable);
        }
    }
}
