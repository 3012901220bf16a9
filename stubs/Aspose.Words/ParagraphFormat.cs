// Stand-in for Aspose.Words (paid document renderer, not served): paragraph attributes, stored as set; the
// style named here is looked up in (or added to) the document's styles.
namespace Aspose.Words
{
    /// <summary>
    /// Style has no setter in this stub, unlike Aspose.Words, where ParagraphFormat.Style can be
    /// assigned directly.
    /// </summary>
    public class ParagraphFormat
    {
        private readonly StyleCollection styles;

        internal ParagraphFormat(StyleCollection styles)
        {
            this.styles = styles;
        }

        public string StyleName { get; set; } = StyleCollection.NormalStyleName;
        public Style Style => styles.GetOrAdd(StyleName);
        public ParagraphAlignment Alignment { get; set; }
        public double SpaceBefore { get; set; }
        public double SpaceAfter { get; set; }
        public double LineSpacing { get; set; } = 12;
        public LineSpacingRule LineSpacingRule { get; set; }
        public double LeftIndent { get; set; }
        public double RightIndent { get; set; }
        public double FirstLineIndent { get; set; }
        public BorderCollection Borders { get; private set; } = new BorderCollection();
        public Shading Shading { get; private set; } = new Shading();
        public TabStopCollection TabStops { get; private set; } = new TabStopCollection();

        public void ClearFormatting()
        {
            ParagraphFormat cleared = new ParagraphFormat(styles);
            StyleName = cleared.StyleName;
            Alignment = cleared.Alignment;
            SpaceBefore = cleared.SpaceBefore;
            SpaceAfter = cleared.SpaceAfter;
            LineSpacing = cleared.LineSpacing;
            LineSpacingRule = cleared.LineSpacingRule;
            LeftIndent = cleared.LeftIndent;
            RightIndent = cleared.RightIndent;
            FirstLineIndent = cleared.FirstLineIndent;
            Borders = cleared.Borders;
            Shading = cleared.Shading;
            TabStops = cleared.TabStops;
        }

        internal ParagraphFormat Clone()
        {
            ParagraphFormat copy = (ParagraphFormat)MemberwiseClone();
            copy.Borders = new BorderCollection();
            copy.Shading = new Shading();
            copy.TabStops = new TabStopCollection();
            return copy;
        }
    }
}
