// Stand-in for Aspose.Words (paid document renderer, not served): what a shape's left is measured from.
namespace Aspose.Words.Drawing
{
    public enum RelativeHorizontalPosition
    {
        Page
    }
}
