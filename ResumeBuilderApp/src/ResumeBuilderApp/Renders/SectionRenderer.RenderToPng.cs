/*
 * Renders the resume and letter into a Word document and returns one zero-based page as a PNG
 * stream, reporting the page count.
 */
using System.IO;
using Aspose.Words;
using Aspose.Words.Saving;
using Stream = System.IO.Stream;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        public Stream RenderToPng(Resume resume, Letter letter, int page, string fileName, out int count)
        {
            ImageSaveOptions options;
            var doc = RenderToDocument(resume, letter);
            ApplyDocumentSetting(doc, fileName);
            count = doc.PageCount;
            // Past the last page the result is null, though count is already set.
            if (page >= count)
            {
                return null;
            }
            var stream = new MemoryStream();
            options = new ImageSaveOptions(SaveFormat.Png)
            {
                PageIndex = page,
                Resolution = 192
            };
            doc.Save(stream, options);
            // Rewinds so callers read the image from its start.
            stream.Position = 0;
            return stream;
        }
    }
}
