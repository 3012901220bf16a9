/// <summary>
/// Binary node; Left and Right stay null until assigned.
/// </summary>
internal sealed class TreeNode
{
    internal bool IsMarked;
    internal ushort Key;
    internal TreeNode Left;
    internal TreeNode Right;
}
