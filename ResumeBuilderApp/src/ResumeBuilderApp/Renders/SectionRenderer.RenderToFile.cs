/*
 * Renders the resume and letter into an Aspose.Words document, applies the setting string, then
 * saves it to the path in the format parsed from the format string; HTML gets its own save
 * options.
 */
using Aspose.Words;
using Aspose.Words.Saving;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ResumeBuilderApp.Renders.ITemplateRenderer
    {
        /// <summary>
        /// Конвертация и рендер в файл
        /// </summary>
        public void RenderToFile(Resume resume, Letter letter, string outputPath, string format, string documentSetting)
        {
            Document document = RenderToDocument(resume, letter);
            SaveFormat saveFormat = ParseSaveFormat(format);
            // Applied after rendering and before saving, so the settings reach the saved output.
            ApplyDocumentSetting(document, documentSetting);
            if (saveFormat == SaveFormat.Html)
            {
                // Images are embedded as Base64 instead of written as separate files; the
                // header/footer mode switches on HasFirstSectionFooter.
                document.Save(outputPath, new HtmlSaveOptions
                {
                    ExportImagesAsBase64 = true,
                    ExportHeadersFootersMode = HasFirstSectionFooter(document) ? ExportHeadersFootersMode.FirstPageHeaderFooterPerSection : ExportHeadersFootersMode.PerSection
                });
            }
            else
            {
                // Non-HTML formats are saved with default options.
                document.Save(outputPath, saveFormat);
            }
        }
    }
}
