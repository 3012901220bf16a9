// Stand-in for Aspose.Words (paid document renderer, not served): a paragraph: runs of text (and shapes) with
// a paragraph format. Its text ends with "\r", as a paragraph mark.
using Aspose.Words.Lists;

namespace Aspose.Words
{
    public class Paragraph : CompositeNode
    {
        internal Paragraph(Document document)
        {
            ParagraphFormat = new ParagraphFormat(document.Styles);
        }

        public override NodeType NodeType => NodeType.Paragraph;

        public ParagraphFormat ParagraphFormat { get; internal set; }

        public ListFormat ListFormat { get; } = new ListFormat();

        public bool IsListItem { get; internal set; }

        internal bool HasContent => Children.Count > 0;

        public override string GetText()
        {
            return base.GetText() + "\r";
        }
    }
}
