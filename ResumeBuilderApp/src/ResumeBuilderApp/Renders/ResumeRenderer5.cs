/*
 * Gives the text renderer its identity and its entry point. The entry point returns an empty
 * document when there is no resume. Otherwise it applies the format, then writes either the
 * sections or the letter, and tidies the paragraphs last.
 */
using System;
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer5 : SectionRenderer
    {
        public override string Id => StringResources.GetString(1105);
        public override string Name => StringResources.GetString(1117);
        public override RenderKind Type => RenderKind.Text;

        protected internal override Document RenderToDocument(Models.Resume resume, Models.Letter letter)
        {
            Document document = new Document();
            DocumentBuilder builder = new DocumentBuilder(document);
            if (resume == null)
            {
                return document;
            }

            // The format is applied before the branch, so a letter gets the same margins and fonts
            // as the sections.
            ApplyResumeFormat(builder, resume);
            if (letter == null)
            {
                RenderSections(builder, resume);
            }
            else
            {
                MakeLetter(builder, letter);
            }

            TidyParagraphs(document);
            return document;
        }
    }
}
