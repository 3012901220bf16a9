internal sealed partial class InflateTables
{
    /// <summary>
    /// Unlike the readonly fields below, these three may be reassigned by any code in the assembly
    /// after type initialization.
    /// </summary>
    internal static Cell2[] LiteralSymbols;
    internal static Cell2[] DistanceSymbols;
    internal static TreePair FixedTree;
    internal static readonly int[] FixedLengths;
    internal static readonly int[] LengthBases;
    internal static readonly int[] LengthExtraBits;
    internal static readonly int[] CodeLengthOrder;
    internal static readonly int[] DistanceExtraBits;
}
