// Stand-in for Aspose.Words (paid document renderer, not served): a table cell holding paragraphs.
namespace Aspose.Words.Tables
{
    public class Cell : CompositeNode
    {
        internal Cell(CellFormat cellFormat)
        {
            CellFormat = cellFormat;
        }

        public override NodeType NodeType => NodeType.Cell;

        public CellFormat CellFormat { get; }
    }
}
