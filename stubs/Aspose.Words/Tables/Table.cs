// Stand-in for Aspose.Words (paid document renderer, not served): a table: rows of cells.
namespace Aspose.Words.Tables
{
    public class Table : CompositeNode
    {
        public override NodeType NodeType => NodeType.Table;

        internal bool BordersCleared { get; private set; }

        public void ClearBorders()
        {
            BordersCleared = true;
        }
    }
}
