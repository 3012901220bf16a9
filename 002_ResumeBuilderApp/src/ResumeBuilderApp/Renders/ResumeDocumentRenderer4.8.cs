using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Properties;
using Aspose.Words.Tables;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        private void RenderLetterBody(DocumentBuilder a, Letter b)
        {
            a.ParagraphFormat.ClearFormatting();


            {
                a.ParagraphFormat.StyleName = StringResources.GetString(4059);
                // True makes the inserted HTML use the builder's formatting, including the style
                // set above.
                a.InsertHtml(SectionRenderer.g(b.Body), true);
            }
           
        }

   


        private void RenderTwoColumnLayout(DocumentBuilder a, Resume b)
        {
            this.d(a);

            Table j = a.StartTable();

            a.InsertCell().CellFormat.SetPaddings(0, 0, 0, 0);
            // The two columns are a table nested in the outer table's single zero-padded cell, so
            // the inner table must end before the outer row.
            Table k = a.StartTable();

            a.InsertCell().CellFormat.Width = 204 - this.vl[3];
            this.RenderResumeBody(a, b);

            a.InsertCell().CellFormat.Width = 408 - this.vl[1];
            this.RenderResume2(a, b);

            a.EndRow();
            a.EndTable();
            // Clearing borders on both tables hides the layout grid.
            k.ClearBorders();

            a.EndRow();
            a.EndTable();
            j.ClearBorders();
        }
    }
}
