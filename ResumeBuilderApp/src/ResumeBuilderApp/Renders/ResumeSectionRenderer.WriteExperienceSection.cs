/*
 * Writes the experience section: a heading in Heading 1 style, then one borderless two-cell table
 * per experience in SortOrder order. Position, company and location go on the left, and dates are
 * right-aligned in a 130-point cell on the right. A description is inserted as HTML after its
 * table when it holds more than whitespace. From the second experience on, an empty paragraph with
 * 10-point line spacing separates the entries.
 */
using System;
using System.Linq;
using Aspose.Words.Drawing;
using Aspose.Words;
using ResumeBuilderApp.Models;
using Font = Aspose.Words.Font;
using Aspose.Words.Tables;
using Aspose.Words.Lists;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeSectionRenderer : SectionRenderer
    {
        #region, Experiences

        private void WriteExperienceSection(DocumentBuilder builder,  ExperienceSection model)
        {
            builder.ParagraphFormat.ClearFormatting();

            builder.ParagraphFormat.StyleName = "Heading 1";

            builder.Font.Size = baseFontSize + 2;

            builder.Write(model.Heading);

            builder.Font.Size = baseFontSize;

            builder.Writeln($"\n");

            int i = 0;


            foreach (var param in model.Experiences.OrderBy(c => c.SortOrder))
            {
                i++;

                if (i > 1)
                {

                    builder.ParagraphFormat.ClearFormatting();

                    builder.ParagraphFormat.LineSpacing = 10;

                    builder.InsertParagraph();
                }



                builder.ParagraphFormat.ClearFormatting();
                builder.ParagraphFormat.StyleName = "JobTitles";

                Aspose.Words.Tables.Table table = builder.StartTable();
                builder.InsertCell();

                // On a 612-point Letter page with 36-point margins this is 540 minus 130, so the
                // left cell is 410 points wide.
                builder.CellFormat.Width = ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 130;
                
                builder.Font.Bold = true;
                builder.Font.Size = baseFontSize;

                builder.Writeln(string.IsNullOrEmpty(param.Position) ? "" : param.Position);


                builder.Font.Bold = false;

                builder.Write(string.IsNullOrEmpty(param.Company) ? "" : param.Company);

                // FormatExperienceLocation is called twice; a non-empty location is written after
                // the company as ", " followed by the location.
                builder.Write(String.IsNullOrEmpty(FormatExperienceLocation(param)) ? "" : $", {FormatExperienceLocation(param)}");


                builder.InsertCell();
                builder.CellFormat.Width = 130;
                builder.ParagraphFormat.Alignment = ParagraphAlignment.Right;

                builder.Write(FormatExperienceDates(param));
                builder.EndRow();
                builder.EndTable();
                table.ClearBorders();



                builder.CellFormat.TopPadding = 0;



                // The null-conditional Trim makes a null description count as blank, so no HTML is
                // inserted for it.
                if (!String.IsNullOrEmpty(param.Description?.Trim()))
                {
                    builder.InsertHtml(FormatText(param.Description), true);
                }

            }
        }


        #endregion

    

    }
}
