/*
 * Draws a filled rectangle in the first-page header, then moves the builder back to the body.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Color = System.Drawing.Color;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        // A dark band across the top of the first page, behind the light-grey name.
        private void RenderHeaderBand(DocumentBuilder builder)
        {
            // Needs RenderResume to run first, since it enables the separate first-page header and
            // fills pageMargins.
            builder.MoveToHeaderFooter(HeaderFooterType.HeaderFirst);
            // Spans the full 612-point Letter width from the page corner; the height is the top
            // margin plus six base sizes, e.g. 36 + 60 = 96 points.
            Shape band = builder.InsertShape(ShapeType.Rectangle, RelativeHorizontalPosition.Page, 0, RelativeVerticalPosition.Page,
                0, 612, pageMargins[0] + baseFontSize * 6, WrapType.None);
            band.FillColor = Color.FromArgb(68, 84, 107);
            band.StrokeColor = Color.FromArgb(68, 84, 107);
            builder.MoveToDocumentStart();
        }
    }
}
