/*
 * Fills the narrower column of the two-column layout: a line written at 2.6 times the base font
 * size, then each secondary section sent to the renderer for its type with the alternate heading
 * style. Font colour, cell padding and paragraph formatting are reset first so earlier settings do
 * not carry over.
 */
using System.Drawing;
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        void WriteResume (DocumentBuilder builder, Resume resume)
        {
            builder.Font.Color = Color.Black;

            builder.CellFormat.ClearFormatting();

            CellFormat cells = builder.CellFormat;
            double left = 2 * baseFontSize;
            double right = 0.0;
            double top = 0.0;
            double bottom = 0.0;
            // SetPaddings takes left, top, right, bottom; only the left is non-zero, 20 points for
            // a base size of 10, which puts a gap between the two columns.
            cells.SetPaddings(left, right, top, bottom);

            // PushFont saves the font so the larger size applies only to the next line; PopFont
            // restores it.
            builder.PushFont();

            builder.Font.Size = 2.6 * baseFontSize;

            builder.Writeln(global::StringResources.GetString(3205));

            builder.PopFont();

            builder.ParagraphFormat.ClearFormatting();

            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;

            foreach (ResumeBuilderApp.Models.Section section in this.GetSecondarySections(resume))
            {
                if (section is EducationSection)
                {
                    EducationSection sect = (section as EducationSection);

                    this.WriteEducationSection(builder, sect, true);
                }
                if (section is ExperienceSection)
                {
                    ExperienceSection sect = (section as ExperienceSection);

                    this.RenderExperience(builder, sect, true);
                }
                if (section is TextSection)
                {
                    TextSection sect = (section as TextSection);

                    this.RenderTextSection(builder, sect, true);
                }
                if (section is ContactSection)
                {
                    ContactSection sect = (section as ContactSection);

                    this.RenderContactSection(builder, sect, true);
                }
            }
        }
    }
}
