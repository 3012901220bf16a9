// Stand-in for Aspose.Words (paid document renderer, not served): a header of a section.
namespace Aspose.Words
{
    public class HeaderFooter : CompositeNode
    {
        internal HeaderFooter(HeaderFooterType headerFooterType)
        {
            HeaderFooterType = headerFooterType;
        }

        public override NodeType NodeType => NodeType.HeaderFooter;

        internal HeaderFooterType HeaderFooterType { get; }
    }
}
