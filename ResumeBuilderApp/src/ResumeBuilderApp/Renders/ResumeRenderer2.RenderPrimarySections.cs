/*
 * Writes the main column. The owner's name goes first, via RenderContact, in black. Cell and
 * paragraph formatting are then reset and the cell gets a left padding of two base font sizes.
 * Each primary section is then written by the writer for its type, in the order GetPrimarySections
 * yields them, and sections of other types are skipped.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer2 : SectionRenderer
    {
        private void RenderPrimarySections(DocumentBuilder documentBuilder, Resume resume)
        {
            // Black is set before RenderContact pushes the font, so it survives the PopFont there
            // and stays in effect for every section written after it.
            documentBuilder.Font.Color = System.Drawing.Color.Black;
            RenderContact(documentBuilder, resume);
            documentBuilder.CellFormat.ClearFormatting();
            documentBuilder.ParagraphFormat.ClearFormatting();
            // Only the left padding is set: 20 pt at base 10.
            documentBuilder.CellFormat.SetPaddings(baseFontSize * 2, 0d, 0d, 0d);
            documentBuilder.ParagraphFormat.Alignment = ParagraphAlignment.Left;

            foreach (Models.Section section in GetPrimarySections(resume))
            {
                // Type patterns are tried in order and the first match wins. Every writer gets
                // false, so main-column sections use their default styles.
                switch (section)
                {
                    case EducationSection educationSection:
                        {
                            WriteEducation(documentBuilder, educationSection, false);
                        }
                        break;
                    case ExperienceSection experienceSection:
                        {
                            RenderExperience(documentBuilder, experienceSection, false);
                        }
                        break;
                    case TextSection textSection:
                        {
                            WriteTextSection(documentBuilder, textSection, false);
                        }
                        break;
                    case ContactSection contactSection:
                        {
                            WriteContactSection(documentBuilder, contactSection, false);
                        }
                        break;
                }
            }
        }
    }
}
