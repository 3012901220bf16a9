/*
 * Writes the main column: black text and the contact name heading. It then sets a right cell
 * padding and resets paragraph formatting. Finally it writes each primary section with its type's
 * renderer, passing false for the alternate style.
 */
using System.Drawing;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer2 : SectionRenderer
    {
        private void RenderResume(DocumentBuilder builder, Resume resume)
        {
            builder.Font.Color = Color.Black;
            RenderContactSection(builder, resume);
            builder.CellFormat.ClearFormatting();
            // The third argument is the right padding, so a base of 10 gives 20 points between
            // this column and the next.
            builder.CellFormat.SetPaddings(0d, 0d, baseFontSize * 2, 0d);
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;

            // The type checks are separate ifs, and a section matching none of them is skipped.
            foreach (Models.Section section in GetPrimarySections(resume))
            {
                if (section is EducationSection)
                {
                    RenderEducation(builder, (EducationSection)section, false);
                }
                if (section is ExperienceSection)
                {
                    // Experience sections are written by RenderSection.
                    RenderSection(builder, (ExperienceSection)section, false);
                }
                if (section is TextSection)
                {
                    RenderTextSection(builder, (TextSection)section, false);
                }
                if (section is ContactSection)
                {
                    RenderContactSection(builder, (ContactSection)section, false);
                }
            }
        }
    }
}
