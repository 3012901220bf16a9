/*
 * Renders a résumé, or a letter in its place, into a new Word document for the text renderer kind.
 * RenderToDocument applies the résumé's format first, then writes either the letter or all
 * sections, and tidies the paragraphs last. A null résumé gives an empty document even when a
 * letter is passed.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System;
using System.Text;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer6 : SectionRenderer
    {
        private int baseFontSize;

        public override string Id => StringResources.GetString(1762);

        public override string Name => StringResources.GetString(1774);

        public override RenderKind Type => RenderKind.Text;

        protected internal override Document RenderToDocument(Resume resume, Letter letter)
        {
            Document doc = new Document();
            DocumentBuilder builder = new DocumentBuilder(doc);

            if (resume == null)
            {
                return doc;
            }

            this.ApplyResumeFormat(builder, resume);

            if (letter == null)
            {
                this.RenderSections(builder, resume);
            }
            else
            {
                this.RenderLetter(builder, letter);
            }

            SectionRenderer.TidyParagraphs(doc);
            return doc;
        }
    }
}
