// Stand-in for Aspose.Words (paid document renderer, not served): shape type.
namespace Aspose.Words.Drawing
{
    public enum ShapeType
    {
        Rectangle
    }
}
