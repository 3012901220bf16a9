/// <summary>
/// Reads a stream in a small container format and returns its payload as a memory stream positioned
/// at zero. The stream starts with an encrypted flag, a compressed flag, a 16-bit header length,
/// the header and a four-byte XOR mask. The unmasked header holds a skipped string and flag, then a
/// length-prefixed AES IV and key. The rest of the stream is decrypted with them if encrypted,
/// decoded by ChunkDecoder if compressed, or copied as is.
/// </summary>
internal class ResumeStreamDecryptor
{
    public static System.IO.MemoryStream DecryptStream(System.IO.Stream source)
    {
        System.IO.BinaryReader reader = new System.IO.BinaryReader(source);
        System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create();
        bool isEncrypted = reader.ReadBoolean();
        bool isCompressed = reader.ReadBoolean();
        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);
        byte[] headerKey = new byte[4];
        reader.Read(headerKey, 0, 4);

        for (int index = 0; index < headerLength; index++)
        {
            // Each header byte is XORed with the mask byte at its index modulo 4, so bytes 0, 4
            // and 8 all use mask byte 0.
            header[index] = (byte)(header[index] ^ headerKey[index % 4]);
        }

        System.IO.BinaryReader headerReader = new System.IO.BinaryReader(new System.IO.MemoryStream(header, writable: false));
        headerReader.ReadString();
        headerReader.ReadBoolean();
        int ivLength = headerReader.ReadByte();
        byte[] iv = new byte[ivLength];
        headerReader.Read(iv, 0, ivLength);
        // The IV and key are assigned even for an unencrypted payload, so the header must hold
        // sizes AES accepts, or these setters throw.
        aes.IV = iv;
        int keyLength = headerReader.ReadByte();
        byte[] key = new byte[keyLength];
        headerReader.Read(key, 0, keyLength);
        aes.Key = key;

        System.IO.MemoryStream result = new System.IO.MemoryStream();
        if (isEncrypted)
        {
            using (System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(source, aes.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read))
            {
                if (isCompressed)
                {
                    ChunkDecoder.Copy(cryptoStream, result);
                }
                else
                {
                    CopyStream(cryptoStream, result);
                }
            }
        }
        else
        {
            if (isCompressed)
            {
                ChunkDecoder.Copy(source, result);
            }
            else
            {
                CopyStream(source, result);
            }
        }

        result.Position = 0L;
        return result;
    }

    private static void CopyStream(System.IO.Stream source, System.IO.Stream destination)
    {
        byte[] buffer = new byte[4096];
        int read;
        while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
        {
            destination.Write(buffer, 0, read);
        }
    }
}
