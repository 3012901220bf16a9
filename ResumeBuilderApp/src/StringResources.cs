/*
 * Decrypts an embedded resource once into a table of strings keyed by each string's offset, then
 * answers lookups by id from that single shared table.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Collections.Generic;

internal sealed class StringResources
{
    public static String GetString(int id)
    {
        return StringResources.ResourceTable.Instance.Get(id);
    }

    private sealed class ResourceTable
    {
        private static readonly StringResources.ResourceKeyResolver resolveKey;

        public static readonly StringResources.ResourceTable Instance = new StringResources.ResourceTable();

        private Dictionary<int, String> entries;

        private ResourceTable()
        {
            MemoryStream stream = ResumeStreamDecryptor.DecryptStream(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(StringResources.ResourceTable)).Assembly.GetManifestResourceStream(resolveKey(0)));
            BinaryReader reader = new BinaryReader(stream);
            entries = new Dictionary<int, String>();
            long length = stream.Length;
            while (stream.Position < length)
            {
                // The key comes from the stream position before each read: for the first string,
                // (0 + 58) ^ 30006 = 29964. Because the position always advances, keys never
                // repeat.
                entries.Add(((int)stream.Position + 58) ^ 30006, reader.ReadString());
            }
        }

        public string Get(int id)
        {
            // An id that matches no computed key throws KeyNotFoundException.
            return entries[id];
        }
    }

    private delegate string ResourceKeyResolver(int id);
}
