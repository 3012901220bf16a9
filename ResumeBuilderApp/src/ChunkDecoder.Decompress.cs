internal sealed partial class ChunkDecoder
{
    public sealed partial class ByteCursor
    {
        /// <summary>
        /// Decodes a DEFLATE-style code-length list of count entries, reading each symbol through
        /// the tree with ResolveNode and expanding its repeat and zero-run codes into the returned
        /// array.
        /// </summary>
        private static int[] Decompress(BitReader reader, TreeNode node, int count)
        {
            int[] lengths = new int[count];
            int index = 0;
            while (index < count)
            {
                int symbol = ResolveNode(reader, node);
                if (symbol < 16)
                {
                    lengths[index] = symbol;
                }
                else if (symbol == 16)
                {
                    // The repeat count runs from 3 to 6, so bits 01 copy the previous length 4
                    // times.
                    int repeat = reader.ReadBits(2) + 3;
                    if (index == 0 || repeat > count - index)
                    {
                        throw new System.IO.InvalidDataException("Invalid repeat code in code length table.");
                    }
                    for (int offset = 0; offset < repeat; offset++)
                    {
                        lengths[index + offset] = lengths[index - 1];
                    }
                    // This subtracts one because the shared increment at the end of the loop adds
                    // the final step.
                    index += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int zeros = reader.ReadBits(3) + 3;
                    // Skipped entries stay zero from the array's initialisation; runs span 3 to 10
                    // here and 11 to 138 for symbol 18.
                    index += zeros - 1;
                }
                else if (symbol == 18)
                {
                    int zeros = reader.ReadBits(7) + 11;
                    index += zeros - 1;
                }
                index++;
            }
            return lengths;
        }
    }
}
