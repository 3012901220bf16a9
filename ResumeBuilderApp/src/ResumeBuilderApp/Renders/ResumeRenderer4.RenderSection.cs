/*
 * Writes one text section through an Aspose.Words DocumentBuilder as an uppercased heading and its
 * body text, with blank lines around them.
 */
using ResumeBuilderApp.Models;
using System;
using System.Text;
using Aspose.Words;
using Xamarin.Forms;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer4 : SectionRenderer
    {
        private static void RenderSection(DocumentBuilder doc, TextSection section)
        {
            doc.Writeln("");

            // A null heading becomes an empty string, so a heading line is still written.
            doc.Writeln(string.Format(StringResources.GetString(1032), (section.Heading ?? "").ToUpper()));

            //Add vertical space to header   
            doc.Writeln("");

            // The body goes through CleanText before it is written.
            doc.Writeln(CleanText(section.Text));

            doc.Writeln("");
        }

    }
}
