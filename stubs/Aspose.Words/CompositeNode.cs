// Stand-in for Aspose.Words (paid document renderer, not served): a node that holds other nodes.
using System.Collections.Generic;
using System.Text;

namespace Aspose.Words
{
    public abstract class CompositeNode : Node
    {
        internal List<Node> Children { get; } = new List<Node>();

        internal T Append<T>(T node) where T : Node
        {
            node.ParentNode = this;
            Children.Add(node);
            return node;
        }

        internal T InsertBefore<T>(T node, Node reference) where T : Node
        {
            node.ParentNode = this;
            Children.Insert(Children.IndexOf(reference), node);
            return node;
        }

        internal Node NextSiblingOf(Node node)
        {
            int index = Children.IndexOf(node);
            return index + 1 < Children.Count ? Children[index + 1] : null;
        }

        /// <summary>
        /// Nodes are collected once at the call, so later changes to the tree do not show in the
        /// result, unlike Aspose's NodeCollection, which stays live.
        /// </summary>
        public NodeCollection GetChildNodes(NodeType nodeType, bool isDeep)
        {
            var found = new List<Node>();
            Collect(this, nodeType, isDeep, found);
            return new NodeCollection(found);
        }

        private static void Collect(CompositeNode parent, NodeType nodeType, bool isDeep, List<Node> found)
        {
            foreach (Node child in parent.Children)
            {
                if (child.NodeType == nodeType) found.Add(child);
                if (isDeep && child is CompositeNode composite) Collect(composite, nodeType, true, found);
            }
        }

        public override string GetText()
        {
            var text = new StringBuilder();
            foreach (Node child in Children) text.Append(child.GetText());
            return text.ToString();
        }
    }
}
