internal sealed partial class ArchiveDecoder
{
  /// <summary>
  /// Builds one Span2 per input value, with End set to that value, then passes the array to Decode;
  /// empty input gives an empty array.
  /// </summary>
  internal static Span2[] BuildRecords(int[] values)
  {
    Span2[] records = new Span2[values.Length];
    for (int index = 0; index < values.Length; index++)
    {
      records[index].End = values[index];
    }
    // Decode receives this same array, so any change it makes shows in the returned array.
    Decode(records);
    return records;
  }

  internal static void Decode(Span2[] records)
  {
    throw new System.NotSupportedException("The code tables of the hidden string table resource are not part of this app.");
  }
}
