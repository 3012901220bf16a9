using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

/// <summary>
/// Helper class to decrypt and unpack a protected content stream
/// </summary>
internal class AesStreamDecryptor
{
    /// <summary>
    /// Decrypt the contents stream from the source stream
    /// </summary>
    /// <param name="source">Stream to read the encrypted contents from</param>
    /// <returns>Decrypted data</returns>
    public static MemoryStream DecryptStream(Stream source)
    {
        MemoryStream ecmaStreamData = new MemoryStream();
        BinaryReader rd = new BinaryReader(source);

        Aes aes = Aes.Create();

        // 1 if the content is encrypted, 0 if not
        Boolean encrypted = rd.ReadBoolean();

        // 1 if the content is compressed, 0 if not
        Boolean compressed = rd.ReadBoolean();

        // an UInt16 value (2 Bytes) representing the header size
        UInt16 dataOriginalSize = rd.ReadUInt16();

        // a variable length byte array containing AES encryption properties
        var data = new byte[dataOriginalSize];
        rd.Read(data, 0, dataOriginalSize);

        // a 4 byte mask applied to the header
        byte[] mask = new byte[4];
        rd.Read(mask, 0, 4);

        for (int i = 0; i < dataOriginalSize; i++)
        {
            data[i] = (Byte)(data[i] ^ mask[i % 4]);
        }

        BinaryReader rdData = new BinaryReader(new MemoryStream(data, false));

        String Salt = rdData.ReadString();

        Boolean keyBitsStored = rdData.ReadBoolean();

        Byte rdIVSize = rdData.ReadByte();
        Byte[] rdIV = new byte[rdIVSize];
        rdData.Read(rdIV, 0, rdIVSize);
        aes.IV = rdIV;

        Byte rdEncryptedKeySize = rdData.ReadByte();
        Byte[] rdEncryptedKey = new byte[rdEncryptedKeySize];
        rdData.Read(rdEncryptedKey, 0, rdEncryptedKeySize);
        aes.Key = rdEncryptedKey;

        if (encrypted)
        {
            using (CryptoStream cs = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (compressed)
                    StreamCopier2.CopyStream(cs, ecmaStreamData);
                else
                    AesStreamDecryptor.CopyStream(cs, ecmaStreamData);
            }
        }
        else
        {
            if (compressed)
                StreamCopier2.CopyStream(source, ecmaStreamData);
            else
                AesStreamDecryptor.CopyStream(source, ecmaStreamData);
        }
        ecmaStreamData.Position = 0;

        return ecmaStreamData;
    }

    private static void CopyStream(Stream source, Stream target)
    {
        byte[] bytes = new byte[4096];
        int size;
        while ((size = source.Read(bytes, 0, bytes.Length)) > 0)
        {
            target.Write(bytes, 0, size);
        }
    }
}
