/*
 * Writes the contact section into an Aspose.Words document as two paragraphs, a fixed text line
 * and then the address and contact text joined on one line.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer : SectionRenderer
    {
        private void RenderContactSection(DocumentBuilder builder, ContactSection info)
        {
            FormatParagraph(builder, StringResources.GetString(60));
            builder.Write(StringResources.GetString(35));
            // Ends the first paragraph, so the next format call applies to a new paragraph.
            builder.InsertParagraph();

            FormatParagraph(builder, StringResources.GetString(43));
            string contactLine = JoinNonEmpty(FormatAddress(info), BuildContactText(info), StringResources.GetString(16));
            // Writeln also ends this paragraph after the text.
            builder.Writeln(contactLine);
        }
    }
}
