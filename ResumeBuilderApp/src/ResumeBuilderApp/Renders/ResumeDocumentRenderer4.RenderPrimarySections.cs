/*
 * Fills the right column: the name, then each primary section sent to the renderer for its type
 * with the standard heading style. Black is set first, and the name's grey stays inside
 * RenderContactSection's own PushFont and PopFont.
 */
using System.Drawing;

using Aspose.Words;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        //Resume rendering based on Aspose.Words
        private void RenderPrimarySections(DocumentBuilder builder, Resume resume)
        {
            builder.Font.Color = Color.Black;

            //Resume heading
            RenderContactSection(builder, resume);

            builder.CellFormat.ClearFormatting();
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
            // SetPaddings takes left, top, right, bottom, so this is a left padding of twice the
            // base size, 20 points at size 10, separating this column from the left one.
            builder.CellFormat.SetPaddings(baseFontSize * 2, 0, 0, 0);

            builder.Writeln(StringResources.GetString(4046));
            builder.Writeln(StringResources.GetString(4046));

            //Main sections
            foreach (var item in GetPrimarySections(resume))
            {
                // The item is cast with as for each section type, and the renderer runs for
                // whichever cast gives a non-null result.
                var EducationItem = item as EducationSection;
                if (EducationItem != null)
                    RenderEducation(builder, EducationItem, false);

                var ExperienceItem = item as ExperienceSection;
                if (ExperienceItem != null)
                    RenderExperienceSection(builder, ExperienceItem, false);

                var TextItem = item as TextSection;
                if (TextItem != null)
                    WriteTextSection(builder, TextItem, false);

                var ContactItem = item as ContactSection;
                if (ContactItem != null)
                    RenderContactSection(builder, ContactItem, false);
            }
        }
    }
}
