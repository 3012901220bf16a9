internal sealed partial class DeflateStaticTables
{
	internal static Range[] LiteralTree;

	internal static Range[] DistanceTree;

	/// <summary>
	/// a must not be longer than LiteralTree, nor b longer than DistanceTree, or indexing throws.
	/// </summary>
	internal static int ComputeWeightedSum(int[] a, int[] b)
	{
		int total = 0;
		for (int i = 0; i < a.Length; i++)
		{
			// Example: a = {2, 3} with Max values 5 and 4 adds 22.
			total += a[i] * LiteralTree[i].Max;
		}
		for (int j = 0; j < b.Length; j++)
		{
			total += b[j] * DistanceTree[j].Max;
		}
		return total;
	}
}
