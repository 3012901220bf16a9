/*
 * Resolves the format, with literal defaults for margins, size 11 and Calibri when none is set. It
 * adds four named paragraph styles: a plain one, a centred small-caps name style, a centred
 * resource-named style, and a centred bold small-caps title style with a single rule above and a
 * thick-thin rule below. It then applies the font, margins and Letter paper, keeps the base font
 * size, and zeroes cell padding.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System.Drawing;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeRenderer6 : SectionRenderer
	{
		private void ApplyResumeFormat(DocumentBuilder b, Resume resume)
		{
			// The ?? fallback is local, and resume.Format is left null.
			ResumeFormat format = resume.Format ?? new ResumeFormat
			{
				PageMargin = "(0.5, 0.5, 0.5, 0.5)",
				FontSize = "11",
				FontFace = "Calibri",
			};

			Style style_normal = b.Document.Styles.Add(StyleType.Paragraph, "Table");
			
			{
				// The style names are used exactly as written here, leading space included.
				Style style = b.Document.Styles.Add(StyleType.Paragraph, " PersonName");
				style.Font.SmallCaps = true;
				style.ParagraphFormat.Alignment = ParagraphAlignment.Center;
				style.ParagraphFormat.SpaceBefore = 20;
				style.ParagraphFormat.SpaceAfter = 5;
			}
			{
				Style style = b.Document.Styles.Add(StyleType.Paragraph, StringResources.GetString(294));
				style.ParagraphFormat.Alignment = ParagraphAlignment.Center;
			}
			{
				Style style = b.Document.Styles.Add(StyleType.Paragraph, " SectionTitle");
				style.Font.Bold = true;
				style.Font.SmallCaps = true;
				style.ParagraphFormat.Alignment = ParagraphAlignment.Center;
				style.ParagraphFormat.SpaceAfter = 5;
				Border bo = style.ParagraphFormat.Borders[BorderType.Top];
				bo.Color = Color.Black;
				bo.LineStyle = LineStyle.Single;
				bo.LineWidth = 1;
				Border bo2 = style.ParagraphFormat.Borders[BorderType.Bottom];
				bo2.Color = Color.Black;
				bo2.LineStyle = LineStyle.ThickThinSmallGap;
				bo2.LineWidth = 1.5;
			}

			// This sets the font on the style object of the current paragraph, so paragraphs using
			// that style inherit it.
			b.ParagraphFormat.Style.Font.Name = GetFontName(format.FontFace);
			b.ParagraphFormat.Style.Font.Size = GetFontSize(format.FontSize);

			// GetMargins indexes 0 to 3 are read as top, right, bottom and left, whatever order
			// they are assigned in.
			b.PageSetup.RightMargin = GetMargins(format.PageMargin)[1];
			b.PageSetup.TopMargin = GetMargins(format.PageMargin)[0];
			b.PageSetup.LeftMargin = GetMargins(format.PageMargin)[3];
			b.PageSetup.BottomMargin = GetMargins(format.PageMargin)[2];
			b.Font.Name = GetFontName(format.FontFace);
			b.Font.Size = GetFontSize(format.FontSize);
			// Keeps the resolved size in baseFontSize for later use by this renderer.
			baseFontSize = GetFontSize(format.FontSize);
			b.PageSetup.PaperSize = PaperSize.Letter;

			b.CellFormat.LeftPadding = 0;
			b.CellFormat.RightPadding = 0;
			b.CellFormat.TopPadding = 0;
			b.CellFormat.BottomPadding = 0;
		}
	}
}
