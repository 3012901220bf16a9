internal sealed partial class ArchiveDecoder
{
  /// <summary>
  /// Returns the sum of a[r]*b[r], so b needs at least a.Length elements.
  /// </summary>
  internal static int Dot(int[] a, int[] b)
  {
    int num = 0;
    for (int r = 0; r < a.Length; r++)
    {
      // Example: {1,2} and {3,4} give 3 + 8 = 11.
      num = num + a[r] * b[r];
    }
    return num;
  }
}
