/*
 * Writes the side column: black text, a left cell padding, and a large heading from a resource
 * string, then each secondary section with its alternate flag set to true. Type patterns send each
 * section to its renderer, and sections of other types write nothing.
 */
namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeDocumentRenderer2 : SectionRenderer
	{
		private void WriteResumeBody(Aspose.Words.DocumentBuilder builder, ResumeBuilderApp.Models.Resume resume)
		{
			builder.Font.Color = System.Drawing.Color.Black;
			builder.CellFormat.ClearFormatting();
			// Only the left padding is set, equal to baseFontSize, for example 10 points for a
			// base of 10.
			builder.CellFormat.SetPaddings(baseFontSize, 0d, 0d, 0d);
			builder.PushFont();
			// PushFont and PopFont keep this 2.6 times size to the heading only; a base of 11
			// gives 28.6 points.
			builder.Font.Size = baseFontSize * 2.6;
			builder.Writeln(StringResources.GetString(3399));
			builder.PopFont();
			builder.ParagraphFormat.ClearFormatting();
			builder.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Left;
			foreach (var section in this.GetSecondarySections(resume))
			{
				if (section is ResumeBuilderApp.Models.EducationSection education)
				{
					this.RenderEducation(builder, education, true);
				}
				if (section is ResumeBuilderApp.Models.ExperienceSection experience)
				{
					this.RenderSection(builder, experience, true);
				}
				if (section is ResumeBuilderApp.Models.TextSection text)
				{
					this.RenderTextSection(builder, text, true);
				}
				if (section is ResumeBuilderApp.Models.ContactSection contact)
				{
					this.RenderContactSection(builder, contact, true);
				}
			}
		}
	}
}
