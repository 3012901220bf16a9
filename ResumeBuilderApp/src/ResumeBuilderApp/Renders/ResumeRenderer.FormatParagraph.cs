/*
 * Prepares the builder's next paragraph: it clears the paragraph formatting, applies the given
 * style, and sets the font size for two style names looked up from resources.
 */
using Aspose.Words;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer : SectionRenderer
    {
        private void FormatParagraph(DocumentBuilder builder, string styleName)
        {
            ParagraphFormat paragraphFormat = builder.ParagraphFormat;
            // Clearing first keeps paragraph formatting from earlier paragraphs out of this one.
            paragraphFormat.ClearFormatting();
            builder.ParagraphFormat.StyleName = styleName;
            if (styleName == StringResources.GetString(66))
            {
                // Scaled from baseFontSize, e.g. 10 gives 13.
                builder.Font.Size = baseFontSize * 1.3;
            }
            // For any other style, the font size is left unchanged.
            if (styleName == StringResources.GetString(73))
            {
                builder.Font.Size = baseFontSize;
            }
        }
    }
}
