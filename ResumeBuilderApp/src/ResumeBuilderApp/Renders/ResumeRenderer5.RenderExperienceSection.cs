/*
 * Writes an experience section as one two-cell row with its borders cleared. A 110-point cell
 * holds the heading, and a second cell filling the rest of the content width holds every entry,
 * ordered by StartYear. Each entry writes its dates and company, the location on the same line,
 * the position in italics, and an HTML description when there is one.
 */
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;
using System;
using System.Linq;
using System.Text;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer5 : SectionRenderer
    {
        private static void RenderExperienceSection(DocumentBuilder builder, ExperienceSection sec)
        {
            builder.Write(StringResources.GetString(1814));

            Aspose.Words.Tables.Table tbl = builder.StartTable();
            builder.InsertCell();
            builder.CellFormat.Width = 110;
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = StringResources.GetString(1812);

            // Write the section header
            builder.Write(sec.Heading);

            builder.InsertCell();
            builder.CellFormat.Width = ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 110;

            // Sort and write each entry in resume
            int count = 0;
            // Entries are ordered by StartYear ascending, not SortOrder, so the earliest start
            // comes first.
            foreach (Experience exp in sec.Experiences.OrderBy(a => a.StartYear))
            {
                count++;
                
                // Only the second and later entries get a separating paragraph, so the first
                // starts at the top of the cell.
                if (count > 1)
                {
                    builder.ParagraphFormat.ClearFormatting();
                    builder.ParagraphFormat.LineSpacing = 10.0F;
                    builder.InsertParagraph();
                }

                builder.ParagraphFormat.ClearFormatting();
                builder.ParagraphFormat.StyleName = "RBTableThin";


                // The dates and the company are separated by a tab.
                builder.Write(JoinNonEmpty(FormatExperienceDates(exp), exp.Company, "\t"));
                // An en dash precedes the location only when one is formatted; Writeln then ends
                // the line, so the position starts a new paragraph.
                builder.Writeln(!String.IsNullOrEmpty(FormatExperienceLocation(exp)) ? "\u2013" + FormatExperienceLocation(exp) : "");

                builder.Font.Italic = true;
                builder.Write(exp.Position ?? "");
                builder.Font.Italic = false;
                if (!string.IsNullOrEmpty((exp.Description ?? "").Trim()))
                    builder.InsertHtml(FormatText(exp.Description), true);
            }

            // The row ends only after the loop, so all entries share the one body cell.
            builder.EndRow();
            builder.EndTable();
            tbl.ClearBorders();
        }

    }
}
