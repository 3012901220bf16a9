internal sealed partial class ArchiveDecoder
{
  internal static Span2[] BuildRecords(int[] values)
  {
    Span2[] records = new Span2[values.Length];
    for (int index = 0; index < values.Length; index++)
    {
      // Only End is set; other fields keep their defaults.
      records[index].End = values[index];
    }
    // Runs even when values is empty.
    Decode(records);
    return records;
  }
}
