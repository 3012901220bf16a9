/*
 * Writes a contact block into an Aspose.Words document: one resource string as its own paragraph
 * in a chosen style, then a second style for the formatted address and contact text combined into
 * one line.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer : SectionRenderer
    {
        private void WriteContactSection(DocumentBuilder builder, ContactSection contact, bool useAlternateStyle = false)
        {
            // useAlternateStyle, false by default, picks between two resource-string styles for
            // the first paragraph.
            ApplyParagraphStyle(builder, useAlternateStyle ? global::StringResources.GetString(624) : global::StringResources.GetString(513));

            builder.Write(global::StringResources.GetString(611));
            // Ending the paragraph here keeps the next style off the first paragraph.
            builder.InsertParagraph();

            ApplyParagraphStyle(builder, global::StringResources.GetString(619));

            string address = FormatAddress(contact);
            string contactText = BuildContactText(contact);
            string text = JoinNonEmpty(address, contactText, global::StringResources.GetString(592));
            // Writeln also ends this paragraph.
            builder.Writeln(text);
        }
    }
}
