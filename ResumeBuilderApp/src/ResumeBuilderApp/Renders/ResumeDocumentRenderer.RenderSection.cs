/*
 * Writes one text section into an Aspose.Words document as a heading paragraph followed by its
 * body, inserted as HTML.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer : SectionRenderer
    {
        void RenderSection(Aspose.Words.DocumentBuilder builder, TextSection section, bool isEditable = false)
        {
            ApplyParagraphStyle(builder, isEditable ? StringResources.GetString(577) : StringResources.GetString(606));
            builder.Write(section.Heading);
            builder.InsertParagraph();
            ApplyParagraphStyle(builder, StringResources.GetString(688));

            // Passing true makes the inserted HTML use the builder's current formatting, so the
            // body style applied above carries into it.
            builder.InsertHtml(FormatText(section.Text), true);
            builder.ParagraphFormat.SpaceAfter = 0.0;
        }
    }
}
