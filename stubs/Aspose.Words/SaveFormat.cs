// Stand-in for Aspose.Words (paid document renderer, not served): the output formats the renderers save to, selected by name.
namespace Aspose.Words
{
    public enum SaveFormat
    {
        Docx, Pdf, Html, Text, Png
    }
}
