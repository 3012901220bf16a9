// Stand-in for Aspose.Words (paid document renderer, not served): a run of text with its font.
namespace Aspose.Words
{
    public class Run : Node
    {
        internal Run(string text, Font font)
        {
            Text = text;
            Font = font;
        }

        public override NodeType NodeType => NodeType.Run;

        internal string Text { get; }

        internal Font Font { get; }

        public override string GetText()
        {
            return Text;
        }
    }
}
