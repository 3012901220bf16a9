// Stand-in for Aspose.Words (paid document renderer, not served): what to save: the format.
namespace Aspose.Words.Saving
{
    public abstract class SaveOptions
    {
        internal abstract SaveFormat SaveFormat { get; }
    }
}
