/*
 * Writes the letter body, after passing it through CleanText, at the builder's cursor and then
 * ends the paragraph.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
	internal partial class ResumeRenderer4 : SectionRenderer
	{
	  void WriteBody(DocumentBuilder r, Letter l)
	  {
	    r.Writeln(CleanText(l.Body));
	  }
	}
}
