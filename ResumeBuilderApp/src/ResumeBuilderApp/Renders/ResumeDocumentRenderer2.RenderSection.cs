/*
 * Writes an experience section. The heading style is chosen by alternate, and the heading text has
 * a resource prefix. Each entry, taken in SortOrder order, gets a new paragraph with position,
 * company and dates lines, plus an HTML description when it has text.
 */
using System;
using System.Linq;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	partial class ResumeDocumentRenderer2 : SectionRenderer
	{
		void RenderSection(Aspose.Words.DocumentBuilder builder, ExperienceSection section, bool alternate = false)
		{
			string styleName = (alternate ? StringResources.GetString(3108) : StringResources.GetString(3125));
			ApplyParagraphStyle(builder, styleName);
			builder.Write($"{StringResources.GetString(3095)}{section.Heading}");
			foreach (Experience experience in section.Experiences.OrderBy(e => e.SortOrder))
			{
				if (experience == null)
				{
					continue;
				}
				builder.InsertParagraph();
				ApplyParagraphStyle(builder, StringResources.GetString(3093));
				// Bold is cleared only after the company line, so both the position and the
				// company lines are bold and the dates line is not.
				builder.Font.Bold = true;
				// A null position still writes an empty line.
				builder.Writeln(experience.Position ?? "");
				builder.Writeln(JoinNonEmpty(experience.Company, FormatExperienceLocation(experience), StringResources.GetString(3098)));
				builder.Font.Bold = false;
				builder.Writeln(FormatExperienceDates(experience));
				// A null or whitespace-only description inserts no HTML.
				string description = experience.Description ?? "";
				if (!string.IsNullOrEmpty(description.Trim()))
				{
					builder.InsertHtml(FormatText(experience.Description), true);
				}
			}
		}
	}
}
