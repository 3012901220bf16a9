/*
 * Gives the renderer its identity properties and its document entry point. The entry point creates
 * a new document and returns it empty when there is no resume. Otherwise it renders the resume,
 * then adds either the tables or the letter, and tidies the paragraphs last.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer2 : SectionRenderer
    {
        private int[] pageMargins;

        /// <summary>
        /// Point size that RenderSecondarySections scales by 2.6 for its heading and uses as cell
        /// padding.
        /// </summary>
        private int baseFontSize;

        public override string Id
        {
            get
            {
                return StringResources.GetString(173);
            }
        }

        public override string Name
        {
            get
            {
                return StringResources.GetString(169);
            }
        }

        public override RenderKind Type
        {
            get
            {
                return RenderKind.Word;
            }
        }

        protected internal override Document RenderToDocument(Resume resume, Models.Letter letter)
        {
            Document document = new Document();
            DocumentBuilder documentBuilder = new DocumentBuilder(document);
            if (resume == null)
            {
                return document;
            }

            RenderResume(documentBuilder, resume);
            // RenderResume has already run in both cases; only what follows it depends on whether
            // a letter is given.
            if (letter == null)
            {
                BuildResumeTables(documentBuilder, resume);
            }
            else
            {
                this.RenderLetter(documentBuilder, letter);
            }

            // Tidying runs after all writing so that it sees the final set of paragraphs.
            SectionRenderer.TidyParagraphs(document);
            return document;
        }
    }
}
