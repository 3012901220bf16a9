internal sealed partial class ArchiveDecoder
{
	private sealed partial class EmptyState
	{
		public EmptyState()
		{
		}
	}

	/// <summary>
	/// Pairs a Span2 target with an unsigned 16-bit index (0 to 65535).
	/// </summary>
	private struct Slot
	{
		internal Span2 Target;
		internal ushort Index;
	}
}
