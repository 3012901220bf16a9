/*
 * Builds a binary decoding tree from slots that hold a code value and a bit length, sorting them
 * by successive bits from the most significant down.
 */
using System;
internal sealed partial class ArchiveDecoder
{
    private static TreeNode BuildNode(Slot[] slots, int count, int code, int depth)
    {
        TreeNode node = new TreeNode();
        node.IsMarked = false;
        Slot[] ones = new Slot[count];
        Slot[] zeros = new Slot[count];
        int oneCount = 0, zeroCount = 0;
        // Bit b-depth-1 is the bit right after the current prefix. For value 5 (binary 101) of
        // length 3 at depth 0, 5>>2&1 is 1, so that slot goes right.
        for (int i = 0; i < count; i++)
        {
            Slot slot = slots[i];
            if (slot.Target.a == code && slot.Target.b == depth)
            {
                node.IsMarked = true;
                node.Key = slot.Index;
            }
            else if ((slot.Target.a >> slot.Target.b - depth - 1 & 1) != 0)
            {
                ones[oneCount++] = slot;
            }
            else
            {
                zeros[zeroCount++] = slot;
            }
        }

        // A marked node is returned as a leaf without children.
        if (node.IsMarked)
        {
            return node;
        }

        if (zeroCount > 0)
        {
            // A zero bit extends the prefix on the left, a one bit on the right.
            node.Left = BuildNode(zeros, zeroCount, code << 1, depth + 1);
        }

        if (oneCount > 0)
        {
            node.Right = BuildNode(ones, oneCount, code << 1 | 1, depth + 1);
        }

        return node;
    }
}
