/*
 * Writes the letter body as HTML after clearing paragraph formatting and choosing a resource-named
 * style, so that the inserted text takes that style.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Text;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer3 : SectionRenderer
    {
        private void RenderLetter(DocumentBuilder builder, Letter ResumeLetter)
        {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1374);
            //Body
            builder.InsertHtml(FormatText(ResumeLetter.Body), true);
        }
    }
}
