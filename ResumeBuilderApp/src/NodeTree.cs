/// <summary>
/// Holds a Root node and a Sentinel node, both TreeNode3.
/// </summary>
internal sealed class NodeTree
{
	internal TreeNode3 Root;

	internal TreeNode3 Sentinel;
}
