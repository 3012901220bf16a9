/*
 * Turns a resume, and optionally a letter, into an Aspose.Words Document by writing everything
 * through one DocumentBuilder and then passing the finished document to TidyParagraphs.
 */
using System;

using Aspose.Words;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer5 : SectionRenderer
    {
        public override string Id => "doc";
        public override string Name => "Doc";
        public override RenderKind Type => RenderKind.Text;

        protected internal override Document RenderToDocument(Resume resume, Letter letter)
        {
            Document document = new Document();
            DocumentBuilder builder = new DocumentBuilder(document);

            // A null resume yields an empty document, even when a letter is given.
            if (resume == null)
            {
                return document;
            }

            BuildDocument(builder, resume);

            // A letter replaces the section output rather than adding to it.
            if (letter != null)
            {
                RenderLetter(builder, letter);
            }
            else
            {
                RenderSections(builder, resume);
            }

            TidyParagraphs(document);

            return document;
        }
    }
}
