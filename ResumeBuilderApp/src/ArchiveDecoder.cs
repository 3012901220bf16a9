internal sealed partial class ArchiveDecoder
{
    /// <summary>
    /// Builds one tree per table through BuildBatch; MoveNext stores the pair as its decoder state.
    /// </summary>
    internal static NodePair CreatePair(Span2[] before, Span2[] after)
    {
        return new NodePair
        {
            First = BuildBatch(before),
            Second = BuildBatch(after)
        };
    }
}
