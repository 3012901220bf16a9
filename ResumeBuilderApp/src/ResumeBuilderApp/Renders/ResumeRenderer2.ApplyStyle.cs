using System;
using System.Text;
using Aspose.Words;

using Aspose.Words.Tables;
using HtmlAgilityPack;
using Xamarin.Forms;
using Font = Aspose.Words.Font;
using Table = Aspose.Words.Tables.Table;


namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer2 : SectionRenderer
    {
        #region Utility Methods
        //utility methods are defined here in alphabetical order

        /// <summary>
        /// Applies the font and paragraph formatting for the paragraph and resets the DocumentBuilder
        /// for further resume creation.
        /// </summary>
        void ApplyStyle(DocumentBuilder documentBuilder, string paragraphStyle)
        {
            // Cleared first so the previous paragraph's formatting doesn't carry over.
            documentBuilder.ParagraphFormat.ClearFormatting();
            documentBuilder.ParagraphFormat.StyleName = paragraphStyle;

            // Substring match, so any style containing this name is scaled: a base of 10 gives 13
            // pt.
            if (paragraphStyle.Contains(StringResources.GetString(902)))
                documentBuilder.Font.Size = baseFontSize * 1.3;

            // Exact match; it runs last, so it wins when both rules match.
            if (paragraphStyle == StringResources.GetString(909))
                documentBuilder.Font.Size = baseFontSize;
        }
        #endregion // Utility Methods
    }
}
