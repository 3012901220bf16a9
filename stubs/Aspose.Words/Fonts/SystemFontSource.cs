// Stand-in for Aspose.Words (paid document renderer, not served): the fonts installed on the system.
namespace Aspose.Words.Fonts
{
    public class SystemFontSource : FontSourceBase
    {
    }
}
