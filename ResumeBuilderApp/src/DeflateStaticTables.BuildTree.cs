internal sealed partial class DeflateStaticTables {
            /// <summary>
            /// Recursively builds a decoding trie; each call gets the codes whose first depth bits
            /// equal prefix and splits them by their next bit.
            /// </summary>
            private static CodeNode BuildTree(SymbolCode[] codes, int count, int prefix, int depth) {
                var node = new CodeNode();
                node.IsLeaf = false;
                var zeroBranch = new SymbolCode[count];
                var oneBranch = new SymbolCode[count];
                int zeroCount = 0, oneCount = 0;
                for (int index = 0; index < count; index++) {
                        SymbolCode current = codes[index];
                        // A code that exactly matches this path makes the node a leaf storing
                        // current.Length as its symbol, and any partial split is dropped.
                        if (current.Entry.Code == prefix && current.Entry.Length == depth) {
                        node.IsLeaf = true;
                        node.Symbol = current.Length;
                        break;
                        }
                        // Reads bit number depth counted from the code's top: code 101 of length 3
                        // at depth 0 shifts by 2, giving 1, so it goes right.
                        if (((current.Entry.Code >> (current.Entry.Length - depth - 1)) & 1) != 0) {
                        oneBranch[oneCount++] = current;
                        } else {
                        zeroBranch[zeroCount++] = current;
                        }
                }
                if (node.IsLeaf) {
                        return node;
                }
                // Empty branches stay null, so only paths some code takes get nodes.
                if (zeroCount > 0) {
                        node.Left = BuildTree(zeroBranch, zeroCount, prefix << 1, depth + 1);
                }
                if (oneCount > 0) {
                        node.Right = BuildTree(oneBranch, oneCount, prefix << 1 | 1, depth + 1);
                }
                return node;
            }
}
