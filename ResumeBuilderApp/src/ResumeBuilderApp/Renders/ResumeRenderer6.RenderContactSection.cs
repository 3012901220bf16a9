/*
 * Writes the contact block: the full name in its own paragraph at five points above baseFontSize,
 * then one line that joins the address and the contact text at a point below the base size. After
 * each part the size goes back to the base.
 */
using System;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeRenderer6 : SectionRenderer
	{
		private void RenderContactSection(Aspose.Words.DocumentBuilder builder, ContactSection cs)
		{
			builder.ParagraphFormat.ClearFormatting();

			builder.ParagraphFormat.StyleName = "No Spacing";
			builder.Font.Size = baseFontSize + 5;
			builder.Write(FormatFullName(cs));
			builder.Font.Size = baseFontSize;

			builder.InsertParagraph();
			builder.ParagraphFormat.ClearFormatting();

			builder.ParagraphFormat.StyleName = StringResources.GetString(382);
			builder.Font.Size = baseFontSize - 1;
			string contactLine = JoinNonEmpty(FormatAddress(cs), BuildContactText(cs), "≈");
			builder.Writeln(contactLine.Replace("≈", " "));
			builder.Font.Size = baseFontSize;
			builder.ParagraphFormat.ClearFormatting();
		}
	}
}
