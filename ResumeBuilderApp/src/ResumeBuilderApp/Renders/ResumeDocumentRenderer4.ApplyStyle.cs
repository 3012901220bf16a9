/*
 * Resets the builder's paragraph format, applies the named style and, when the name matches a
 * looked-up resource string, sets the font size from baseFontSize.
 */
using System;
using System.Linq;
using System.Text;
using Aspose.Words;
using Aspose.Words.Tables;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer4 : SectionRenderer
    {
        void ApplyStyle(DocumentBuilder builder, string styleName)
        {
            var v = builder.ParagraphFormat;
            // Clearing first keeps earlier paragraph formatting out of the new style.
            v.ClearFormatting();
            v.StyleName = styleName;
            if (styleName.Contains(StringResources.GetString(3718)))
            {
                // Scale the base size by 1.3; for example, a baseFontSize of 10 gives 13.
                builder.Font.Size = baseFontSize*1.3; 
            }
            // This exact match runs after the substring test, so a name matching both ends at
            // baseFontSize; otherwise the size is left as it was.
            if (styleName == StringResources.GetString(3725))
            {
                builder.Font.Size = baseFontSize;
            }
        }
    }
}
