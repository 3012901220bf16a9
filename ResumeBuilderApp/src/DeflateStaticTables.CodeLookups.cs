/*
 * Converts DEFLATE lengths and distances to symbol codes with extra-bit offsets, using parallel
 * base and extra-bit tables; the binary searches need each base table sorted ascending.
 */
using System;

internal sealed partial class DeflateStaticTables
{
	internal static readonly int[] LengthBases;

	internal static readonly int[] LengthExtraBits;

	internal static readonly int[] DistanceBases;

	internal static readonly int[] DistanceExtraBits;

	internal static void GetLengthCode(int symbol, out int lengthBase, out int extraBits)
	{
		// Length symbols start at 257, so symbol 257 reads entry 0.
		lengthBase = DeflateStaticTables.LengthBases[symbol - 257];
		extraBits = DeflateStaticTables.LengthExtraBits[symbol - 257];
	}

	internal static void FindLengthCode(int length, out int code, out int extraValue, out int extraBits)
	{
		int index = Array.BinarySearch<int>(DeflateStaticTables.LengthBases, length);
		if (index < 0)
		{
			// On a miss, one less than the insertion point picks the largest base not above
			// length; with bases 11 and 13, length 12 gives base 11, extraValue 1. Below the first
			// base, index becomes -1 and the read throws.
			index = ~index - 1;
		}
		code = index + 257;
		extraValue = length - DeflateStaticTables.LengthBases[index];
		extraBits = DeflateStaticTables.LengthExtraBits[index];
	}

	internal static void FindDistanceCode(int distance, out int code, out int extraValue, out int extraBits)
	{
		int index = Array.BinarySearch<int>(DeflateStaticTables.DistanceBases, distance);
		if (index < 0)
		{
			index = ~index - 1;
		}
		// Distance codes start at zero, so the index is the code.
		code = index;
		extraValue = distance - DeflateStaticTables.DistanceBases[index];
		extraBits = DeflateStaticTables.DistanceExtraBits[index];
	}

	internal static int[] ReverseCodes(int[] values, int bits)
	{
		return DeflateStaticTables.BitReverser.SortByKey(values, bits);
	}

	internal static int[] ReverseMaxCodes(int[] values)
	{
		return DeflateStaticTables.BitReverser.SortByKey(values, 15);
	}

	internal static int GetRepeatExtraBits(int symbol)
	{
		// Repeat symbols 16, 17 and 18 carry 2, 3 and 7 extra bits; others none.
		switch (symbol)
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
}
