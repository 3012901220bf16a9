// Stand-in for Aspose.Words (paid document renderer, not served): cell width and paddings, stored as set.
namespace Aspose.Words.Tables
{
    /// <summary>
    /// Only width, paddings and vertical alignment are kept; Aspose.Words' CellFormat also has
    /// Borders, Shading and PreferredWidth.
    /// </summary>
    public class CellFormat
    {
        public double Width { get; set; }
        public double LeftPadding { get; set; }
        public double RightPadding { get; set; }
        public double TopPadding { get; set; }
        public double BottomPadding { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }

        public void SetPaddings(double leftPadding, double topPadding, double rightPadding, double bottomPadding)
        {
            LeftPadding = leftPadding;
            TopPadding = topPadding;
            RightPadding = rightPadding;
            BottomPadding = bottomPadding;
        }

        public void ClearFormatting()
        {
            Width = 0;
            SetPaddings(0, 0, 0, 0);
            VerticalAlignment = CellVerticalAlignment.Top;
        }

        internal CellFormat Clone()
        {
            return (CellFormat)MemberwiseClone();
        }
    }
}
