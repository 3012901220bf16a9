/// <summary>
/// A node with a 16-bit key, a mark flag that starts false, and Left and Right child links that
/// start null.
/// </summary>
internal sealed class TreeNode
{
	internal bool IsMarked;
	internal ushort Key;
	internal TreeNode Left;
	internal TreeNode Right;
	public TreeNode()
	{
	}
}
