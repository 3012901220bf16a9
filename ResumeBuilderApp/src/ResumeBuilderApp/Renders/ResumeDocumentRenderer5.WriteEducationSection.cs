/*
 * Writes an education section as a heading followed by a borderless table with one row per entry.
 * Each row has a fixed 80-point dates cell and a second cell holding school and location, an
 * italic degree line, and the description or a placeholder. Entries go in ascending SortOrder,
 * ties in list order.
 */
using System.Linq;
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer5 : SectionRenderer
    {
        private static void WriteEducationSection(DocumentBuilder docBuilder, EducationSection education)
        {
            // Clears any formatting for the new table
            docBuilder.ParagraphFormat.ClearFormatting();
            docBuilder.ParagraphFormat.StyleName = StringResources.GetString(2023);

            // Inserts the heading of this section
            docBuilder.Write(education.Heading);

            // Starts the table
            Table table = docBuilder.StartTable();

            foreach (Education ed in education.Educations.OrderBy(x => x.SortOrder))
            {
                if (ed == null)
                    continue;

                // Inserts the dates in the first cell
                docBuilder.InsertCell();
                // The width is set after InsertCell so it applies to the cell just started.
                docBuilder.CellFormat.Width = 80;
                docBuilder.ParagraphFormat.ClearFormatting();
                docBuilder.ParagraphFormat.StyleName = StringResources.GetString(2029);
                docBuilder.Write(FormatEducationDates(ed));

                // inserts the second cell
                docBuilder.InsertCell();
                // The second cell takes the content width from ComputeContentWidth for the current
                // margins minus the 80-point dates cell; if that width were 540 points this cell
                // would be 460.
                docBuilder.CellFormat.Width = ComputeContentWidth(docBuilder.PageSetup.LeftMargin, docBuilder.PageSetup.RightMargin) - 80;
                docBuilder.ParagraphFormat.ClearFormatting();
                docBuilder.ParagraphFormat.StyleName = StringResources.GetString(2029);
                docBuilder.Write(JoinNonEmpty(ed.School, FormatEducationLocation(ed), StringResources.GetString(2002)));

                docBuilder.Font.Italic = true;
                string degree = JoinNonEmpty(JoinNonEmpty(ed.Degree, ed.Major, StringResources.GetString(2010)), FormatEducationGpa(ed), StringResources.GetString(2001));
                docBuilder.Write(JoinNonEmpty(StringResources.GetString(2001), degree, StringResources.GetString(2012)));
                docBuilder.Font.Italic = false;

                // An empty or whitespace-only description is replaced by a formatted placeholder
                // from string resources.
                if (!string.IsNullOrEmpty((ed.Description ?? "").Trim()))
                    docBuilder.InsertHtml(FormatText(ed.Description), true);
                else
                    docBuilder.InsertHtml(FormatText(StringResources.GetString(1991)), true);

                docBuilder.EndRow();
            }

            docBuilder.EndTable();
            // ClearBorders runs on the finished table after EndTable, removing its borders.
            table.ClearBorders();
        }
    }
}
