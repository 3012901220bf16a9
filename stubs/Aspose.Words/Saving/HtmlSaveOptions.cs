// Stand-in for Aspose.Words (paid document renderer, not served): options for HTML output, stored as set.
namespace Aspose.Words.Saving
{
    public class HtmlSaveOptions : SaveOptions
    {
        internal override SaveFormat SaveFormat => SaveFormat.Html;
        public bool ExportImagesAsBase64 { get; set; }
        public ExportHeadersFootersMode ExportHeadersFootersMode { get; set; }
    }
}
