// Stand-in for Aspose.Words (paid document renderer, not served): kind of style.
namespace Aspose.Words
{
    public enum StyleType
    {
        Paragraph
    }
}
