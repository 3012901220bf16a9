/*
 * Entry point for rendering. A null resume returns an empty document. Otherwise BuildDocument
 * applies the format and styles, then either the letter body or the full resume layout is written,
 * never both. TidyParagraphs runs on the result.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer : SectionRenderer
    {
        /// <summary>
        /// Both fields are filled by BuildDocument and read by layout and section code, so they
        /// only hold valid values after BuildDocument has run for the current resume.
        /// </summary>
        int[] pageMargins;
        int baseFontSize;

        public override string Id => StringResources.GetString(425);
        public override string Name => StringResources.GetString(405);
        public override RenderKind Type => RenderKind.Text;



        protected internal override Document RenderToDocument(Resume resume, Letter letter)
        {
            Document document = new Document();
            DocumentBuilder documentBuilder = new DocumentBuilder(document);

            if (resume == null)
                return document;

            BuildDocument(documentBuilder, resume);

            if (letter != null)
                WriteLetter(documentBuilder, letter);
            else
                BuildLayout(documentBuilder, resume);

            TidyParagraphs(document);

            return document;
        }
    }
}
