/*
 * Writes the side column: black text, then a large heading taken from a resource string. It resets
 * the cell padding and paragraph formatting, then writes each secondary section with its alternate
 * flag set to true. PushFont and PopFont bracket the heading so that only the heading gets the
 * enlarged size.
 */
using System.Text;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using Aspose.Words.Lists;
using System.Drawing;
using ResumeBuilderApp.Models;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer : SectionRenderer
    {
        private void RenderResume(DocumentBuilder builder, Resume resume)
        {
            builder.Font.Color = Color.Black;
            builder.PushFont();
            // The heading is 2.6 times the base size, so a base of 10 gives 26 points.
            builder.Font.Size = baseFontSize * 2.6;
            builder.Writeln(StringResources.GetString(515));
            builder.CellFormat.ClearFormatting();
            // Only the right padding is set, and it equals baseFontSize, so a base of 10 leaves a
            // 10-point gap toward the next column.
            builder.CellFormat.SetPaddings(0, 0, baseFontSize, 0);
            builder.PopFont();
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            foreach (var section in GetSecondarySections(resume))
            {
                // These are separate if checks rather than an else chain, and a section that
                // matches none of them is skipped.
                if (section is EducationSection)
                    WriteEducationSection(builder, section as EducationSection, true);
                if (section is ExperienceSection)
                    WriteExperienceSection(builder, section as ExperienceSection, true);
                if (section is TextSection)
                    RenderSection(builder, section as TextSection, true);
                if (section is ContactSection)
                    WriteContactSection(builder, section as ContactSection, true);
            }
        }
    }
}
