// Stand-in for Aspose.Words (paid document renderer, not served): a shape placed on the page.
using System.Drawing;

namespace Aspose.Words.Drawing
{
    /// <summary>
    /// Size and position are fixed when this stub is built, whereas Aspose.Words lets callers set
    /// Left, Top, Width and Height.
    /// </summary>
    public class Shape : Node
    {
        internal Shape(ShapeType shapeType, double left, double top, double width, double height)
        {
            ShapeType = shapeType;
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        public override NodeType NodeType => NodeType.Shape;

        internal ShapeType ShapeType { get; }
        internal double Left { get; }
        internal double Top { get; }
        internal double Width { get; }
        internal double Height { get; }
        public Color FillColor { get; set; }
        public Color StrokeColor { get; set; }
    }
}
