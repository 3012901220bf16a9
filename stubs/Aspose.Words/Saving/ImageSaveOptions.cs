// Stand-in for Aspose.Words (paid document renderer, not served): options for image output, stored as set.
namespace Aspose.Words.Saving
{
    public class ImageSaveOptions : SaveOptions
    {
        public ImageSaveOptions(SaveFormat saveFormat)
        {
            SaveFormat = saveFormat;
        }

        internal override SaveFormat SaveFormat { get; }
        public int PageIndex { get; set; }
        public float Resolution { get; set; }
    }
}
