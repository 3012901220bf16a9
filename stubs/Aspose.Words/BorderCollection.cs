// Stand-in for Aspose.Words (paid document renderer, not served): the borders of a paragraph.
using System.Collections.Generic;

namespace Aspose.Words
{
    public class BorderCollection
    {
        private readonly Dictionary<BorderType, Border> borders = new Dictionary<BorderType, Border>();

        public Border this[BorderType borderType]
        {
            get
            {
                if (!borders.TryGetValue(borderType, out Border border))
                {
                    border = new Border();
                    borders.Add(borderType, border);
                }
                return border;
            }
        }
    }
}
