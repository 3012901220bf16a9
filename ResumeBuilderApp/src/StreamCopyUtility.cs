/*
 * Unmasks a key block from the input's header to get an AES IV and key, then copies the rest of
 * the input into a memory stream, decrypting and/or inflating it as two header flags say. The
 * result is returned rewound.
 */
using System;
using System.IO;
using System.Security.Cryptography;

internal class StreamCopyUtility {
    public static MemoryStream DecryptStream(Stream input) {
        var reader = new BinaryReader(input);
        var aes = Aes.Create();
        // Header layout: two flag bytes, a 16-bit length, a key block of that length, then a
        // 4-byte mask.
        bool encrypted = reader.ReadBoolean();
        bool compressed = reader.ReadBoolean();
        int keyLength = reader.ReadUInt16();
        var decryptedKey = new byte[keyLength];
        reader.Read(decryptedKey, 0, keyLength);
        var xorKey = new byte[4];
        reader.Read(xorKey, 0, 4);

        // Each byte is XORed with the mask, which repeats every 4 bytes, so byte 5 uses mask byte
        // 1.
        for (int i1 = 0; i1 < keyLength; i1++) {
            decryptedKey[i1] = (byte)(decryptedKey[i1] ^ xorKey[i1 % 4]);
        }
        var ms = new MemoryStream(decryptedKey, false);
        var br = new BinaryReader(ms);
        // The string and flag before the IV are read only to skip past them.
        br.ReadString();
        br.ReadBoolean();
        int IVLength = br.ReadByte();
        var iv = new byte[IVLength];
        br.Read(iv, 0, IVLength);
        aes.IV = iv;
        int keyLength1 = br.ReadByte();
        var realKey = new byte[keyLength1];
        br.Read(realKey, 0, keyLength1);
        aes.Key = realKey;

        var output = new MemoryStream();
        if (encrypted) {
            // The payload starts right after the header, so decryption reads from the input's
            // current position.
            var cs = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read);
            try {
                if (compressed) {
                    DeflateCodec.Transform(cs, output);
                } else {
                    CopyStream(cs, output);
                }
            } finally {
                if (cs != null) {
                    ((IDisposable)cs).Dispose();
                }
            }
        } else if (compressed) {
            DeflateCodec.Transform(input, output);
        } else {
            CopyStream(input, output);
        }

        output.Position = 0;
        return output;
    }

    private static void CopyStream(Stream input, Stream output) {
        var buf = new byte[4096];
        int rd;
        // Copies only the bytes each Read returned, stopping when Read returns 0.
        while ((rd = input.Read(buf, 0, buf.Length)) > 0) {
            output.Write(buf, 0, rd);
        }
    }
}
