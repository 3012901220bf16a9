// Stand-in for Aspose.Words (paid document renderer, not served): the tab stops of a paragraph.
using System.Collections.Generic;

namespace Aspose.Words
{
    public class TabStopCollection
    {
        private readonly List<TabStop> tabStops = new List<TabStop>();

        public void Add(TabStop tabStop)
        {
            tabStops.Add(tabStop);
        }
    }
}
