// Stand-in for Aspose.Words (paid document renderer, not served): which header of a section.
namespace Aspose.Words
{
    public enum HeaderFooterType
    {
        HeaderFirst, HeaderPrimary
    }
}
