/*
 * Writes a letter's body into the document as HTML under a paragraph style named by a string
 * resource.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        private void RenderLetterBody(DocumentBuilder a, Letter b)
        {
            // Clears leftover paragraph settings so only the style below applies.
            a.ParagraphFormat.ClearFormatting();


            {
                a.ParagraphFormat.StyleName = StringResources.GetString(4059);
                // Passing true makes the inserted HTML take the builder's current formatting,
                // including that style.
                a.InsertHtml(SectionRenderer.FormatText(b.Body), true);
            }
           
        }
    }
}
