/*
 * Places a filled rectangle at the page's top-left corner inside the primary header, so it repeats
 * on every page that uses that header.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using System.Drawing;
using Color = System.Drawing.Color;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer2 : SectionRenderer
    {
        private void RenderHeader(DocumentBuilder builder)
        {
            builder.MoveToHeaderFooter(HeaderFooterType.HeaderPrimary);
            builder.ParagraphFormat.LineSpacing = 0.1;
            {
                // Height is 612+180 = 792 points (11 inches); WrapType.None keeps text from
                // wrapping around the shape.
                Shape rectangle = builder.InsertShape(Aspose.Words.Drawing.ShapeType.Rectangle, RelativeHorizontalPosition.Page , 0, RelativeVerticalPosition.Page, 0, 204f, 612f+180, WrapType.None);
                rectangle.FillColor = Color.FromArgb(0, 125, 155);
                rectangle.StrokeColor = Color.FromArgb(0, 125, 155);
            }
            // Moves the cursor out of the header so later content goes into the body.
            builder.MoveToDocumentEnd();
        }
    }
}
