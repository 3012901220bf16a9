// Stand-in for Aspose.Words (paid document renderer, not served): paper size.
namespace Aspose.Words
{
    public enum PaperSize
    {
        Letter
    }
}
