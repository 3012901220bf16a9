/*
 * Builds a Word document from a resume, or from a letter when one is given, applying the resume's
 * layout first and tidying paragraphs last.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer3 : SectionRenderer
    {
        public override string Id => StringResources.GetString(1391);
        public override string Name => StringResources.GetString(1387);
        public override RenderKind Type => RenderKind.Word;

        protected internal override Document RenderToDocument(Resume resume, Letter letter)
        {
            var document = new Document();
            var builder = new DocumentBuilder(document);

            // A null resume returns an empty document, even if a letter is supplied.
            if (resume == null)
                return document;

            // Runs before any content is written, in both the letter and resume paths.
            ApplyResumeLayout(builder, resume);

            if (letter == null)
                RenderResume(builder, resume);
            else
                RenderLetter(builder, letter);

            // Runs after all content has been written.
            SectionRenderer.TidyParagraphs(document);

            return document;
        }
    }
}
