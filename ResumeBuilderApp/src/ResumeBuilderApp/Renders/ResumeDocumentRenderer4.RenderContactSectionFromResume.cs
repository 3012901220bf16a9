/*
 * Writes the contact's full name left-aligned, in capitals, at 2.6 times the base font size and in
 * a near-white grey. PushFont and PopFont keep those settings to this one line, so text after it
 * returns to the earlier font.
 */
using System.Drawing;
using Aspose.Words;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	partial class ResumeDocumentRenderer4 : SectionRenderer
	{
		void RenderContactSection(DocumentBuilder builder, Resume resume)
		{
			ContactSection contact = GetContactSection(resume);
			ParagraphFormat paragraphFormat = builder.ParagraphFormat;
			paragraphFormat.ClearFormatting();
			paragraphFormat.Alignment = ParagraphAlignment.Left;
			builder.PushFont();
			builder.Font.Size = baseFontSize * 2.6;
			builder.Font.Color = Color.FromArgb(240, 240, 240);
			builder.Font.AllCaps = true;
			builder.Writeln(FormatFullName(contact));
			builder.PopFont();
		}
	}
}
