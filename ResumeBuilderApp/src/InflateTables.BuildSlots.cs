internal sealed partial class InflateTables
{
    /// <summary>
    /// Builds one slot per entry of lengths, storing each length in that slot's Column at the same
    /// index.
    /// </summary>
    internal static Cell2[] BuildSlots(int[] lengths)
    {
        Cell2[] slots = new Cell2[lengths.Length];
        for (int i = 0; i < lengths.Length; i++)
        {
            slots[i].Column = lengths[i];
        }
        // Called after the loop, so every slot already holds its length.
        ComputeCanonicalCodes(slots);
        return slots;
    }
}
