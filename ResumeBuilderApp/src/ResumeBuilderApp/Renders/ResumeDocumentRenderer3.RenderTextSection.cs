/*
 * Writes a text section into an Aspose.Words document as a styled heading paragraph followed by
 * its body, which FormatText turns into HTML before it is inserted.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeDocumentRenderer3 : SectionRenderer
	{
		private void RenderTextSection(DocumentBuilder builder, TextSection textSection, bool useAlternateStyle = false)
		{
			// The flag only changes the heading style; the body style is the same either way.
			ApplyStyle(builder, useAlternateStyle ? StringResources.GetString(3264) : StringResources.GetString(3281));
			builder.Write(StringResources.GetString(3896) + textSection.Heading);
			builder.InsertParagraph();
			ApplyStyle(builder, StringResources.GetString(3891));
			// Passing true makes the inserted HTML use the builder's formatting, so the body style
			// applied just above carries over.
			builder.InsertHtml(FormatText(textSection.Text), true);
			// This is set after the insert, so zero spacing applies to the paragraph the builder
			// is left on.
			builder.ParagraphFormat.SpaceAfter = 0.0;
		}
	}
}
