// Stand-in for Aspose.Words (paid document renderer, not served): the headers of a section; a header that was
// never created reads as null.
namespace Aspose.Words
{
    /// <summary>
    /// Headers are found by scanning the section's children; unlike Aspose.Words, this stub has no
    /// Add, Count or integer indexer.
    /// </summary>
    public class HeaderFooterCollection
    {
        private readonly Section section;
        private readonly Document document;

        internal HeaderFooterCollection(Section section, Document document)
        {
            this.section = section;
            this.document = document;
        }

        public HeaderFooter this[HeaderFooterType headerFooterType]
        {
            get
            {
                foreach (Node node in section.Children)
                {
                    if (node is HeaderFooter header && header.HeaderFooterType == headerFooterType) return header;
                }
                return null;
            }
        }

        internal HeaderFooter GetOrAdd(HeaderFooterType headerFooterType)
        {
            HeaderFooter header = this[headerFooterType];
            if (header == null)
            {
                header = section.InsertBefore(new HeaderFooter(headerFooterType), section.Body);
                header.Append(new Paragraph(document));
            }
            return header;
        }
    }
}
