/*
 * Applies a named paragraph style to the builder and, for some style names, sets the font size
 * from baseFontSize.
 */
using Aspose.Words.Tables;
using System;
using System.Text;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeDocumentRenderer : SectionRenderer
    {
        private void ApplyParagraphStyle(Aspose.Words.DocumentBuilder _builder, string _style)
        {
            // Clears earlier paragraph formatting so it does not carry into this style.
            _builder.ParagraphFormat.ClearFormatting();
            _builder.ParagraphFormat.StyleName = _style;
            if (_style.Contains(StringResources.GetString(731)))
            {
                // Matching styles get 1.3 times baseFontSize; for example, 10 becomes 13.
                _builder.Font.Size = baseFontSize * 1.3;
            }
            // This runs after the scaling check, so an exact match here resets the size to
            // baseFontSize even if the name also passed that check.
            if (_style == StringResources.GetString(718))
            {
                _builder.Font.Size = baseFontSize;
            }
        }
    }
}
