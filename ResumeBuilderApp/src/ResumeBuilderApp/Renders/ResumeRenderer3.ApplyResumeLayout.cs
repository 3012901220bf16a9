/*
 * Prepares a builder for ResumeRenderer3. It resolves the resume's format, using resource defaults
 * when none is set, and applies Letter paper, the margins, and the font to both the builder and
 * its current paragraph style. It then zeroes cell padding and adds four named paragraph styles to
 * the document, for later writers to select by name.
 */
using System;
using Aspose.Words;
using Aspose.Words.Tables;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeRenderer3 : SectionRenderer
	{
		private static void ApplyResumeLayout(DocumentBuilder builder, Resume resume)
		{
			ResumeFormat format = resume.Format;
			// The fallback format is local only, and resume.Format is left null.
			if (format == null)
			{
				format = new ResumeFormat();
				format.PageMargin = StringResources.GetString(1351);
				format.FontSize = StringResources.GetString(1358);
				format.FontFace = StringResources.GetString(1353);
			}

			builder.PageSetup.PaperSize = PaperSize.Letter;
			// The margin string is parsed once per side; indexes 0 to 3 are read as top, right,
			// bottom and left.
			builder.PageSetup.TopMargin = SectionRenderer.GetMargins(format.PageMargin)[0];
			builder.PageSetup.RightMargin = SectionRenderer.GetMargins(format.PageMargin)[1];
			builder.PageSetup.BottomMargin = SectionRenderer.GetMargins(format.PageMargin)[2];
			builder.PageSetup.LeftMargin = SectionRenderer.GetMargins(format.PageMargin)[3];

			builder.Font.Name = SectionRenderer.GetFontName(format.FontFace);
			builder.Font.Size = SectionRenderer.GetFontSize(format.FontSize);

			// This style only centres its paragraphs and keeps the other defaults.
			builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1439)).ParagraphFormat.Alignment = ParagraphAlignment.Center;

			Style style = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1454));
			style.Font.Bold = true;
			style.ParagraphFormat.Alignment = ParagraphAlignment.Center;
			style.ParagraphFormat.SpaceAfter = 5.0;

			// This sets the font on the style object behind the current paragraph, so every
			// paragraph that uses that style inherits it, not just the text written next.
			builder.ParagraphFormat.Style.Font.Name = SectionRenderer.GetFontName(format.FontFace);
			builder.ParagraphFormat.Style.Font.Size = SectionRenderer.GetFontSize(format.FontSize);

			builder.CellFormat.LeftPadding = 0.0;
			builder.CellFormat.RightPadding = 0.0;
			builder.CellFormat.TopPadding = 0.0;
			builder.CellFormat.BottomPadding = 0.0;

			// Added with default settings only.
			builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1459));

			// All-caps bold style with 20 points above, 5 below and a 1-point black single rule
			// under the paragraph.
			Style style2 = builder.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(1464));
			style2.Font.AllCaps = true;
			style2.Font.Bold = true;
			style2.ParagraphFormat.SpaceBefore = 20.0;
			style2.ParagraphFormat.SpaceAfter = 5.0;
			Border border = style2.ParagraphFormat.Borders[BorderType.Bottom];
			border.Color = System.Drawing.Color.Black;
			border.LineStyle = LineStyle.Single;
			border.LineWidth = 1.0;
		}
	}
}
