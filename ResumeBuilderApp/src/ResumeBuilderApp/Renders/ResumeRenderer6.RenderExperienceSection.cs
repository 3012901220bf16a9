/*
 * Writes the experience section the same way as the education one. A heading comes first, then
 * each experience, in SortOrder order, gets a borderless two-cell table with position, company and
 * location on the left and dates right-aligned on the right. A description that is not blank
 * follows as HTML. The enumerator is walked by hand, and the finally block disposes it even when a
 * write throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	partial class ResumeRenderer6 : SectionRenderer
	{
		private void RenderExperienceSection(Aspose.Words.DocumentBuilder builder, ExperienceSection section)
		{
			builder.ParagraphFormat.ClearFormatting();
			builder.ParagraphFormat.StyleName = StringResources.GetString(447);
			builder.Font.Size = baseFontSize + 2;
			BuildTabbedLine(builder, section.Heading);
			builder.Font.Size = baseFontSize;
			builder.Writeln(StringResources.GetString(433));

			int count = 0;

			IEnumerator<Experience> enumerator = section.Experiences
				.OrderBy<Experience, int>(e => e.SortOrder)
				.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Experience experience = enumerator.Current;
					count++;
					if (experience == null)
					{
						continue;
					}

					if (count > 1)
					{
						builder.ParagraphFormat.ClearFormatting();
						builder.ParagraphFormat.LineSpacing = 10;
						builder.InsertParagraph();
					}

					builder.ParagraphFormat.ClearFormatting();
					builder.ParagraphFormat.StyleName = StringResources.GetString(421);
					var table = builder.StartTable();
					builder.InsertCell();
					builder.CellFormat.Width = ComputeContentWidth(builder.PageSetup.LeftMargin, builder.PageSetup.RightMargin) - 130.0;
					builder.Font.Bold = true;
					builder.Font.Size = baseFontSize;
					// Writeln ends the bold position paragraph, so the company and location start
					// a new paragraph inside the same cell.
					builder.Writeln(experience.Position ?? "");
					builder.Font.Bold = false;
					builder.Write(experience.Company ?? "");
					// The location and its resource prefix are written only when
					// FormatExperienceLocation returns text; an empty location adds nothing.
					builder.Write(string.IsNullOrEmpty(FormatExperienceLocation(experience))
						? ""
						: StringResources.GetString(426) + FormatExperienceLocation(experience));
					builder.InsertCell();
					builder.CellFormat.Width = 130.0;
					builder.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Right;
					builder.Write(FormatExperienceDates(experience));
					builder.EndRow();
					builder.EndTable();
					table.ClearBorders();
					builder.CellFormat.TopPadding = 0;

					string description = experience.Description ?? "";
					if (!string.IsNullOrEmpty(description.Trim()))
					{
						builder.InsertHtml(FormatText(experience.Description), true);
					}
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
	}
}
