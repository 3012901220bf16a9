/// <summary>
/// Node with a red flag, a 16-bit Priority, and left and right child links.
/// </summary>
internal sealed class TreeNode3
{
	internal bool IsRed;

	internal ushort Priority;

	internal TreeNode3 Left;

	internal TreeNode3 Right;
}
