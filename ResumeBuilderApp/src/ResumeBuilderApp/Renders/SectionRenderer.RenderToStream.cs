/*
 * Builds a document from the resume and letter, applies the CSS settings, and saves it into an
 * in-memory stream in the requested format, with HTML output getting inline images and its own
 * header and footer mode.
 */
using Aspose.Words;
using Aspose.Words.Saving;
using ResumeBuilderApp.Models;
using System.IO;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        public Stream RenderToStream(Resume resume, Letter letter, string format, string css)
        {
            Stream stream = new MemoryStream();

            Document document = RenderToDocument(resume, letter);
            ApplyDocumentSetting(document, css);

            SaveFormat saveFormat = ParseSaveFormat(format);
            if (saveFormat == SaveFormat.Html)
            {
                HtmlSaveOptions options = new HtmlSaveOptions
                {
                    ExportImagesAsBase64 = true
                };
                // When HasFirstSectionFooter is true, first-page headers and footers are exported
                // for each section. Otherwise the regular ones are exported per section.
                options.ExportHeadersFootersMode = HasFirstSectionFooter(document)
                    ? ExportHeadersFootersMode.FirstPageHeaderFooterPerSection
                    : ExportHeadersFootersMode.PerSection;
                document.Save(stream, options);
            }
            else
            {
                document.Save(stream, saveFormat);
            }

            // Save leaves the position at the end, so rewinding lets the caller read from the
            // start.
            stream.Position = 0L;
            return stream;
        }
    }
}
