/*
 * Applies a named paragraph style to the builder, then sets the font size to 1.3 times the base
 * for heading styles or to the base for list paragraphs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ResumeBuilderApp.Renders;
using Aspose.Words;
using Aspose.Words.Lists;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeDocumentRenderer2 : SectionRenderer
    {
        void ApplyParagraphStyle(DocumentBuilder builder, String styleType)
        {
            builder.ParagraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = styleType;
            if (styleType.Contains("Heading"))
            {
                // With baseFontSize 10 this gives 13; any other style leaves Font.Size as it was.
                builder.Font.Size = baseFontSize * 1.3;
            }
            if (styleType == "List Paragraph")
            {
                builder.Font.Size = baseFontSize;
            }
        }
    }
}
