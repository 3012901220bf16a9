// Stand-in for Aspose.Words (paid document renderer, not served): the document's styles. Adding a name that
// exists returns that style, and naming an unknown style adds it.
using System.Collections.Generic;

namespace Aspose.Words
{
    public class StyleCollection
    {
        internal const string NormalStyleName = "Normal";

        private readonly Dictionary<string, Style> styles = new Dictionary<string, Style>();

        public Style Add(StyleType type, string name)
        {
            return GetOrAdd(name);
        }

        internal Style GetOrAdd(string name)
        {
            name = name ?? NormalStyleName;
            if (!styles.TryGetValue(name, out Style style))
            {
                style = new Style(name, this);
                styles.Add(name, style);
            }
            return style;
        }
    }
}
