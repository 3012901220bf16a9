internal sealed partial class DeflateStaticTables
{
    /// <summary>
    /// Turns a slice of DEFLATE code lengths into code-length symbols; each 16, 17 or 18 is
    /// followed directly by its extra value (the count minus its base), so readers must take those
    /// three as two-entry items.
    /// </summary>
    internal static int[] Compress(int[] lengths, int offset, int count)
    {
        IntBuffer2 output = new IntBuffer2();
        int position = 0;
        while (position < count)
        {
            int length = lengths[offset + position];
            if (length == 0)
            {
                int run = 1;
                // Zero runs stop at 138, the most symbol 18 can express; any further zeros start a
                // new run on the next pass.
                while (position + run < count && run < 138 && lengths[offset + position + run] == 0)
                {
                    run++;
                }

                // One or two zeros are written as plain literals.
                if (run < 3)
                {
                    if (run >= 1)
                    {
                        output.Add(0);
                    }
                    if (run >= 2)
                    {
                        output.Add(0);
                    }
                }
                else if (run < 11)
                {
                    // For example, seven zeros give 17 then 4.
                    output.Add(17);
                    output.Add(run - 3);
                }
                else
                {
                    output.Add(18);
                    output.Add(run - 11);
                }

                position += run;
            }
            else
            {
                position++;
                // The length is written as a literal first, because symbol 16 only repeats the
                // previous length.
                output.Add(length);

                int repeat = 0;
                // At most six copies are gathered, the limit of symbol 16; fewer than three are
                // left for the following passes to write as literals.
                while (position + repeat < count && repeat < 6 && lengths[offset + position + repeat] == length)
                {
                    repeat++;
                }

                if (repeat >= 3)
                {
                    output.Add(16);
                    output.Add(repeat - 3);
                    position += repeat;
                }
            }
        }

        return output.ToArray();
    }
}
