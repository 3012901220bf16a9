/*
 * Writes the contact section's formatted full name as one large, all-caps, left-aligned line.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeDocumentRenderer3 : SectionRenderer
	{
		private void RenderContactSection(DocumentBuilder documentBuilder, Resume resume)
		{
			ContactSection contactSection = GetContactSection(resume);

			// Drops any paragraph formatting the builder still carries, so only the left alignment
			// applies to the name.
			documentBuilder.ParagraphFormat.ClearFormatting();
			documentBuilder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
			// Saved so PopFont can undo the size and all-caps change for text written after the
			// name.
			documentBuilder.PushFont();
			// A baseFontSize of 10 gives 26 points.
			documentBuilder.Font.Size = baseFontSize * 2.6;
			documentBuilder.Font.AllCaps = true;
			documentBuilder.Writeln(FormatFullName(contactSection));
			documentBuilder.PopFont();
		}
	}
}
