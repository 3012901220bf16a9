internal sealed partial class DeflateCodec {
  public sealed partial class DeflateDecoder {
    /// <summary>
    /// Reads a dynamic block header: the literal, distance and code-length counts, then the
    /// code-length code's own lengths. It builds a tree from those lengths and decodes one combined
    /// run of literal and distance lengths. That run is split into two Range tables, and each is
    /// passed to AssignRanks.
    /// </summary>
    private void ReadDynamicTables(DeflateCodec.BitReader reader, out Range[] literalRanges, out Range[] distanceRanges){
      // Five bits give 0 to 31, so 257 to 288 literal codes.
      int literalCount = reader.ReadBits(5) + 257;
      int distanceCount = reader.ReadBits(5) + 1;
      // Four bits give 4 to 19 entries, which fits the 19-slot array below.
      int codeLengthCount = reader.ReadBits(4) + 4;

      int[] codeLengths = new int[19];
      int[] order = DeflateStaticTables.CodeLengthSymbols;
      // Entries are stored in the permuted order, and any slot not read stays zero.
      for (int i = 0; i < codeLengthCount; i++) {
        codeLengths[order[i]] = reader.ReadBits(3);
      }

      CodeNode codeLengthTree = DeflateStaticTables.BuildLayout(DeflateStaticTables.BuildItems(codeLengths));
      // One run is decoded for both tables, so the split at literalCount follows it.
      int[] lengths = BuildSequence(reader, codeLengthTree, literalCount + distanceCount);

      literalRanges = new Range[literalCount];
      for (int i = 0; i < literalCount; i++) {
        literalRanges[i].Max = lengths[i];
      }
      DeflateStaticTables.AssignRanks(literalRanges);

      distanceRanges = new Range[distanceCount];
      for (int i = 0; i < distanceCount; i++) {
        distanceRanges[i].Max = lengths[i + literalCount];
      }
      DeflateStaticTables.AssignRanks(distanceRanges);
    }
  }
}
