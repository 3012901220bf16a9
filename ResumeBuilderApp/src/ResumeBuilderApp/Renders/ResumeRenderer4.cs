/*
 * Produces a Word document from a resume: formatting is applied first, then either the resume or
 * the letter body is written, and paragraphs are tidied last.
 */
using System;
using System.Text;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer4 : SectionRenderer
    {
        public override string Id => StringResources.GetString(1057);

        public override string Name => StringResources.GetString(1069);

        public override RenderKind Type => RenderKind.Word;

        protected internal override Document RenderToDocument(Resume data, Letter letter)
        {
            Document aspDoc = new Document();
            DocumentBuilder aspDocBuilder = new DocumentBuilder(aspDoc);
            // A null resume returns the new document untouched, skipping formatting and tidying.
            if (data == null)
            {
                return aspDoc;
            }
            ApplyResumeFormat(aspDocBuilder, data);
            // A non-null letter replaces the resume content entirely, though the resume formatting
            // still applies.
            if (letter == null)
            {
                RenderResume(aspDocBuilder, data);
            }
            else
            {
                WriteBody(aspDocBuilder, letter);
            }
            SectionRenderer.TidyParagraphs(aspDoc);
            return aspDoc;
        }
    }
}
