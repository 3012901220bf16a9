/// <summary>
/// First and Second default to null until a caller assigns them.
/// </summary>
internal sealed class NodePair
{
    internal TreeNode First;
    internal TreeNode Second;
}
