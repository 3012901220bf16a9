/*
 * Resets the builder's paragraph format to a named style and sets the font size from baseFontSize
 * only when the style name matches one of two looked-up strings.
 */
using System;
using System.Linq;
using System.Text;
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer3 : SectionRenderer
    {
        private void ApplyStyle(DocumentBuilder builder, string styleName)
        {
            var format = builder.ParagraphFormat;
            // Clearing first keeps earlier direct paragraph formatting out of the new style.
            format.ClearFormatting();
            format.StyleName = styleName;
            if (styleName.Contains(StringResources.GetString(3908)))
            {
                // Enlarges to 1.3 times the base size, so a baseFontSize of 10 gives 13 points.
                builder.Font.Size = this.baseFontSize * 1.3;
            }
            // This check runs after the Contains test, so a name matching both ends at the base
            // size.
            if (styleName == StringResources.GetString(3915))
            {
                builder.Font.Size = baseFontSize;
            }
        }
    }
}
