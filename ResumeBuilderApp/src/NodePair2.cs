/// <summary>
/// Groups two CodeNode references, First and Second, into one object.
/// </summary>
internal sealed class NodePair2
{
    internal CodeNode First;
    internal CodeNode Second;
}
