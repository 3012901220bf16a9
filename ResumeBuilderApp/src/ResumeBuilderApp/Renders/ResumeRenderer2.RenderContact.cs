/*
 * Writes the contact's full name as a left-aligned, enlarged, all-caps paragraph through an
 * Aspose.Words DocumentBuilder, then restores the builder's previous font.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer2 : SectionRenderer
    {
        // Handle Name and Contact Details
        private void RenderContact(DocumentBuilder builder, Resume resume)
        {
            ContactSection contact = GetContactSection(resume);

            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;

            // Saving the font here lets PopFont undo the size and caps changes, so later sections
            // don't inherit them.
            builder.PushFont();
            // Size scales with baseFontSize; 10 gives 26 points.
            builder.Font.Size = baseFontSize * 2.6;
            builder.Font.AllCaps = true;
            builder.Writeln(FormatFullName(contact));
            builder.PopFont();
        }
    }
}
