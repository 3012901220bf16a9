// Stand-in for Aspose.Words (paid document renderer, not served): border line style.
namespace Aspose.Words
{
    public enum LineStyle
    {
        Single, ThickThinSmallGap
    }
}
