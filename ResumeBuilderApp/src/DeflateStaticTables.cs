internal sealed partial class DeflateStaticTables
{
	internal static Range[] LiteralTree;
	internal static Range[] DistanceTree;
	internal static NodePair2 FixedTables;
	internal static readonly int[] CodeLengthSymbols;
	internal static readonly int[] LengthBases;
	internal static readonly int[] LengthExtraBits;
	internal static readonly int[] DistanceBases;
	internal static readonly int[] DistanceExtraBits;

	static DeflateStaticTables()
	{
		// Length entries 0–7 keep zero extra bits; from index 8, every four entries add one bit,
		// so 8–11 get 1 and 24–27 get 5, while index 28 (length 258) stays 0 because the loop
		// stops before it.
		LengthExtraBits = new int[29];
		LengthBases = new int[] { 3, 4, 5, 6, 7, 8, 9, 10, 11, 13, 15, 17, 19, 23, 27, 31, 35, 43, 51, 59, 67, 83, 99, 115, 131, 163, 195, 227, 258 };
		// Order in which code-length code lengths appear in a dynamic block header.
		CodeLengthSymbols = new int[] { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

		int lengthExtra = 0;
		for (int i = 8; i < 28; i++)
		{
			if (i % 4 == 0)
			{
				lengthExtra++;
			}
			LengthExtraBits[i] = lengthExtra;
		}

		DistanceBases = new int[] { 1, 2, 3, 4, 5, 7, 9, 13, 17, 25, 33, 49, 65, 97, 129, 193, 257, 385, 513, 769, 1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577 };
		DistanceExtraBits = new int[30];

		int distanceExtra = 0;
		// Distances 0–3 keep zero extra bits; each pair from index 4 adds one, ending with 13 bits
		// at indices 28–29.
		for (int i = 4; i < 30; i++)
		{
			if (i % 2 == 0)
			{
				distanceExtra++;
			}
			DistanceExtraBits[i] = distanceExtra;
		}

		LiteralTree = new Range[288];
		// Min holds each symbol's fixed code and Max its bit length, e.g. literal 0 gets 8-bit
		// code 48 and literal 144 gets 9-bit code 400.
		for (int i = 0; i <= 143; i++)
		{
			LiteralTree[i].Min = 48 + i;
			LiteralTree[i].Max = 8;
		}
		for (int i = 144; i <= 255; i++)
		{
			LiteralTree[i].Min = 400 + i - 144;
			LiteralTree[i].Max = 9;
		}
		for (int i = 256; i <= 279; i++)
		{
			LiteralTree[i].Min = i - 256;
			LiteralTree[i].Max = 7;
		}
		for (int i = 280; i <= 287; i++)
		{
			LiteralTree[i].Min = 192 + i - 280;
			LiteralTree[i].Max = 8;
		}

		DistanceTree = new Range[32];
		for (int i = 0; i <= 31; i++)
		{
			DistanceTree[i].Min = i;
			DistanceTree[i].Max = 5;
		}

		// Runs last because both trees must already be filled.
		FixedTables = CreateTables(LiteralTree, DistanceTree);
	}

	public DeflateStaticTables()
	{
	}

	internal static NodePair2 CreateTables(Range[] literals, Range[] distances)
	{
		return new NodePair2 { First = BuildCodeTable(literals), Second = BuildCodeTable(distances) };
	}

	internal static void GetLengthCode(int a, out int di, out int dk)
	{
		// Symbols run from 257; for example, 265 maps to index 8, giving base length 11 with 1
		// extra bit.
		di = DeflateStaticTables.LengthBases[a - 257];
		dk = DeflateStaticTables.LengthExtraBits[a - 257];
	}

	internal static int[] ReverseCodes(int[] h, int n)
	{
		return DeflateStaticTables.BitReverser.Reverse(h, n);
	}

	internal static int[] ReverseMaxCodes(int[] b)
	{
		// 15 is the longest code length DEFLATE allows.
		return DeflateStaticTables.BitReverser.Reverse(b, 15);
	}

	internal static int GetRepeatExtraBits(int a)
	{
		// Symbols 16, 17 and 18 repeat code lengths and read 2, 3 and 7 extra bits.
		switch (a)
		{
			case 16:
				return 2;
			case 17:
				return 3;
			case 18:
				return 7;
			default:
				return 0;
		}
	}

	private sealed partial class BitReverser
	{
		public BitReverser()
		{
		}
	}

	private struct SymbolCode
	{
		internal Range Entry;
		internal ushort Length;
	}
}
