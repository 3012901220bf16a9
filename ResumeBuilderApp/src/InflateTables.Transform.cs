internal sealed partial class InflateTables
{
    private sealed partial class CodeBuilder
    {
        /// <summary>
        /// Computes a code length for each symbol, capped at maxBits. Each level pairs adjacent
        /// items of the level below into packages and combines them with the original weights
        /// through Merge. The walk back down then counts how often each symbol is picked.
        /// </summary>
        private static int[] Transform(int[] weights, int maxBits)
        {
            int symbolCount = weights.Length;
            int[][] levels = new int[maxBits][];
            levels[0] = weights;

            // The last item of an odd-length list is left unpaired. For example, 5 weights give 2
            // packages.
            int[] packages = new int[weights.Length / 2];
            for (int i = 0; i < packages.Length; i++)
            {
                packages[i] = weights[i * 2] + weights[i * 2 + 1];
            }

            for (int level = 1; level < maxBits; level++)
            {
                int[] merged = Merge(packages, weights);
                levels[level] = merged;
                packages = new int[merged.Length / 2];
                for (int i = 0; i < packages.Length; i++)
                {
                    packages[i] = merged[i * 2] + merged[i * 2 + 1];
                }
            }

            int[] lengths = new int[symbolCount];
            // The top level selects 2*(n-1) items. Each package picked there requires two items
            // from the level below, so packageCount becomes the next level's active.
            int active = symbolCount - 1;
            for (int level = maxBits - 1; level >= 0; level--)
            {
                int[] items = levels[level];
                int packageCount = 0;
                int leaf = 0;
                for (int i = 0; i < active * 2; i++)
                {
                    // Leaves are matched by value and in order, so a picked leaf adds one bit to
                    // that symbol's length.
                    if (leaf < weights.Length && weights[leaf] == items[i])
                    {
                        lengths[leaf]++;
                        leaf++;
                    }
                    else
                    {
                        packageCount++;
                    }
                }
                active = packageCount;
            }

            return lengths;
        }
    }
}
