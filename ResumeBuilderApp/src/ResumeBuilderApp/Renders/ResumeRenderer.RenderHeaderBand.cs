using System.Drawing;
using Aspose.Words;
using Aspose.Words.Drawing;
using ResumeBuilderApp.Models;
using Color = System.Drawing.Color;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer : SectionRenderer
    {
        private void RenderHeaderBand(DocumentBuilder builder)
        {
            //Adjust the header background box
            builder.MoveToHeaderFooter(HeaderFooterType.HeaderFirst);

            // Width is 612 points (8.5 inches); height with pageMargins[0] of 100 and baseFontSize
            // of 2 is 112 points.
            Shape band = builder.InsertShape(ShapeType.Rectangle, RelativeHorizontalPosition.Page, 0, RelativeVerticalPosition.Page,
                0, 612, pageMargins[0] + baseFontSize * 6, WrapType.None);
            band.FillColor = Color.FromArgb(68, 84, 107);
            // Matching stroke hides any outline around the band.
            band.StrokeColor = Color.FromArgb(68, 84, 107);
            // Later writes go to the body, not the header.
            builder.MoveToDocumentStart();
        }
    }
}
