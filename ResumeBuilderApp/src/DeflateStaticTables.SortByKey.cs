/*
 * Assigns each symbol a length from its frequency by sorting the frequencies ascending, dropping
 * the zero ones, computing lengths for the rest, then writing them back by original index, with
 * zero for unused symbols.
 */
using System;

internal sealed partial class DeflateStaticTables
{
	private sealed partial class BitReverser
	{
		internal static int[] SortByKey(int[] frequencies, int limit)
		{
			int[] order = new int[frequencies.Length];
			int[] sorted = new int[frequencies.Length];
			for (int i = 0; i < order.Length; i++)
			{
				order[i] = i;
			}
			Array.Copy(frequencies, sorted, frequencies.Length);
			// order is sorted alongside sorted, so order[k] is the original index of the k-th
			// smallest frequency.
			Array.Sort(sorted, order);
			int skipped = 0;
			while (skipped < sorted.Length && sorted[skipped] == 0)
			{
				skipped++;
			}
			int[] used = new int[sorted.Length - skipped];
			Array.Copy(sorted, skipped, used, 0, used.Length);
			int[] lengths;
			if (used.Length == 0)
			{
				lengths = new int[0];
			}
			else if (used.Length == 1)
			{
				lengths = new int[1] { 1 };
			}
			else
			{
				lengths = Decompose(used, limit);
			}
			int[] result = new int[frequencies.Length];
			for (int m = 0; m < lengths.Length; m++)
			{
				// The offset by skipped is needed because lengths covers only the nonzero tail.
				result[order[m + skipped]] = lengths[m];
			}
			return result;
		}
	}
}
