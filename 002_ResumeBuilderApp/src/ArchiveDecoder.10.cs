internal sealed partial class ArchiveDecoder
{
    private sealed partial class EmptyState
    {
    }

    /// <summary>
    /// Copying a Slot copies both fields; copies then change independently.
    /// </summary>
    private struct Slot
    {
        internal Span2 Target;
        /// <summary>
        /// A ushort, so Index holds only 0 through 65535.
        /// </summary>
        internal ushort Index;
    }
}
