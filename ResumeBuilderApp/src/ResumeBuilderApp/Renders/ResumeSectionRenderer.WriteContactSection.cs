/*
 * Writes the contact block: the full name in the Name style, five points above baseFontSize, then
 * the address and contact text in the Contact style, one point below it.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeSectionRenderer : SectionRenderer
    {
        private void WriteContactSection(DocumentBuilder sb, ContactSection contact)
        {
            sb.ParagraphFormat.ClearFormatting();

            sb.ParagraphFormat.StyleName = (@"Name");
            sb.Font.Size = baseFontSize + 5;
            sb.Write(FormatFullName(contact));
            sb.Font.Size = baseFontSize;
            sb.InsertParagraph();

            sb.ParagraphFormat.ClearFormatting();

            sb.ParagraphFormat.StyleName = (@"Contact");
            sb.Font.Size = baseFontSize - 1;

            string address = FormatAddress(contact);
            string contactText = BuildContactText(contact);
            // Joining with " | " and then replacing every " | " with a newline puts the address
            // and the contact text on separate lines; a " | " inside either part is split as well.
            string data = JoinNonEmpty(address, contactText, " | ");
            sb.Writeln(data.Replace(" | ", "\n"));
            sb.Font.Size = baseFontSize;

            sb.ParagraphFormat.ClearFormatting();
        }
    }
}
