// Stand-in for Aspose.Words (paid document renderer, not served): writes into a document at a cursor
// paragraph. Write adds a run in the current font; Writeln, InsertParagraph and a paragraph break end the
// paragraph and start one with the same format. Tables nest; EndTable returns to the paragraph after the
// table. InsertHtml turns block tags into paragraphs (<li> into list items), drops other tags, decodes
// entities and leaves the cursor in a new paragraph.
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;

namespace Aspose.Words
{
    public class DocumentBuilder
    {
        private static readonly Regex HtmlToken = new Regex(@"<(/?)([a-zA-Z][a-zA-Z0-9]*)[^>]*>|[^<]+|<", RegexOptions.Compiled);
        private static readonly HashSet<string> BlockTags = new HashSet<string>
        {
            "p", "div", "li", "br", "h1", "h2", "h3", "h4", "h5", "h6", "ul", "ol", "tr", "table"
        };
        private static readonly HashSet<string> SkippedTags = new HashSet<string> { "head", "style", "script", "title" };

        private readonly Stack<Font> fonts = new Stack<Font>();
        private readonly Stack<OpenTable> tables = new Stack<OpenTable>();
        private Paragraph paragraph;

        public DocumentBuilder(Document document)
        {
            Document = document;
            MoveToDocumentStart();
        }

        public Document Document { get; }

        public PageSetup PageSetup => Document.FirstSection.PageSetup;

        public Font Font { get; private set; } = new Font();

        public ParagraphFormat ParagraphFormat => paragraph.ParagraphFormat;

        public CellFormat CellFormat { get; private set; } = new CellFormat();

        public void Write(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                paragraph.Append(new Run(text, Font.Clone()));
            }
        }

        public void Writeln(string text)
        {
            Write(text);
            InsertParagraph();
        }

        public Paragraph InsertParagraph()
        {
            var next = new Paragraph(Document) { ParagraphFormat = paragraph.ParagraphFormat.Clone() };
            CompositeNode parent = paragraph.ParentNode;
            Node after = parent.NextSiblingOf(paragraph);
            if (after == null) parent.Append(next);
            else parent.InsertBefore(next, after);
            paragraph = next;
            return next;
        }

        public void InsertBreak(BreakType breakType)
        {
            InsertParagraph();
        }

        /// <summary>
        /// useBuilderFormatting is ignored: text gets the builder's current font either way. Aspose
        /// uses the builder's formatting as the base only when this flag is true.
        /// </summary>
        public void InsertHtml(string html, bool useBuilderFormatting)
        {
            if (paragraph.HasContent) InsertParagraph();
            int skipped = 0;
            foreach (Match token in HtmlToken.Matches(html ?? ""))
            {
                string tag = token.Groups[2].Value.ToLowerInvariant();
                bool closing = token.Groups[1].Value == "/";
                if (SkippedTags.Contains(tag))
                {
                    skipped += closing ? -1 : 1;
                }
                else if (skipped > 0)
                {
                }
                else if (BlockTags.Contains(tag))
                {
                    if (paragraph.HasContent) InsertParagraph();
                    paragraph.IsListItem = tag == "li" && !closing;
                }
                else if (tag.Length == 0)
                {
                    string text = WebUtility.HtmlDecode(Regex.Replace(token.Value, @"\s+", " "));
                    if (paragraph.HasContent || text.Trim().Length > 0) Write(text);
                }
            }
            if (paragraph.HasContent) InsertParagraph();
            paragraph.IsListItem = false;
        }

        public Table StartTable()
        {
            if (paragraph.HasContent) InsertParagraph();
            var table = paragraph.ParentNode.InsertBefore(new Table(), paragraph);
            tables.Push(new OpenTable { Table = table, After = paragraph });
            return table;
        }

        public Cell InsertCell()
        {
            OpenTable open = tables.Peek();
            if (open.Row == null) open.Row = open.Table.Append(new Row());
            CellFormat = CellFormat.Clone();
            Cell cell = open.Row.Append(new Cell(CellFormat));
            paragraph = cell.Append(new Paragraph(Document) { ParagraphFormat = paragraph.ParagraphFormat.Clone() });
            return cell;
        }

        public Row EndRow()
        {
            OpenTable open = tables.Peek();
            Row row = open.Row;
            open.Row = null;
            return row;
        }

        public Table EndTable()
        {
            OpenTable open = tables.Pop();
            paragraph = open.After;
            return open.Table;
        }

        public void PushFont()
        {
            fonts.Push(Font.Clone());
        }

        public void PopFont()
        {
            if (fonts.Count > 0) Font = fonts.Pop();
        }

        /// <summary>
        /// Only the shape type, left, top, width and height are kept. The relative positions and
        /// wrap type are dropped, unlike Aspose, which applies them to the shape.
        /// </summary>
        public Shape InsertShape(ShapeType shapeType, RelativeHorizontalPosition horizontalPosition, double left,
            RelativeVerticalPosition verticalPosition, double top, double width, double height, WrapType wrapType)
        {
            return paragraph.Append(new Shape(shapeType, left, top, width, height));
        }

        public void MoveToHeaderFooter(HeaderFooterType headerFooterType)
        {
            HeaderFooter header = Document.FirstSection.HeadersFooters.GetOrAdd(headerFooterType);
            paragraph = (Paragraph)header.Children[header.Children.Count - 1];
        }

        public void MoveToDocumentStart()
        {
            paragraph = FirstParagraph(Document.FirstSection.Body);
        }

        public void MoveToDocumentEnd()
        {
            Body body = Document.FirstSection.Body;
            paragraph = body.Children[body.Children.Count - 1] as Paragraph ?? FirstParagraph(body);
        }

        private static Paragraph FirstParagraph(Body body)
        {
            foreach (Node node in body.GetChildNodes(NodeType.Paragraph, true)) return (Paragraph)node;
            return null;
        }

        private class OpenTable
        {
            public Table Table;
            public Row Row;
            public Paragraph After;
        }
    }
}
