// Stand-in for Aspose.Words (paid document renderer, not served): the fonts of one folder.
namespace Aspose.Words.Fonts
{
    public class FolderFontSource : FontSourceBase
    {
        public FolderFontSource(string folderPath, bool scanSubfolders)
        {
            FolderPath = folderPath;
            ScanSubfolders = scanSubfolders;
        }

        internal string FolderPath { get; }
        internal bool ScanSubfolders { get; }
    }
}
