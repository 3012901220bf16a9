/*
 * Loads an embedded string table once, when the nested singleton is first used, and returns its
 * strings by integer key. The resource name comes from DecryptString. The stream is decrypted into
 * memory and read as length-prefixed strings, each keyed by its byte offset.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
internal sealed class ResourceStrings2
{
    public static string GetString(int key)
    {
        return StringTable.Instance.Lookup(key);
    }

    public static string DecryptString(int key)
    {
        char[] chars = StringResources2.Lookup(26434).ToCharArray();
        for (int index = chars.Length - 1; index >= 0; index--)
        {
            // Each character is XORed on its own with 113 and the key, so the loop direction does
            // not change the result.
            chars[index] = (char)(chars[index] ^ 113 ^ key);
        }
        return new string(chars);
    }

    private delegate string StringResolver(int key);

    private sealed class StringTable
    {
        private static readonly StringResolver resolver;
        public static readonly StringTable Instance;
        private Dictionary<int, string> strings;

        static StringTable()
        {
            // The resolver must be set before Instance, because the constructor calls it.
            resolver = new StringResolver(DecryptString);
            Instance = new StringTable();
        }

        private StringTable()
        {
            MemoryStream stream = StreamCopier.DecryptToMemory(typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(resolver(0)));
            strings = new Dictionary<int, string>();
            long length = stream.Length;
            BinaryReader reader = new BinaryReader(stream);
            while (stream.Position < length)
            {
                // The key comes from the offset before the read. For example, offset 0 gives
                // (0+51)^30373 = 30358. A duplicate key would make Add throw.
                strings.Add(((int)stream.Position + 51) ^ 30373, reader.ReadString());
            }
        }

        public string Lookup(int key)
        {
            // An unknown key throws KeyNotFoundException.
            return strings[key];
        }
    }
}
