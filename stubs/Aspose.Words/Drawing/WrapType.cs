// Stand-in for Aspose.Words (paid document renderer, not served): text wrapping around a shape.
namespace Aspose.Words.Drawing
{
    public enum WrapType
    {
        None
    }
}
