/*
 * Writes a resume's contact block into a Word document through the builder: a styled heading
 * paragraph, then one line that combines the formatted address and the contact details.
 */
using System.Text;
using Xamarin.Forms;
using SQLite;
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using Aspose.Words;
using Aspose.Words.Tables;
using Aspose.Words.Lists;


namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        private void RenderContactSection(DocumentBuilder builder, ContactSection contact, bool altStyle = false)
        {
            string text;

            // altStyle picks which of two resource-named styles the heading gets.
            ApplyStyle(builder, altStyle ? StringResources.GetString(3314) : StringResources.GetString(3203));

            builder.Write(StringResources.GetString(3301));
            builder.InsertParagraph();

            var address = FormatAddress(contact);
            var details = BuildContactText(contact);

            // Address and details are joined with a resource-supplied separator.
            var combined = JoinNonEmpty(address, details, StringResources.GetString(3306));

            text = combined;

            // Set after InsertParagraph, so this body style applies to the new paragraph, not the
            // heading.
            ApplyStyle(builder, StringResources.GetString(3304));
            builder.Writeln(text);
        }
    }
}
