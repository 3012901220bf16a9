/*
 * Writes one text section into a Word document: a heading in one of two styles, then the section's
 * text, formatted and inserted as HTML in a body style.
 */
namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer2 : SectionRenderer
    {
        private void WriteTextSection(Aspose.Words.DocumentBuilder builder, ResumeBuilderApp.Models.TextSection section, bool alternateStyle = false)
        {
            // The heading style is chosen before the heading is written, so the heading text takes
            // that style.
            ApplyStyle(builder, alternateStyle ? StringResources.GetString(780) : StringResources.GetString(797));
            builder.Write(section.Heading);
            builder.InsertParagraph();
            ApplyStyle(builder, StringResources.GetString(895));
            // Passing true makes the inserted HTML start from the builder's current formatting, so
            // the body style applied above carries through.
            builder.InsertHtml(SectionRenderer.FormatText(section.Text), true);
            // Removes the space after the last paragraph the builder is on when the section ends.
            builder.ParagraphFormat.SpaceAfter = 0d;
        }
    }
}
