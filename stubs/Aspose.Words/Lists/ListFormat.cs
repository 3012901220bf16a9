// Stand-in for Aspose.Words (paid document renderer, not served): the list formatting of a paragraph.
namespace Aspose.Words.Lists
{
    public class ListFormat
    {
        public ListLevel ListLevel { get; } = new ListLevel();
    }
}
