/*
 * Writes a resume's contact block with Aspose.Words: the full name five points larger in one
 * styled paragraph, then address and contact text two points smaller in a second styled paragraph,
 * restoring the builder's font size and paragraph format afterwards.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer5 : SectionRenderer
    {
        static void RenderContactSection(DocumentBuilder builder, ContactSection section)
        {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1949);

            builder.Font.Size += 5;
            builder.Write(FormatFullName(section));
            // Subtracting the same amount returns the font to its size before this method.
            builder.Font.Size -= 5;

            builder.InsertParagraph();
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1943);

            builder.Font.Size -= 2;
            string contactText = JoinNonEmpty(FormatAddress(section), BuildContactText(section), StringResources.GetString(1967));
            // Replace swaps every occurrence of the join separator, including any already inside
            // the address or contact text.
            builder.Writeln(contactText.Replace(StringResources.GetString(1967), StringResources.GetString(1965)));

            builder.Font.Size += 2;
            // Clearing here keeps this paragraph style from carrying over to later writes.
            builder.ParagraphFormat.ClearFormatting();
        }
    }
}
