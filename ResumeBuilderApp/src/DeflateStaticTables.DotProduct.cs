internal sealed partial class DeflateStaticTables
{
    /// <summary>
    /// Sums A[i] times B[i] over A's length, so B must be at least as long.
    /// </summary>
    internal static int DotProduct(int[] A, int[] B)
    {
        var sum = 0;
        for (var i = 0; i < A.Length; i++)
        {
            sum = sum + (A[i] * B[i]);
        }
        return sum;
    }
}
