// Stand-in for Aspose.Words (paid document renderer, not served): a table row.
namespace Aspose.Words.Tables
{
    public class Row : CompositeNode
    {
        public override NodeType NodeType => NodeType.Row;
    }
}
