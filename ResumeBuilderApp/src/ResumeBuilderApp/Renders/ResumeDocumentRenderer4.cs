/*
 * Entry point of a renderer whose Type is RenderKind.Text; it returns an empty document for a null
 * resume. Otherwise it sets up page and fonts, writes either the cover letter body or the banded
 * two-column layout, and passes the result through TidyParagraphs.
 */
using System;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
  internal partial class ResumeDocumentRenderer4 : SectionRenderer
  {
    private int[] pageMargins;
    private int baseFontSize;

        public override string Id => StringResources.GetString(4015);

        public override string Name => StringResources.GetString(4011);

        public override RenderKind Type => RenderKind.Text;


        /// <summary>
        /// Renders a resume into a document
        /// </summary>
        protected internal override Document RenderToDocument(Resume resume, Letter letter)
        {
            var doc = new Document();

            var builder = new DocumentBuilder(doc);

            if (resume == null)
                return doc;

            // Must precede both branches, since the layout and header band read the margins and
            // font size it stores.
            RenderResume(builder, resume);

            // Cover letter (if given), otherwise the template layout
            if (letter != null)
                RenderLetterBody(builder, letter);
            else
                RenderLayout(builder, resume);

            SectionRenderer.TidyParagraphs(doc);


            return doc;
        }
  }
}
