/*
 * Gives each symbol a length from its frequency: sort frequencies while tracking original indices,
 * drop leading zeros, compute lengths for the rest, then scatter them back by index.
 */
using System;

internal sealed partial class InflateTables
{
    private sealed partial class CodeBuilder
    {
        internal static int[] SortByKeys(int[] frequencies, int maxLength)
        {
            int[] indices = new int[frequencies.Length];
            int[] sorted = new int[frequencies.Length];
            for (int i = 0; i < indices.Length; i++)
            {
                indices[i] = i;
            }
            Array.Copy(frequencies, sorted, frequencies.Length);
            // Sorting the keys reorders indices in step, so indices[k] names the symbol whose
            // frequency is sorted[k].
            Array.Sort<int, int>(sorted, indices);

            int start = 0;
            // Symbols skipped here keep length 0 in the result.
            while (start < sorted.Length && sorted[start] == 0)
            {
                start++;
            }

            int[] used = new int[sorted.Length - start];
            Array.Copy(sorted, start, used, 0, used.Length);

            int[] lengths;
            if (used.Length == 0)
            {
                lengths = new int[0];
            }
            else if (used.Length == 1)
            {
                // A lone used symbol still gets length 1.
                lengths = new int[] { 1 };
            }
            else
            {
                lengths = b(used, maxLength);
            }

            int[] result = new int[frequencies.Length];
            for (int x = 0; x < lengths.Length; x++)
            {
                // Example: frequencies {0,5,3} sort to {0,3,5} with indices {0,2,1} and start 1,
                // so lengths[0] lands at result[2].
                result[indices[x + start]] = lengths[x];
            }
            return result;
        }
    }
}
