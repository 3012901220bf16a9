// Stand-in for Aspose.Words (paid document renderer, not served): a named paragraph style.
namespace Aspose.Words
{
    public class Style
    {
        internal Style(string name, StyleCollection styles)
        {
            Name = name;
            ParagraphFormat = new ParagraphFormat(styles) { StyleName = name };
        }

        internal string Name { get; }

        public Font Font { get; } = new Font();

        public ParagraphFormat ParagraphFormat { get; }
    }
}
