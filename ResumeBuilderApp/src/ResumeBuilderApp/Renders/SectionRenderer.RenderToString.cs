/*
 * Builds a document from the resume and letter, saves it in the requested format into memory, and
 * returns the saved output read back as UTF-8 text.
 */
using ResumeBuilderApp.Models;
using System.IO;
using Aspose.Words;
using Aspose.Words.Saving;

namespace ResumeBuilderApp.Renders
{
    abstract partial class SectionRenderer : ITemplateRenderer {
        //================================================================================
        //Public methods
        //================================================================================
        public string RenderToString(Resume resume, Letter letter, string format) {
            Document doc = this.RenderToDocument(resume, letter);
            SaveFormat saveFormat = ParseSaveFormat(format);
            var stream = new MemoryStream();

            if (saveFormat == SaveFormat.Html) {
                // Base64 images put the pictures inside the HTML string, so no separate image
                // files are needed.
                HtmlSaveOptions ho = new HtmlSaveOptions {ExportImagesAsBase64 = true};
                // If the first section has a footer, first-page headers and footers are exported
                // for each section.
                ho.ExportHeadersFootersMode = this.HasFirstSectionFooter(doc)
                    ? ExportHeadersFootersMode.FirstPageHeaderFooterPerSection
                    : ExportHeadersFootersMode.PerSection;
                doc.Save(stream, ho);
            }
            else {
                doc.Save(stream, saveFormat);
            }

            // Saving leaves the position at the end, so rewind it or ReadToEnd returns an empty
            // string.
            stream.Position = 0;
            // Disposing the reader also closes the memory stream.
            using (StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8)) {
                return sr.ReadToEnd();
            }
        }
    }
}
