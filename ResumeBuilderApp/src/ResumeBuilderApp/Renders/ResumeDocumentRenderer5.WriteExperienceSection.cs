/*
 * Writes an experience section as a heading followed by a borderless table with one row per entry.
 * Each row has an 80-point dates cell, then a cell with company and location, the italic position,
 * and the description or the AppResources.TextPending text. Style names come from AppResources,
 * and entries follow ascending SortOrder.
 */
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;
using System.Linq;
using ResumeBuilderApp.Languages;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer5 : SectionRenderer
    {
        private static void WriteExperienceSection(DocumentBuilder builder, ExperienceSection section)
        {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = AppResources.TableBody;
            builder.Write(section.Heading);

            Table table = builder.StartTable();

            foreach (var exp in section.Experiences.OrderBy(e => e.SortOrder))
            {
                if (exp == null)
                    continue;

                builder.InsertCell();
                builder.CellFormat.Width = 80;
                builder.ParagraphFormat.ClearFormatting();
                builder.ParagraphFormat.StyleName = AppResources.TableValue;
                builder.Write(FormatExperienceDates(exp));

                builder.InsertCell();
                // Same width rule as the education table: the content width for the current
                // margins less the 80-point dates cell.
                builder.CellFormat.Width = ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 80;
                builder.ParagraphFormat.ClearFormatting();
                builder.ParagraphFormat.StyleName = AppResources.TableValue;
                builder.Write(exp.Company ?? "");
                // Writeln ends the paragraph even when the location is empty, so the position
                // always starts on its own line.
                builder.Writeln(string.IsNullOrEmpty(FormatExperienceLocation(exp))
                    ? ""
                    : StringResources.GetString(1584) + FormatExperienceLocation(exp));
                builder.Font.Italic = true;
                builder.Write(exp.Position ?? "");
                builder.Font.Italic = false;
                // IsNullOrWhiteSpace treats null, empty and whitespace-only descriptions alike,
                // and each gets the placeholder.
                if (!string.IsNullOrWhiteSpace(exp.Description))
                {
                    builder.InsertHtml(FormatText(exp.Description), true);
                }
                else
                {
                    builder.InsertHtml(FormatText(AppResources.TextPending), true);
                }

                builder.EndRow();
            }
            _ = builder.EndTable();

            table.ClearBorders();
        }
    }
}
