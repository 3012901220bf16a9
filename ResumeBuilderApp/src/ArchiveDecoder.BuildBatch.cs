/*
 * Keeps only spans with a positive End, tags each with its input position, and passes the
 * compacted slots to BuildNode to form a tree.
 */
using System;
internal sealed partial class ArchiveDecoder
{
    internal static TreeNode BuildBatch(Span2[] spans)
    {
        Slot[] slots = new Slot[spans.Length];
        int count = 0;
        for (int index = 0; index < spans.Length; index++)
        {
            if (spans[index].End <= 0)
            {
                continue;
            }
            Slot slot = default(Slot);
            slot.Index = (ushort)index;
            slot.Target = spans[index];
            slots[count++] = slot;
        }
        // Only the first count slots are filled; any later entries stay default.
        return BuildNode(slots, count, 0, 0);
    }
}
