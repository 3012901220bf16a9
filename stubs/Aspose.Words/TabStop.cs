// Stand-in for Aspose.Words (paid document renderer, not served): a tab stop.
namespace Aspose.Words
{
    public class TabStop
    {
        public TabStop(double position, TabAlignment alignment, TabLeader leader)
        {
            Position = position;
            Alignment = alignment;
            Leader = leader;
        }

        internal double Position { get; }
        internal TabAlignment Alignment { get; }
        internal TabLeader Leader { get; }
    }
}
