/*
 * Fills the main column with the resume's primary sections, in the order GetPrimarySections yields
 * them, and sends each to the writer for its type. Before the loop, cell formatting is reset and
 * the left cell padding is set to one base font size.
 */
using Aspose.Words.Tables;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeRenderer : SectionRenderer
	{
		// We did create section separately to support multiple experience/education section + any other section user wants to add
		private void RenderPrimarySections(DocumentBuilder builder, Resume resume)
		{
			//clear cetiain formattings applied to the table cell
			builder.CellFormat.ClearFormatting();
			builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
			// The SetPaddings arguments are left, top, right and bottom, so only the left side
			// gets baseFontSize, for example 10 pt.
			builder.CellFormat.SetPaddings(baseFontSize, 0, 0, 0);
			builder.ParagraphFormat.ClearFormatting();
			// Because this is an else-if chain, each section is written at most once. A section of
			// none of the four types writes nothing.
			foreach (ResumeBuilderApp.Models.Section section in GetPrimarySections(resume))
			{
				if (section is ResumeBuilderApp.Models.EducationSection)
				{
					this.WriteEducationSection(builder, (ResumeBuilderApp.Models.EducationSection)section);
				}
				else if (section is ResumeBuilderApp.Models.ExperienceSection)
				{
					this.WriteExperienceSection(builder, (ResumeBuilderApp.Models.ExperienceSection)section);
				}

				else if (section is ResumeBuilderApp.Models.TextSection)
				{
					this.RenderTextSection(builder, (ResumeBuilderApp.Models.TextSection)section);
				}
				else if (section is ResumeBuilderApp.Models.ContactSection)
				{
					this.RenderContactSection(builder, (ResumeBuilderApp.Models.ContactSection)section);
				}

			}
		}
	}
}
