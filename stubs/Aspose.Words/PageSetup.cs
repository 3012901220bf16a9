// Stand-in for Aspose.Words (paid document renderer, not served): page size and margins, stored as set.
namespace Aspose.Words
{
    public class PageSetup
    {
        public PaperSize PaperSize { get; set; }
        public double TopMargin { get; set; } = 72;
        public double BottomMargin { get; set; } = 72;
        public double LeftMargin { get; set; } = 90;
        public double RightMargin { get; set; } = 90;
        public bool DifferentFirstPageHeaderFooter { get; set; }
    }
}
