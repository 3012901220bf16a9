/*
 * Writes the resume's contact name as an enlarged, all-caps heading, saving and restoring the
 * builder's font so the size and caps settings don't carry into later text.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeDocumentRenderer : SectionRenderer
	{
		private void RenderContact(DocumentBuilder builder, Resume resume)
		{
			ContactSection contactSection = this.GetContactSection(resume);
			builder.PushFont();
			// Scales with baseFontSize; 10 gives a 26-point heading.
			builder.Font.Size = this.baseFontSize * 2.6;
			builder.Font.AllCaps = true;
			builder.Writeln(SectionRenderer.FormatFullName(contactSection));
			// Paragraph format isn't restored by PopFont, so the paragraph started after the name
			// is reset here by hand.
			builder.ParagraphFormat.ClearFormatting();
			builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
			builder.PopFont();
		}
	}
}
