// Stand-in for Aspose.Words (paid document renderer, not served): font attributes, stored as set.
using System.Drawing;

namespace Aspose.Words
{
    public class Font
    {
        public string Name { get; set; }
        public double Size { get; set; } = 12;
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool AllCaps { get; set; }
        public bool SmallCaps { get; set; }
        public bool StrikeThrough { get; set; }
        public Color Color { get; set; }

        internal Font Clone()
        {
            return (Font)MemberwiseClone();
        }
    }
}
