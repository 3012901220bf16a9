internal sealed partial class InflateTables
{
  internal static readonly int[] LengthBases;
  internal static readonly int[] LengthExtraBits;

  /// <summary>
  /// Recursively splits the entries by their next bit, where code holds the bits taken so far and
  /// depth their count; an entry whose a and b equal these becomes a leaf carrying its Length.
  /// </summary>
  private static HuffmanNode BuildTree(HuffmanEntry[] entries, int count, int code, int depth)
  {
    HuffmanEntry[] zeros = new HuffmanEntry[count];
    HuffmanEntry[] ones = new HuffmanEntry[count];
    int zeroCount = 0;
    int oneCount = 0;

    HuffmanNode node = new HuffmanNode();
    node.IsLeaf = false;

    for (int i = 0; i < count; i++)
    {
      HuffmanEntry entry = entries[i];
      // Other entries branch on bit b - depth - 1; for a = 5 (101) and b = 3 at depth 0, a shift
      // of 2 gives 1, so the entry goes to ones.
      if (entry.Symbol.a == code && entry.Symbol.b == depth)
      {
        node.IsLeaf = true;
        node.Symbol = entry.Length;
      }
      else if (((entry.Symbol.a >> (entry.Symbol.b - depth - 1)) & 1) != 0)
      {
        ones[oneCount++] = entry;
      }
      else
      {
        zeros[zeroCount++] = entry;
      }
    }

    if (node.IsLeaf)
      return node;

    // Split the remaining entries by their next bit
    if (zeroCount > 0)
      node.Left = BuildTree(zeros, zeroCount, code << 1, depth + 1);
    if (oneCount > 0)
      node.Right = BuildTree(ones, oneCount, (code << 1) | 1, depth + 1);

    return node;
  }

  internal static void GetLengthInfo(int code, out int baseLength, out int extraBits)
  {
    // Both tables are indexed from 257, so code 257 reads index 0.
    baseLength = LengthBases[code - 257];
    extraBits = LengthExtraBits[code - 257];
  }
}
