// Stand-in for Aspose.Words (paid document renderer, not served): line spacing rule.
namespace Aspose.Words
{
    public enum LineSpacingRule
    {
        Exactly
    }
}
