// Stand-in for Aspose.Words (paid document renderer, not served): a section: its body, headers and page setup.
namespace Aspose.Words
{
    public class Section : CompositeNode
    {
        internal Section(Document document)
        {
            Body = Append(new Body());
            HeadersFooters = new HeaderFooterCollection(this, document);
        }

        public override NodeType NodeType => NodeType.Section;

        internal Body Body { get; }

        internal PageSetup PageSetup { get; } = new PageSetup();

        public HeaderFooterCollection HeadersFooters { get; }
    }
}
