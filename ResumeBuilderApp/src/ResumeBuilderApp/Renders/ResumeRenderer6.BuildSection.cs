/*
 * Writes one text section into a Word document: the heading at two points above the base font size
 * in one paragraph style, then the body, formatted as HTML, in another style.
 */
namespace ResumeBuilderApp.Renders
{
    using Aspose.Words;
    using ResumeBuilderApp.Models;
    using System.Text;

    internal partial class ResumeRenderer6 : SectionRenderer
    {
        /// <summary>
        /// Renders a section to a Word Document Builder.
        /// </summary>
        private void BuildSection(DocumentBuilder builder, TextSection section)
        {
            builder.ParagraphFormat.ClearFormatting();

            builder.ParagraphFormat.StyleName = StringResources.GetString(356);

            // With a base size of 10 the heading is set at 12, and the size is restored to 10
            // before the body.
            builder.Font.Size = baseFontSize + 2;

            BuildTabbedLine(builder, section.Heading);

            builder.Font.Size = baseFontSize;

            // Ends the heading paragraph so the body style applies only to the following
            // paragraph.
            builder.InsertBreak(BreakType.ParagraphBreak);

            builder.ParagraphFormat.ClearFormatting();

            builder.ParagraphFormat.StyleName = StringResources.GetString(362);

            // Passing true makes the inserted HTML use the builder's current formatting.
            builder.InsertHtml(SectionRenderer.FormatText(section.Text), true);
        }
    }
}
