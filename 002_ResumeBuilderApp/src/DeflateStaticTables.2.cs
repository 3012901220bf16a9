using System;
using Aspose.Words;
using Aspose.Words.Drawing;

internal sealed partial class DeflateStaticTables
{
	internal static Range[] LiteralTree;
	internal static Range[] DistanceTree;
	internal static NodePair2 FixedTables;
	/// <summary>
	/// Readonly fixes only these array references; their elements stay writable and shared
	/// process-wide.
	/// </summary>
	internal static readonly int[] CodeLengthSymbols;
	internal static readonly int[] LengthBases;
	internal static readonly int[] LengthExtraBits;
	internal static readonly int[] DistanceBases;
	internal static readonly int[] DistanceExtraBits;
}
