// Stand-in for Aspose.Words (paid document renderer, not served): where fonts come from. The stand-in draws no
// glyphs; its default source is this machine's fonts folder, and SetFontsFolder replaces it.
using System;

namespace Aspose.Words.Fonts
{
    public class FontSettings
    {
        private FontSourceBase[] sources =
        {
            new FolderFontSource(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), true)
        };

        public static FontSettings DefaultInstance { get; } = new FontSettings();

        public FontSourceBase[] GetFontsSources()
        {
            return (FontSourceBase[])sources.Clone();
        }

        public void SetFontsFolder(string fontFolder, bool recursive)
        {
            sources = new FontSourceBase[] { new FolderFontSource(fontFolder, recursive) };
        }
    }
}
