// Stand-in for Aspose.Words (paid document renderer, not served): the main story of a section.
namespace Aspose.Words
{
    internal class Body : CompositeNode
    {
        public override NodeType NodeType => NodeType.Body;
    }
}
