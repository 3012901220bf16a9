// Stand-in for Aspose.Words (paid document renderer, not served): a place fonts are read from.
namespace Aspose.Words.Fonts
{
    public abstract class FontSourceBase
    {
    }
}
