/*
 * Writes the main column of the layout. It sets black text and writes the contact name heading
 * through RenderContact, then resets the cell and paragraph formatting. It then writes each
 * primary section with the writer that matches its runtime type, passing false so each section
 * uses the non-alternate heading style.
 */
using ResumeBuilderApp.Models;
using Aspose.Words;
using Color = System.Drawing.Color;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer : SectionRenderer
    {
        void RenderPrimarySections(DocumentBuilder builder, Resume resume)
        {
		builder.Font.Color = Color.Black;
		RenderContact(builder, resume);

            builder.CellFormat.ClearFormatting();
            // The first argument is the left padding, so a baseFontSize of 10 gives a 20-point gap
            // on the column's left edge.
            builder.CellFormat.SetPaddings(baseFontSize * 2, 0, 0, 0);
            builder.ParagraphFormat.ClearFormatting();

            ParagraphFormat pf = builder.ParagraphFormat;
            pf.Alignment = ParagraphAlignment.Left;

            
            // The checks are chained with else, so each section goes to exactly one writer, and a
            // section of any other type writes nothing.
            foreach (Models.Section s in GetPrimarySections(resume))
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
                    RenderSection(builder, (TextSection)s, false);
                }
                else if (s is ContactSection)
                {
                    WriteContactSection(builder, (ContactSection)s, false);
                }
            }
        }

    }
}
