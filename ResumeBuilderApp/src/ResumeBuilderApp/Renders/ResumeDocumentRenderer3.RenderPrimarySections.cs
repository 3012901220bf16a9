/*
 * Writes the name and then the resume's primary sections, sending each section to the renderer for
 * its type; false selects the non-alternate heading for the experience and education writers.
 * Black text, left-aligned paragraphs and a cell padding of twice the base font size are set
 * before the loop.
 */
using System.Drawing;

using ResumeBuilderApp.Models;
using Aspose.Words;
using Aspose.Words.Tables;
using Aspose.Words.Lists;
using Aspose.Words.Drawing;

namespace ResumeBuilderApp.Renders {
    partial class ResumeDocumentRenderer3 : SectionRenderer {
        private void RenderPrimarySections(DocumentBuilder builder, Resume resume) {
            builder.Font.Color = Color.Black;

            this.RenderContactSection(builder, resume);

            ParagraphFormat pf = builder.ParagraphFormat; pf.ClearFormatting();
            pf.Alignment = ParagraphAlignment.Left;

            CellFormat cf = builder.CellFormat;
            cf.ClearFormatting();
            // CellFormat.SetPaddings takes left, top, right, bottom, so this is a right padding:
            // 20 points when baseFontSize is 10.
            cf.SetPaddings(0, 0, baseFontSize*2, 0);

            foreach(Models.Section item in this.GetPrimarySections(resume)) {
                if (item is ContactSection) // 联系方式
                {
                    this.RenderContactSection(builder, (ContactSection)item, false);
                }

                if (item is ExperienceSection) // 工作经历
                {
                    this.RenderExperience(builder, (ExperienceSection)item, false);
                }

                if (item is EducationSection) // 教育经历
                {
                    this.WriteEducationSection(builder, (EducationSection)item, false);
                }

                if (item is TextSection) // 文本
                {
                    this.RenderTextSection(builder, (TextSection)item, false);
                }
            }
        }
    }
}
