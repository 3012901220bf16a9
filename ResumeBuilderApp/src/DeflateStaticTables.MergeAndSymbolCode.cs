internal sealed partial class DeflateStaticTables
{
	private sealed partial class BitReverser
	{
		/// <summary>
		/// Two-way merge into an array of combined length; ascending inputs give ascending output.
		/// </summary>
		private static int[] Merge(int[] a, int[] b)
		{
			int p = 0;
			int q = 0;
			int r = 0;
			int[] array = new int[a.Length + b.Length];
			while (p < a.Length && q < b.Length)
			{
				// Strict comparison means equal values are taken from b first.
				if (a[p] < b[q])
				{
					array[r++] = a[p++];
				}
				else
				{
					array[r++] = b[q++];
				}
			}
			// Copies whatever input remains once the other runs out.
			while (p < a.Length)
			{
				array[r++] = a[p++];
			}
			while (q < b.Length)
			{
				array[r++] = b[q++];
			}
			return array;
		}
	}

	private struct SymbolCode
	{
		internal Range Entry;

		internal ushort Length;
	}
}
