/*
 * Writes the resume owner's full name as the outer table's first row. It uses one cell with bottom
 * padding of one base font size and large, light-gray capital letters, then ends the row so the
 * caller can start the next one.
 */
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;
using System.Drawing;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer : SectionRenderer
    {
        private void WriteResume(DocumentBuilder builder, Resume resume)
        {
            ContactSection contact = GetContactSection(resume);

            Cell cell = builder.InsertCell();
            cell.CellFormat.ClearFormatting();
            // Padding arguments are left, top, right and bottom, so only the bottom gets
            // baseFontSize.
            cell.CellFormat.SetPaddings(0, 0, 0, baseFontSize);

            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;

            // PushFont saves the builder font and PopFont restores it, so the color, size and
            // capitals stay on the name alone. At base 10 the name is 30 pt.
            builder.PushFont();
            builder.Font.Color = Color.FromArgb(240, 240, 240);
            builder.Font.Size = baseFontSize * 3;
            builder.Font.AllCaps = true;
            builder.Writeln(FormatFullName(contact));
            builder.PopFont();

            builder.EndRow();
        }
    }
}
