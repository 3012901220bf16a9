/*
 * Writes a contact section to an Aspose.Words document: a styled heading paragraph, then one body
 * line joining the formatted address and contact text.
 */
namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeDocumentRenderer2 : SectionRenderer
	{
		private void RenderContactSection(global::Aspose.Words.DocumentBuilder builder, global::ResumeBuilderApp.Models.ContactSection contact, bool highlighted = false)
		{
			// The highlighted flag changes only the heading style; the body style is the same
			// either way.
			this.ApplyParagraphStyle(builder, highlighted ? StringResources.GetString(3508) : StringResources.GetString(3397));
			builder.Write(StringResources.GetString(3495));
			// Closes the heading so the next style applies only to the body.
			builder.InsertParagraph();
			this.ApplyParagraphStyle(builder, StringResources.GetString(3500));
			string address = SectionRenderer.FormatAddress(contact);
			string contactText = SectionRenderer.BuildContactText(contact);
			string line = SectionRenderer.JoinNonEmpty(address, contactText, StringResources.GetString(3477));
			builder.Writeln(line);
		}
	}

}
