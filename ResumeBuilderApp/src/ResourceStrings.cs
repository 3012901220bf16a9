internal sealed class ResourceStrings {
    public static string GetString(int id) => StringTable.Instance.Lookup(id);
    private sealed class StringTable {
        private static readonly StringDecoder decode;
        public static readonly StringTable Instance;
        private System.Collections.Generic.Dictionary<int, string> strings;
        // <summary>
        // The resource manager loads a new instance of the embedded resource file on this code, and the values are saved this the Dictionary
        // The use of a singleton pattern allows only one loading of the resource, and not creation and loading every time a string resource is needed
        // </summary>
        private StringTable() {
            System.IO.MemoryStream stream = StreamCopyUtility.ToMemoryStream(
                System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(StringTable)).Assembly.GetManifestResourceStream(decode(598))
            );
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            long length = stream.Length;
            strings = new System.Collections.Generic.Dictionary<
                int,
                string
            >();
            while (stream.Position < length) {
                strings.Add(
                    ((int)stream.Position + 1) ^ 16230,
                    reader.ReadString()
                );
            }
        }
        public string Lookup(int id) => strings[id];
    }
    private delegate string StringDecoder(int id);
}
