/*
 * Writes a resume's contact block through the Aspose.Words builder. The alternate flag picks one
 * of two styles for a resource-string heading. A second style then applies to one line that
 * combines the formatted address and contact details with a resource separator.
 */
using System.Text;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        void RenderContactSection(DocumentBuilder builder, ContactSection contact, bool alternate = false)
        {
            string address, details, text;

            if (!alternate)
                ApplyStyle(builder, StringResources.GetString(4044));
            else
                ApplyStyle(builder, StringResources.GetString(3647));

            builder.Write(StringResources.GetString(3605));
            // Ends the heading paragraph before the body style is applied.
            builder.InsertParagraph();

            ApplyStyle(builder, StringResources.GetString(3628));

            address = SectionRenderer.FormatAddress(contact);
            details = SectionRenderer.BuildContactText(contact);
            text = SectionRenderer.JoinNonEmpty(address, details, StringResources.GetString(3630));
            builder.Writeln(text);
        }
    }
}
