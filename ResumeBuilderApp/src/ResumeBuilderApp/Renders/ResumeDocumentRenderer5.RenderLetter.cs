/*
 * Writes the cover letter body as HTML under a named paragraph style, clearing earlier paragraph
 * formatting first so the style applies alone; true makes the HTML take the builder's formatting.
 */
using System.Text;
using Xamarin.Essentials;
using HtmlAgilityPack;
using ResumeBuilderApp.Models;
using System.Data;
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer5 : SectionRenderer
    {
        private void RenderLetter(DocumentBuilder builder, Letter model)
        {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = global::StringResources.GetString(1912);
            builder.InsertHtml(SectionRenderer.FormatText(model.Body), true);
        }
    }
}
