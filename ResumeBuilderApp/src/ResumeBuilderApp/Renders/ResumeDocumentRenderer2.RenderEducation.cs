/*
 * Writes an education section. The heading style is chosen by useAlternateStyle, and the heading
 * text has a resource prefix. Each entry, taken in SortOrder order, gets a bold school and
 * location line, then the degree line, the dates, and an HTML description when it has text.
 */
using System.Collections.Generic;
using System.Linq;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeDocumentRenderer2 : SectionRenderer
	{
		private void RenderEducation(DocumentBuilder builder, EducationSection section, bool useAlternateStyle = false)
		{
			string headingStyle = useAlternateStyle ? StringResources.GetString(3563) : StringResources.GetString(3576);
			ApplyParagraphStyle(builder, headingStyle);
			// The resource string is written directly in front of the heading text.
			builder.Write(StringResources.GetString(3546) + section.Heading);

			// OrderBy is stable, so entries with equal SortOrder keep their list order.
			foreach (Education education in section.Educations.OrderBy(e => e.SortOrder))
			{
				if (education == null)
				{
					continue;
				}

				builder.InsertParagraph();
				ApplyParagraphStyle(builder, StringResources.GetString(3544));

				// Bold covers only the school line here, and the degree line that follows is
				// plain.
				builder.Font.Bold = true;
				builder.Writeln(SectionRenderer.JoinNonEmpty(education.School, SectionRenderer.FormatEducationLocation(education), StringResources.GetString(3521)));
				builder.Font.Bold = false;

				// Degree and major are joined with one separator, then the GPA text is added with
				// another.
				string degree = SectionRenderer.JoinNonEmpty(SectionRenderer.JoinNonEmpty(education.Degree, education.Major, StringResources.GetString(3533)), SectionRenderer.FormatEducationGpa(education), StringResources.GetString(3126));
				builder.Writeln(degree);

				builder.Writeln(SectionRenderer.FormatEducationDates(education));

				// A null or whitespace-only description adds no HTML block.
				string description = education.Description ?? "";
				if (!string.IsNullOrEmpty(description.Trim()))
				{
					builder.InsertHtml(SectionRenderer.FormatText(education.Description), true);
				}
			}
		}
	}
}
