/*
 * Resolves the resume format, using resource defaults when none is set. It then applies Letter
 * paper, the four margins, and the font name and size to both the builder's run font and its
 * current paragraph style. It adds no named styles.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	partial class ResumeRenderer4 : SectionRenderer
	{
		static void ApplyResumeFormat(DocumentBuilder builder, Resume resume)
		{
			ResumeFormat format = resume.Format;
			if (format == null)
			{
				format = new ResumeFormat();
				format.PageMargin = StringResources.GetString(1040);
				format.FontSize = StringResources.GetString(1051);
				format.FontFace = StringResources.GetString(1026);
			}

			builder.PageSetup.PaperSize = PaperSize.Letter;
			// GetMargins indexes 0 to 3 are read as top, right, bottom and left.
			builder.PageSetup.TopMargin = SectionRenderer.GetMargins(format.PageMargin)[0];
			builder.PageSetup.RightMargin = SectionRenderer.GetMargins(format.PageMargin)[1];
			builder.PageSetup.BottomMargin = SectionRenderer.GetMargins(format.PageMargin)[2];
			builder.PageSetup.LeftMargin = SectionRenderer.GetMargins(format.PageMargin)[3];

			builder.Font.Name = SectionRenderer.GetFontName(format.FontFace);
			builder.Font.Size = SectionRenderer.GetFontSize(format.FontSize);

			builder.ParagraphFormat.Style.Font.Name = SectionRenderer.GetFontName(format.FontFace);
			builder.ParagraphFormat.Style.Font.Size = SectionRenderer.GetFontSize(format.FontSize);
		}
	}
}
