/*
 * Gives the renderer's id, name and Word output kind, and holds RenderToDocument. RenderToDocument
 * returns a blank document when resume is null. Otherwise it applies the resume's format, writes
 * either the column layout or the letter, and then runs TidyParagraphs over the finished document.
 */
using System;
using System.Text;
using Aspose.Words.Drawing;
using Aspose.Words;
using ResumeBuilderApp.Models;
using Aspose.Words.Lists;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer : SectionRenderer
    {
        /// <summary>
        /// The layout reads indexes [1] and [3] from this array to size its columns.
        /// </summary>
        int[] pageMargins;
        /// <summary>
        /// Base size in points, which other methods multiply to size headings: 2.6 times for large
        /// headings.
        /// </summary>
        int baseFontSize;

        public override string Id {
            get {
                return StringResources.GetString(993);
            }
        }

        public override string Name {
            get {
                return StringResources.GetString(1005);
            }
        }

        public override RenderKind Type {
            get {
                return RenderKind.Word;
            }
        }

        /// <summary>
        /// Resume선택
        /// </summary>

        // 이력서
        protected internal override Document RenderToDocument(Resume resume, Letter letter)
        {
            Document doc = new Document();
            DocumentBuilder dbuilder = new DocumentBuilder(doc);

            // Without a resume the letter is ignored too, and the new empty document is returned
            // as is.
            if (resume == null)
            {
                return doc;
            }

            this.ApplyResumeFormat(dbuilder, resume);

            // When a letter is given it replaces the resume layout, but the resume's format has
            // already been applied by this point.
            if (letter == null)
            {
                RenderResumeLayout(dbuilder, resume);
            }
            else
            {
                // 자기소개서
                this.RenderLetter(dbuilder, letter);
            }

            TidyParagraphs(doc);

            return doc;
        }
    }
}
