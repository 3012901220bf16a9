/*
 * Lays out the resume body as a borderless outer table. Its first row holds the name written by
 * WriteResume. Its second row nests a two-column table: a narrow column filled by RenderResume and
 * a wide one filled by RenderPrimarySections.
 */
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using Aspose.Words.Lists;
using Aspose.Words;
using ResumeBuilderApp.Helpers;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Resources;
using Xamarin.Forms;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer : SectionRenderer
    {
        void BuildLayout(DocumentBuilder a, Resume b)
        {
            
            PrepareDocument(a);

            Table outerTable = a.StartTable();

            WriteResume(a, b);
            a.InsertCell().CellFormat.SetPaddings(0, 0, 0, 0);

            Table innerTable = a.StartTable();
            // With 54-point margins on both sides, this column is 150 points wide and the second
            // one is 354.
            a.InsertCell().CellFormat.Width = 204d - pageMargins[3];
            RenderResume(a, b);
            a.InsertCell().CellFormat.Width = 408d - pageMargins[1];
            RenderPrimarySections(a, b);

            a.EndRow();
            a.EndTable();
            innerTable.ClearBorders();

            a.EndRow();
            a.EndTable();
            outerTable.ClearBorders();
        }
    }
}
