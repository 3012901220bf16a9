// Stand-in for Aspose.Words (paid document renderer, not served): break inserted by the builder.
namespace Aspose.Words
{
    public enum BreakType
    {
        ParagraphBreak
    }
}
