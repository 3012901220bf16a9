// Stand-in for Aspose.Words (paid document renderer, not served): which border of a paragraph.
namespace Aspose.Words
{
    public enum BorderType
    {
        Bottom, Top
    }
}
