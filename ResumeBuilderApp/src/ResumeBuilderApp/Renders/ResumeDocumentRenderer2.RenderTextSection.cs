/*
 * Writes a text section as a styled heading paragraph, then its body, which FormatText turns into
 * HTML.
 */
using System.Text;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer2 : SectionRenderer
    {
        private void RenderTextSection(DocumentBuilder builder, TextSection section, bool isFirst = false)
        {
            // The first section gets its own heading style, so later headings can differ from the
            // opening one.
            ApplyParagraphStyle(builder, isFirst ? StringResources.GetString(3458) : StringResources.GetString(3475));

            builder.Write(StringResources.GetString(3573) + section.Heading);

            builder.InsertParagraph();

            ApplyParagraphStyle(builder, StringResources.GetString(3571));

            // Passing true applies the builder's current body style to the inserted HTML.
            builder.InsertHtml(FormatText(section.Text), true);

            builder.ParagraphFormat.SpaceAfter = 0d;
        }
    }
}
