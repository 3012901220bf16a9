// Stand-in for Aspose.Words (paid document renderer, not served): a list level, stored as set.
namespace Aspose.Words.Lists
{
    public class ListLevel
    {
        public string NumberFormat { get; set; }
    }
}
