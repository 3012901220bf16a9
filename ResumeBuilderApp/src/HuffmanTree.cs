/// <summary>
/// Binary tree nodes where leaves hold a Symbol and inner nodes link Left and Right; HuffmanTree
/// pairs two roots.
/// </summary>
internal sealed class HuffmanNode2
{
    internal bool IsLeaf;
    internal ushort Symbol;

    internal HuffmanNode2 Left;
    internal HuffmanNode2 Right;
}

internal sealed class HuffmanTree
{
    internal HuffmanNode2 LiteralRoot;
    internal HuffmanNode2 DistanceRoot;
}
