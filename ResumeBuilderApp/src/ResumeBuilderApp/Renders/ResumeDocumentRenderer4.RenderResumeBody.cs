/*
 * Fills the left column with three lines of one resource string, the first two at 2.6 times the
 * base size. Each secondary section follows, sent to the renderer for its type with the alternate
 * heading style.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Drawing;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        void RenderResumeBody(DocumentBuilder docBuilder, Resume resume)
        {
            docBuilder.Font.Color = Color.Black;

            docBuilder.CellFormat.ClearFormatting();
            // SetPaddings takes left, top, right, bottom, so this is a right padding of one base
            // size, 10 points at size 10, on the side facing the right column.
            docBuilder.CellFormat.SetPaddings(0, 0, baseFontSize, 0);

            docBuilder.PushFont();
            docBuilder.Font.Size = baseFontSize * 2.6;
            docBuilder.Writeln(StringResources.GetString(4032));
            docBuilder.Writeln(StringResources.GetString(4032));
            // PopFont restores the size saved by PushFont, so the third line and the sections use
            // the base size.
            docBuilder.PopFont();

            docBuilder.ParagraphFormat.ClearFormatting();
            docBuilder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            docBuilder.Writeln(StringResources.GetString(4032));

            foreach(Models.Section section in GetSecondarySections(resume))
            {
                if(section is EducationSection)
                {
                    RenderEducation(docBuilder, (EducationSection)section, true);
                }
                if(section is ExperienceSection)
                {
                    RenderExperienceSection(docBuilder, (ExperienceSection)section, true);
                }
                if(section is TextSection)
                {
                    WriteTextSection(docBuilder, (TextSection)section, true);
                }
                if (section is ContactSection)
                {
                    RenderContactSection(docBuilder, (ContactSection)section, true);
                }
            }
        }
    }
}
