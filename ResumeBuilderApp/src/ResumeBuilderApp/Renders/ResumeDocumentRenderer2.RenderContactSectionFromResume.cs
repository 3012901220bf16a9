/*
 * Writes the resume's full name as an enlarged, all-caps paragraph, then restores the font and
 * leaves the next paragraph left-aligned with default formatting.
 */
using ResumeBuilderApp.Models;
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer2 : SectionRenderer
    {
        void RenderContactSection(DocumentBuilder builder, Resume resume)
        {
            ContactSection cs = GetContactSection(resume);

            // Saves the current font so that PopFont can undo the size and caps changes for later
            // text.
            builder.PushFont();
            // Size scales with baseFontSize: 5 gives 13 points.
            builder.Font.Size = baseFontSize * 2.6;
            builder.Font.AllCaps = true;
            builder.Writeln(FormatFullName(cs));
            // Writeln has already ended the name paragraph, so this reset applies to the paragraph
            // that follows.
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            builder.PopFont();
        }
    }
}
