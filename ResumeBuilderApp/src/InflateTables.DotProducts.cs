internal sealed partial class InflateTables
{
    internal static Cell2[] LiteralSymbols;
    internal static Cell2[] DistanceSymbols;

    /// <summary>
    /// Sums a[i]*b[i] over a's length, so b needs at least that many entries; {1,2} and {3,4} give
    /// 11.
    /// </summary>
    internal static int DotProduct(int[] a, int[] b)
    {
        int c = 0;
        for (int i = 0; i < a.Length; i++)
        {
            c += a[i] * b[i];
        }
        return c;
    }

    /// <summary>
    /// Weights a by LiteralSymbols' Column values and b by DistanceSymbols' Column values, then
    /// adds both sums; both tables must be set and at least as long.
    /// </summary>
    internal static int WeightedDotProduct(int[] a, int[] b)
    {
        int p = 0;
        for (int r = 0; r < a.Length; r++)
        {
            p += a[r] * LiteralSymbols[r].Column;
        }
        for (int s = 0; s < b.Length; s++)
        {
            p += b[s] * DistanceSymbols[s].Column;
        }
        return p;
    }
}
