/*
 * Writes a contact block at the builder's cursor: the uppercased full name, a blank line, the
 * address, the contact text and a closing blank line.
 */
using System;

namespace ResumeBuilderApp.Renders
{
	
internal partial class ResumeRenderer4 : SectionRenderer
{
  private static void WriteContactSection(Aspose.Words.DocumentBuilder builder, ResumeBuilderApp.Models.ContactSection section)
	{
		// The resource string is a format pattern, and the uppercased full name fills its
		// placeholder.
		builder.Writeln(string.Format(StringResources.GetString(1036), SectionRenderer.FormatFullName(section).ToUpper()));
		builder.Writeln("");
		builder.Writeln(SectionRenderer.FormatAddress(section));
		builder.Writeln(SectionRenderer.BuildContactText(section));
		builder.Writeln("");
	}
}
}
