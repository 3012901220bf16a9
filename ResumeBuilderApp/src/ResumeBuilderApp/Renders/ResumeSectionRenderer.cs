/*
 * Defines the basic Word renderer, identified as "Basic" and named "Default", which turns a résumé
 * or a letter into a document. RenderToDocument sets page and font formatting through
 * BuildDocument, then writes the letter if one is given and otherwise every section, and tidies
 * the paragraphs last.
 */
using System;
using Xamarin.Forms;
using Aspose.Words;
using Aspose.Words.Drawing;
using System.Net.Http;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeSectionRenderer : SectionRenderer
    {
        /// <summary>
        /// Base size in points, set by BuildDocument; the section writers size headings, names and
        /// contact text as offsets from it.
        /// </summary>
        private int baseFontSize;
        public ResumeSectionRenderer() : base()
        { }

        public override string Id
        {
            get => "Basic";
        }

        public override string Name
        {
            get => "Default";
        }

        public override RenderKind Type
        {
            get => RenderKind.Word;
        }

        protected internal override Document RenderToDocument(Resume Resume, Letter Letter)
        {
            Document document = new Document();
            DocumentBuilder builder = new DocumentBuilder(document);

            if (Resume == null)
            {
                return document;
            }

            BuildDocument(builder, Resume);

            if (Letter == null)
            {
                RenderSections(builder, Resume);
            }
            else
            {
                RenderLetter(builder, Letter);
            }

            TidyParagraphs(document);
            return document;
        }
    }
}
