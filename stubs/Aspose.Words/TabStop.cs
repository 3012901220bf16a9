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

        public double Position { get; }
        public TabAlignment Alignment { get; }
        public TabLeader Leader { get; }
    }
}
