// Stand-in for Aspose.Words (paid document renderer, not served): the kinds of node in the document tree.
namespace Aspose.Words
{
    public enum NodeType
    {
        Document, Section, Body, HeaderFooter, Paragraph, Run, Table, Row, Cell, Shape
    }
}
