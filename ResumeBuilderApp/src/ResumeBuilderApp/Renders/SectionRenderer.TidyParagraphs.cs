/*
 * Cleans up the body paragraphs of a rendered document, ignoring those in headers and footers.
 * List items get a hanging indent and a number format from the string resources; then blank
 * paragraphs are trimmed from the end.
 */
using System.Collections.Generic;
using System.Linq;
using Aspose.Words;
using Aspose.Words.Tables;
using Document = Aspose.Words.Document;
using Paragraph = Aspose.Words.Paragraph;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected static void TidyParagraphs(Document doc)
        {
            List<Node> paras = doc.GetChildNodes(NodeType.Paragraph, true)
                .Where(node => node.GetAncestor(NodeType.HeaderFooter) == null)
                .ToList();

            foreach (Paragraph para in paras)
            {
                if (!para.IsListItem)
                    continue;

                // A first-line indent of -13 against a left indent of 15 places the marker 2
                // points in and wraps the text at 15.
                para.ParagraphFormat.FirstLineIndent = -13;
                para.ParagraphFormat.LeftIndent = 15;
                para.ListFormat.ListLevel.NumberFormat = StringResources.GetString(62865);
            }

            // Trim trailing empty paragraphs; one that follows a table cannot be removed, so shrink it instead.
            for (int i = paras.Count - 1; i > 0; i--)
            {
                // The loop stops at the first paragraph that is not blank, and i > 0 means the
                // first paragraph is never examined, even in an all-blank document.
                Paragraph para = paras[i] as Paragraph;
                if (para == null || !IsBlankParagraph(para))
                    break;

                if (para.PreviousSibling is Table)
                    para.ParagraphFormat.LineSpacing = 0.1;
                else
                    para.Remove();
            }
        }
    }
}
