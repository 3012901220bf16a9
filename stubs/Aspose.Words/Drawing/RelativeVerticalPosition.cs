// Stand-in for Aspose.Words (paid document renderer, not served): what a shape's top is measured from.
namespace Aspose.Words.Drawing
{
    public enum RelativeVerticalPosition
    {
        Page
    }
}
