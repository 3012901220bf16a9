using System;

internal class IntBuffer4
{
    private int[] _items;
    private int _count;

    public int this[int index]
    {
        get
        {
            return _items[index];
        }
    }

    public IntBuffer4()
    {
        _items = new int[16];
    }

    public int[] ToArray()
    {
        var result = new int[_count];
        Array.Copy(_items, 0, result, 0, _count);
        return result;
    }
}

internal sealed class TreeNode3
{
    internal bool IsRed;
    internal ushort Priority;
    internal TreeNode3 Left;
    internal TreeNode3 Right;

    public TreeNode3()
    {
    }
}

internal sealed class NodeTree
{
    internal TreeNode3 Root;
    internal TreeNode3 Sentinel;

    public NodeTree()
    {
    }
}
