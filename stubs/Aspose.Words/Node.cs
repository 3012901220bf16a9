// Stand-in for Aspose.Words (paid document renderer, not served): a node of the in-memory document tree.
namespace Aspose.Words
{
    /// <summary>
    /// ParentNode is internal and settable here, while Aspose.Words exposes it publicly as
    /// read-only; this stub also has no NextSibling.
    /// </summary>
    public abstract class Node
    {
        public abstract NodeType NodeType { get; }

        internal CompositeNode ParentNode { get; set; }

        public Node PreviousSibling
        {
            get
            {
                if (ParentNode == null) return null;
                int index = ParentNode.Children.IndexOf(this);
                return index > 0 ? ParentNode.Children[index - 1] : null;
            }
        }

        public void Remove()
        {
            ParentNode?.Children.Remove(this);
            ParentNode = null;
        }

        public CompositeNode GetAncestor(NodeType nodeType)
        {
            CompositeNode node = ParentNode;
            while (node != null && node.NodeType != nodeType) node = node.ParentNode;
            return node;
        }

        public virtual string GetText()
        {
            return "";
        }
    }
}
