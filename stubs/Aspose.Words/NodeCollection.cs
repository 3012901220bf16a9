// Stand-in for Aspose.Words (paid document renderer, not served): a list of nodes found in the tree.
using System.Collections;
using System.Collections.Generic;

namespace Aspose.Words
{
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> nodes;

        internal NodeCollection(List<Node> nodes)
        {
            this.nodes = nodes;
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
