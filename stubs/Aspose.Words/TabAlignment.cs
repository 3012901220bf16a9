// Stand-in for Aspose.Words (paid document renderer, not served): tab stop alignment.
namespace Aspose.Words
{
    public enum TabAlignment
    {
        Left, Center, Right
    }
}
