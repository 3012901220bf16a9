// Stand-in for Aspose.Words (paid document renderer, not served): the base of a document: it owns the styles.
namespace Aspose.Words
{
    public abstract class DocumentBase : CompositeNode
    {
        public StyleCollection Styles { get; } = new StyleCollection();
    }
}
