/*
 * Maps a value to a code, its extra-bit count and its remainder by a floor binary search over a
 * sorted base table, with length codes offset by 257. It also gives extra-bit counts for symbols
 * 16 to 18 and passes table building to CodeBuilder.SortByBit.
 */
using System;

internal sealed partial class InflateTables
{
	internal static readonly int[] LengthBases;
	internal static readonly int[] LengthExtraBits;
	internal static readonly int[] CodeLengthOrder;
	internal static readonly int[] DistanceExtraBits;

	internal static void DecodeFirst(int value, out int code, out int extraValue, out int extraBits)
	{
		int index = Array.BinarySearch<int>(InflateTables.LengthBases, value);
		if (index < 0)
		{
			// On a miss, ~index is the position of the first larger entry, so ~index - 1 picks the
			// greatest base not above value. A value below the first base gives -1, and the array
			// reads that follow throw.
			index = ~index - 1;
		}
		code = index + 257;
		extraBits = InflateTables.LengthExtraBits[index];
		extraValue = value - InflateTables.LengthBases[index];
	}

	internal static void DecodeSecond(int value, out int code, out int extraValue, out int extraBits)
	{
		int index = Array.BinarySearch<int>(InflateTables.CodeLengthOrder, value);
		if (index < 0)
		{
			index = ~index - 1;
		}
		code = index;
		extraBits = InflateTables.DistanceExtraBits[index];
		extraValue = value - InflateTables.CodeLengthOrder[index];
	}

	internal static int[] BuildCodeTable(int[] lengths, int bits)
	{
		return InflateTables.CodeBuilder.SortByBit(lengths, bits);
	}

	internal static int[] BuildMax15Table(int[] lengths)
	{
		return InflateTables.CodeBuilder.SortByBit(lengths, 15);
	}

	/// <summary>
	/// Only symbols 16, 17 and 18 carry extra bits, taking 2, 3 and 7 of them.
	/// </summary>
	internal static int GetCodeLengthExtraBits(int symbol)
	{
		if (symbol == 16)
		{
			return 2;
		}
		if (symbol != 17)
		{
			if (symbol != 18)
			{
				return 0;
			}
			return 7;
		}
		else
		{
			return 3;
		}
	}
}
