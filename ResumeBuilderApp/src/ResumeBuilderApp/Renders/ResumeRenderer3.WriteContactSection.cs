/*
 * Writes a resume's contact block through the shared DocumentBuilder: the full name enlarged in
 * its own styled paragraph, then an address paragraph and a contact-details line.
 */
using Aspose.Words;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders {
    internal partial class ResumeRenderer3 : SectionRenderer {
        private static void WriteContactSection(DocumentBuilder builder, ContactSection contact) {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1419);

            // PushFont saves the font so the +4 size only affects the name; PopFont restores it
            // before the break.
            builder.PushFont();
            builder.Font.Size = builder.Font.Size + 4;
            builder.Write(SectionRenderer.FormatFullName(contact));
            builder.PopFont();
            builder.InsertBreak(BreakType.ParagraphBreak);

            // Clearing again keeps the name paragraph's formatting out of the address paragraph.
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1413);
            builder.Write(SectionRenderer.FormatAddress(contact));
            builder.InsertBreak(BreakType.ParagraphBreak);
            // Writeln ends its own paragraph, leaving the builder on a fresh one.
            builder.Writeln(SectionRenderer.BuildContactText(contact));
        }
    }
}
