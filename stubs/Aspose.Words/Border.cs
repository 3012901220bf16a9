// Stand-in for Aspose.Words (paid document renderer, not served): a paragraph border, stored as set.
using System.Drawing;

namespace Aspose.Words
{
    public class Border
    {
        public Color Color { get; set; }
        public LineStyle LineStyle { get; set; }
        public double LineWidth { get; set; }
        public double DistanceFromText { get; set; }
    }
}
