/*
 * Writes the secondary column of the resume in white text: a large heading first, then each
 * section from GetSecondarySections, sent by its runtime type to the matching writer with the flag
 * set to true. The white colour is set on the builder before the heading, so it stays in effect
 * for what follows unless a writer changes it.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Drawing;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer2 : SectionRenderer
    {
        private void RenderSecondarySections(DocumentBuilder builder, Resume resume)
        {
            builder.Font.Color = Color.White;

            // PushFont saves the white base font so the 2.6× size applies only to the heading;
            // PopFont restores it. For example, baseFontSize 11 gives a 28.6 pt heading.
            builder.PushFont();
            builder.Font.Size = baseFontSize * 2.6;
            builder.Writeln(StringResources.GetString(206));
            builder.PopFont();

            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            builder.CellFormat.ClearFormatting();
            // Cell padding is zero on every side but the right, which takes baseFontSize points.
            builder.CellFormat.SetPaddings(0d, 0d, baseFontSize, 0d);

            // The four type tests are independent ifs, and a section that matches none of them
            // writes nothing.
            foreach (var section in GetSecondarySections(resume))
            {
                if (section is EducationSection education)
                {
                    WriteEducation(builder, education, true);
                }
                if (section is ExperienceSection experience)
                {
                    RenderExperience(builder, experience, true);
                }
                if (section is TextSection text)
                {
                    WriteTextSection(builder, text, true);
                }
                if (section is ContactSection contact)
                {
                    WriteContactSection(builder, contact, true);
                }
            }
        }
    }
}
