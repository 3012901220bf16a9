/*
 * Fills the sidebar cell with the resume's secondary sections, each written by the method for its
 * type. Before every section except the first, it starts a new paragraph and writes an empty line
 * in a style named from string resources, so a spacer line separates adjacent sections.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer : SectionRenderer
    {
        void RenderResume(DocumentBuilder builder, Resume resume)
        {

            builder.CellFormat.ClearFormatting();
            // Only the right padding is set, to one base font size, which keeps sidebar text off
            // the neighbouring column.
            builder.CellFormat.SetPaddings(0, 0, baseFontSize, 0);
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            // The count only decides where spacers go. The first section gets none, while the
            // second and third each get one before them.
            int section_count = 0;
            foreach (var section in GetSecondarySections(resume))
            {
                section_count++;
                if (section_count > 1)
                {
                    builder.InsertParagraph();
                    builder.ParagraphFormat.ClearFormatting();
                    builder.ParagraphFormat.StyleName = StringResources.GetString(463);
                    builder.Writeln("");
                }

                if (section is EducationSection)
                {
                    WriteEducationSection(builder, section as EducationSection);
                }

                if (section is ExperienceSection)
                {
                    WriteExperienceSection(builder, section as ExperienceSection);
                }

                if (section is TextSection textSection)
                {
                    RenderTextSection(builder, textSection);
                }

                if (section is ContactSection contactSection)
                {
                    RenderContactSection(builder, contactSection);
                }
            }
        }
    }
}
