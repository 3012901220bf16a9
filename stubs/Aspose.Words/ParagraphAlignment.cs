// Stand-in for Aspose.Words (paid document renderer, not served): paragraph alignment.
namespace Aspose.Words
{
    public enum ParagraphAlignment
    {
        Left, Center, Right
    }
}
