/*
 * Builds the static tables of DEFLATE (RFC 1951) compression: the fixed Huffman codes, the length
 * and distance base and extra-bit tables, and the order in which code lengths are sent. The static
 * constructor fills every table on first use and then builds FixedTrees from the fixed codes.
 * Other methods turn symbol frequencies into length-limited code lengths by package-merge, give
 * each length a canonical code, build bit-by-bit decoding trees from those codes, estimate encoded
 * size, and run-length encode a code-length sequence with the repeat symbols 16, 17 and 18.
 */
using System;

internal sealed class DeflateTables2
{
    /// <summary>
    /// Each Pair holds a code in First and its bit length in Second; codes are read most
    /// significant bit first.
    /// </summary>
    internal static Pair[] FixedLiteralCodes;
    internal static Pair[] FixedDistanceCodes;
    internal static NodePair3 FixedTrees;
    internal static readonly int[] CodeLengthOrder;
    internal static readonly int[] LengthBases;
    internal static readonly int[] LengthExtraBits;
    internal static readonly int[] DistanceCodes;
    internal static readonly int[] DistanceExtraBits;

    static DeflateTables2()
    {
        FixedLiteralCodes = new Pair[288];
        FixedDistanceCodes = new Pair[32];

        CodeLengthOrder = new int[] { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

        LengthBases = new int[]
        {
            3, 4, 5, 6, 7, 8, 9, 10, 11, 13, 15, 17, 19, 23, 27, 31,
            35, 43, 51, 59, 67, 83, 99, 115, 131, 163, 195, 227, 258
        };

        // Length codes 257 to 264 and code 285 (length 258) keep 0 extra bits. From index 8 on,
        // each group of four gets one more bit, so indices 8 to 11 get 1 and 24 to 27 get 5.
        LengthExtraBits = new int[29];
        int bits = 0;
        for (int index = 8; index < 28; index++)
        {
            if (index % 4 == 0)
                bits++;
            LengthExtraBits[index] = bits;
        }

        DistanceCodes = new int[]
        {
            1, 2, 3, 4, 5, 7, 9, 13, 17, 25, 33, 49, 65, 97, 129, 193,
            257, 385, 513, 769, 1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577
        };

        // Distance codes 0 to 3 have no extra bits. From index 4 on, each pair adds one bit, so
        // codes 4 and 5 get 1 and codes 28 and 29 get 13.
        DistanceExtraBits = new int[30];
        int distanceBits = 0;
        for (int index = 4; index < 30; index++)
        {
            if (index % 2 == 0)
                distanceBits++;
            DistanceExtraBits[index] = distanceBits;
        }

        // The four ranges give the fixed literal/length code: for example symbol 0 gets the 8-bit
        // code 48, and symbol 256 gets the 7-bit code 0.
        for (int i = 0; i <= 143; i++)
        {
            FixedLiteralCodes[i].First = 48 + i;
            FixedLiteralCodes[i].Second = 8;
        }
        for (int i = 144; i <= 255; i++)
        {
            FixedLiteralCodes[i].First = 400 + i - 144;
            FixedLiteralCodes[i].Second = 9;
        }
        for (int i = 256; i <= 279; i++)
        {
            FixedLiteralCodes[i].First = i - 256;
            FixedLiteralCodes[i].Second = 7;
        }
        for (int i = 280; i <= 287; i++)
        {
            FixedLiteralCodes[i].First = 192 + i - 280;
            FixedLiteralCodes[i].Second = 8;
        }

        for (int i = 0; i <= 31; i++)
        {
            FixedDistanceCodes[i].First = i;
            FixedDistanceCodes[i].Second = 5;
        }

        FixedTrees = BuildTrees(FixedLiteralCodes, FixedDistanceCodes);
    }

    /// <summary>
    /// Estimates the encoded size in bits by multiplying each frequency in a by the matching code
    /// length in b. Both arrays must be the same length.
    /// </summary>
    internal static int ComputeCost(int[] a, int[] b)
    {
        int total = 0;
        for (int i = 0; i < a.Length; i++)
            total += a[i] * b[i];
        return total;
    }

    /// <summary>
    /// a may hold at most 288 entries and b at most 32, the sizes of the fixed tables.
    /// </summary>
    internal static int ComputeFixedCost(int[] a, int[] b)
    {
        int total = 0;
        for (int i = 0; i < a.Length; i++)
            total += a[i] * FixedLiteralCodes[i].Second;
        for (int i = 0; i < b.Length; i++)
            total += b[i] * FixedDistanceCodes[i].Second;
        return total;
    }

    /// <summary>
    /// Gives each symbol a canonical code from its length, as the standard prescribes; it needs at
    /// least one entry. For lengths {2,1,3,3} the counts yield first codes 0, 2 and 6, so the
    /// symbols get codes 2, 0, 6 and 7.
    /// </summary>
    internal static void AssignCodes(Pair[] a)
    {
        int maxLength = a[0].Second;
        for (int i = 1; i < a.Length; i++)
        {
            if (maxLength < a[i].Second)
                maxLength = a[i].Second;
        }

        int[] lengthCounts = new int[maxLength + 1];
        for (int i = 0; i < a.Length; i++)
            lengthCounts[a[i].Second]++;

        int[] nextCodes = new int[maxLength + 1];
        int code = 0;
        // Zeroing the count for length 0 keeps unused symbols from taking up code space.
        lengthCounts[0] = 0;
        for (int length = 1; length <= maxLength; length++)
        {
            // Addition binds tighter than the shift, so this is (code + count) << 1.
            code = code + lengthCounts[length - 1] << 1;
            nextCodes[length] = code;
        }

        for (int i = 0; i < a.Length; i++)
        {
            int length = a[i].Second;
            if (length != 0)
            {
                a[i].First = nextCodes[length];
                nextCodes[length]++;
            }
        }
    }

    internal static NodePair3 BuildTrees(Pair[] a, Pair[] b)
    {
        return new NodePair3 { First = BuildTree(a), Second = BuildTree(b) };
    }

    /// <summary>
    /// Only symbols with a nonzero length go into the tree. Each entry's symbol is its index in a.
    /// </summary>
    internal static TreeNode2 BuildTree(Pair[] a)
    {
        SymbolEntry[] entries = new SymbolEntry[a.Length];
        int count = 0;
        for (int i = 0; i < a.Length; i++)
        {
            if (a[i].Second > 0)
            {
                SymbolEntry entry = default(SymbolEntry);
                entry.Symbol = (ushort)i;
                entry.Code = a[i];
                entries[count++] = entry;
            }
        }
        return BuildTreeNode(entries, count, 0, 0);
    }

    /// <summary>
    /// b is the number of entries in use, c is the code prefix read so far, and d is its length in
    /// bits. An entry whose whole code equals the prefix makes this node a leaf, with its symbol
    /// stored in Weight. Any other entry goes left or right by its next bit, the one at position
    /// length - d - 1 counting from the low end.
    /// </summary>
    private static TreeNode2 BuildTreeNode(SymbolEntry[] a, int b, int c, int d)
    {
        SymbolEntry[] zeroBranch = new SymbolEntry[b];
        SymbolEntry[] oneBranch = new SymbolEntry[b];
        TreeNode2 node = new TreeNode2();
        node.Flag = false;
        int oneCount = 0;
        int zeroCount = 0;

        for (int i = 0; i < b; i++)
        {
            SymbolEntry entry = a[i];
            if (entry.Code.First == c && entry.Code.Second == d)
            {
                node.Flag = true;
                node.Weight = entry.Symbol;
            }
            else if ((entry.Code.First >> entry.Code.Second - d - 1 & 1) != 0)
            {
                oneBranch[oneCount++] = entry;
            }
            else
            {
                zeroBranch[zeroCount++] = entry;
            }
        }

        // In a prefix code, a leaf has no descendants, so the remaining branches are discarded.
        if (node.Flag)
            return node;

        if (zeroCount > 0)
            node.Left = BuildTreeNode(zeroBranch, zeroCount, c << 1, d + 1);
        if (oneCount > 0)
            node.Right = BuildTreeNode(oneBranch, oneCount, c << 1 | 1, d + 1);
        return node;
    }

    /// <summary>
    /// a is a length symbol from 257 to 285. Symbol 265, for example, gives base 11 and 1 extra
    /// bit.
    /// </summary>
    internal static void GetLengthParams(int a, out int b, out int c)
    {
        b = LengthBases[a - 257];
        c = LengthExtraBits[a - 257];
    }

    internal static int[] BuildLengths(int[] a, int b)
    {
        return HuffmanLengthBuilder.ComputeLengths(a, b);
    }

    internal static int[] BuildLiteralLengths(int[] a)
    {
        return HuffmanLengthBuilder.ComputeLengths(a, 15);
    }

    /// <summary>
    /// Gives the number of extra bits that follow each repeat symbol in the code-length alphabet.
    /// </summary>
    internal static int GetRepeatExtraBits(int a)
    {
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

    /// <summary>
    /// Encodes c lengths starting at offset b. Each repeat symbol is followed in the output by its
    /// extra value. Runs of zeros up to 138 long use 17 (3 to 10 zeros) or 18 (11 to 138), and
    /// shorter runs stay literal. For a nonzero value, the value is written once and 16 covers 3 to
    /// 6 following copies. Fewer copies are written as literals on later passes.
    /// </summary>
    internal static int[] RunLengthEncode(int[] a, int b, int c)
    {
        IntList result = new IntList();
        int pos = 0;
        while (pos < c)
        {
            if (a[b + pos] == 0)
            {
                int run = 1;
                while (pos + run < c && run < 138 && a[b + pos + run] == 0)
                    run++;

                if (run < 3)
                {
                    if (run >= 1)
                        result.Add(0);
                    if (run >= 2)
                        result.Add(0);
                }
                else if (run < 11)
                {
                    result.Add(17);
                    result.Add(run - 3);
                }
                else
                {
                    result.Add(18);
                    result.Add(run - 11);
                }
                pos += run;
            }
            else
            {
                int value = a[b + pos++];
                result.Add(value);
                int repeat = 0;
                while (pos + repeat < c && repeat < 6 && a[b + pos + repeat] == value)
                    repeat++;

                if (repeat >= 3)
                {
                    result.Add(16);
                    result.Add(repeat - 3);
                    pos += repeat;
                }
            }
        }
        return result.ToArray();
    }

    private sealed class HuffmanLengthBuilder
    {
        /// <summary>
        /// Sorts the frequencies in a while keeping their original indices, drops the zeros, and
        /// limits every length to b bits. A single used symbol gets length 1. Unused symbols keep
        /// length 0 in the result.
        /// </summary>
        internal static int[] ComputeLengths(int[] a, int b)
        {
            int[] order = new int[a.Length];
            int[] sorted = new int[a.Length];
            for (int i = 0; i < order.Length; i++)
                order[i] = i;
            Array.Copy(a, sorted, a.Length);
            Array.Sort(sorted, order);

            int skip = 0;
            while (skip < sorted.Length && sorted[skip] == 0)
                skip++;

            int[] weights = new int[sorted.Length - skip];
            Array.Copy(sorted, skip, weights, 0, weights.Length);

            int[] lengths;
            if (weights.Length == 0)
                lengths = new int[0];
            else if (weights.Length == 1)
                lengths = new int[] { 1 };
            else
                lengths = PackageMerge(weights, b);

            int[] result = new int[a.Length];
            for (int i = 0; i < lengths.Length; i++)
                result[order[i + skip]] = lengths[i];
            return result;
        }

        /// <summary>
        /// a holds sorted nonzero weights. levels[k] merges the original leaves with pairs of items
        /// taken from level k - 1.
        /// </summary>
        private static int[] PackageMerge(int[] a, int b)
        {
            int count = a.Length;
            int[][] levels = new int[b][];
            int[] packages = new int[a.Length / 2];
            for (int i = 0; i < packages.Length; i++)
                packages[i] = a[i * 2] + a[i * 2 + 1];
            levels[0] = a;

            for (int level = 1; level < b; level++)
            {
                int[] merged = MergeSorted(packages, a);
                levels[level] = merged;
                packages = new int[merged.Length / 2];
                for (int i = 0; i < packages.Length; i++)
                    packages[i] = merged[i * 2] + merged[i * 2 + 1];
            }

            // Going from the deepest level down, the first 2 * take items are scanned, starting
            // with take = n - 1. Each item that equals the next unused leaf weight adds one to
            // that leaf's length. The other items are packages, and their count sets how many
            // pairs to take from the level below.
            int[] lengths = new int[count];
            int take = count - 1;
            for (int level = b - 1; level >= 0; level--)
            {
                int[] items = levels[level];
                int packageCount = 0;
                int leaf = 0;
                for (int i = 0; i < take * 2; i++)
                {
                    if (leaf < a.Length && a[leaf] == items[i])
                    {
                        lengths[leaf]++;
                        leaf++;
                    }
                    else
                    {
                        packageCount++;
                    }
                }
                take = packageCount;
            }
            return lengths;
        }

        /// <summary>
        /// The comparison is strict, so on equal values the item from b is placed first.
        /// PackageMerge passes the leaves as b, so leaves come before packages of the same weight.
        /// </summary>
        private static int[] MergeSorted(int[] a, int[] b)
        {
            int[] result = new int[a.Length + b.Length];
            int i = 0;
            int j = 0;
            int k = 0;
            while (i < a.Length && j < b.Length)
            {
                if (a[i] < b[j])
                    result[k++] = a[i++];
                else
                    result[k++] = b[j++];
            }
            while (i < a.Length)
                result[k++] = a[i++];
            while (j < b.Length)
                result[k++] = b[j++];
            return result;
        }
    }

    /// <summary>
    /// Links a symbol's index to its code and length while the tree is built.
    /// </summary>
    private struct SymbolEntry
    {
        internal Pair Code;
        internal ushort Symbol;
    }
}
