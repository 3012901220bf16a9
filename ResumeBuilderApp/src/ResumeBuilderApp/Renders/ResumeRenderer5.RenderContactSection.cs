/*
 * Writes a resume's contact block: the full name in one paragraph style at five points above the
 * current font size, then one paragraph, two points smaller, joining address and contact text.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using System.Text;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer5 : SectionRenderer
    {

        static void RenderContactSection(DocumentBuilder builder, ContactSection contactData)
        {
        
        builder.ParagraphFormat.ClearFormatting();
        builder.ParagraphFormat.StyleName = StringResources.GetString(1278);

        // Size changes are relative, so each increase is undone by its matching decrease.
        builder.Font.Size += 5;
            builder.Write(FormatFullName(contactData));
        builder.Font.Size -= 5;

        builder.InsertParagraph();
            builder.ParagraphFormat.ClearFormatting();
        builder.ParagraphFormat.StyleName = StringResources.GetString(1257);

        builder.Font.Size -= 2;
            string addressString = FormatAddress(contactData);
            string contactString = BuildContactText(contactData);
            string concatLineString = JoinNonEmpty(addressString, contactString, StringResources.GetString(1264));

            // Every occurrence of the join separator is replaced, including any inside the address
            // or contact text.
            builder.Writeln(concatLineString.Replace(StringResources.GetString(1264), StringResources.GetString(1263)));

        builder.Font.Size += 2;
            // Keeps this paragraph style from carrying into later output.
            builder.ParagraphFormat.ClearFormatting();
        }
    }
}
