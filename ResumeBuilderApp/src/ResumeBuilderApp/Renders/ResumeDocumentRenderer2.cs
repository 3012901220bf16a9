/*
 * Gives the renderer's fixed id, name and Word output kind. RenderToDocument returns a blank
 * document for a null resume. Otherwise it applies the format, writes either the table layout or
 * the letter, and then tidies the paragraphs.
 */
using ResumeBuilderApp.Models;
using Aspose.Words;
using Aspose.Words.Tables;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer2 : SectionRenderer
    {        
        public override string Id => "Article";
        public override string Name => "Classic";
        public override RenderKind Type => RenderKind.Word;

        protected internal override Document RenderToDocument(Resume resume, Letter letter) 
        {
            var Doc = new Document();
            var Docbuilder = new DocumentBuilder(Doc);

            if (resume == null)
                return Doc;

            ApplyResumeFormat(Docbuilder, resume);

            if (letter == null)
                RenderResumeTable(Docbuilder, resume);
            else
                BuildLetter(Docbuilder, letter);

            TidyParagraphs(Doc);

            return Doc;
        }

        /// <summary>
        /// Both fields keep their default values (null and 0) until ApplyResumeFormat sets them,
        /// and RenderToDocument calls it before any layout code reads them.
        /// </summary>
        int[] pageMargins;
        int baseFontSize;
    }
}
