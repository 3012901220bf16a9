using ResumeBuilderApp.Models;
using Aspose.Words;
using Plugin.InAppBilling;
using Color = System.Drawing.Color;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer : SectionRenderer
    {
        void RenderResume2(DocumentBuilder builder, Resume resume)
        {
		builder.Font.Color = Color.Black;
		e(builder, resume);

            builder.CellFormat.ClearFormatting();
            builder.CellFormat.SetPaddings(cellCount * 2, 0, 0, 0);
            builder.ParagraphFormat.ClearFormatting();

            ParagraphFormat pf = builder.ParagraphFormat;
            pf.Alignment = ParagraphAlignment.Left;

            
            foreach (Section s in GetPrimarySections(resume))
            {
                if (s is EducationSection)
                {
                    WriteEducationSection(builder, (EducationSection) s, false);
                }
                else if (s is ExperienceSection)
                {
                    WriteExperienceSection(builder, (ExperienceSection)s, false);
                }
                else if (s is TextSection)
                {
                    i(builder, (TextSection)s, false);
                }
                else if (s is ContactSection)
                {
                    h(builder, (ContactSection)s, false);
                }
            }
        }

    }
}
