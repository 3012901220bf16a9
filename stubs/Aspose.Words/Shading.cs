// Stand-in for Aspose.Words (paid document renderer, not served): paragraph shading, stored as set.
using System.Drawing;

namespace Aspose.Words
{
    public class Shading
    {
        public Color BackgroundPatternColor { get; set; }
    }
}
