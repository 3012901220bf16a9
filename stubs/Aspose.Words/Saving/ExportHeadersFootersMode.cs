// Stand-in for Aspose.Words (paid document renderer, not served): how HTML output exports headers and footers.
namespace Aspose.Words.Saving
{
    public enum ExportHeadersFootersMode
    {
        FirstPageHeaderFooterPerSection, PerSection
    }
}
