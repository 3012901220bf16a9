/*
 * Builds a new Aspose.Words document for this Word renderer, returning it empty when there is no
 * resume. Otherwise it applies the page and font setup, writes either the cover letter or the
 * two-column resume layout, and passes the result to TidyParagraphs.
 */
using System;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Lists;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        /// <summary>
        /// Top, right, bottom and left margins, filled by RenderResume and read when sizing the
        /// layout columns.
        /// </summary>
        private int[] pageMargins;

        private int baseFontSize;

        public override string Id => StringResources.GetString(3169);

        public override string Name => StringResources.GetString(3181);

        public override RenderKind Type => RenderKind.Word;

        protected internal override Document RenderToDocument(Resume resume, Letter coverLetter)
        {
            Document ak = new Document();
            DocumentBuilder by = new DocumentBuilder(ak);
            if (resume == null)
            {
                return ak;
            }
            RenderResume(by, resume);
            if (coverLetter == null)
            {
                RenderTwoColumnLayout(by, resume);
            }
            else
            {
                RenderLetter(by, coverLetter);
            }
            SectionRenderer.TidyParagraphs(ak);
            return ak;
        }
    }
}
