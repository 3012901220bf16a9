// Stand-in for Aspose.Words (paid document renderer, not served): vertical alignment in a cell.
namespace Aspose.Words.Tables
{
    public enum CellVerticalAlignment
    {
        Top
    }
}
