/*
 * Writes a contact block with Aspose.Words: a style picked by the heading flag, a fixed line in a
 * new paragraph, then a second style and one combined address-and-contact line.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders {
	internal partial class ResumeRenderer2 : SectionRenderer {

		private void WriteContactSection(DocumentBuilder builder, ContactSection section, bool includeHeading = false) {

			ApplyStyle(builder, includeHeading ? StringResources.GetString(831) : StringResources.GetString(204));

			builder.InsertParagraph();
			builder.Writeln(StringResources.GetString(812));

			ApplyStyle(builder, StringResources.GetString(788));

			string address = FormatAddress(section);
			string contactText = BuildContactText(section);
			// Address and contact text are merged through JoinNonEmpty, using a separator string
			// from the resources.
			string combined = JoinNonEmpty(address, contactText, StringResources.GetString(814));

			builder.Writeln(combined);
		}
	}
}
