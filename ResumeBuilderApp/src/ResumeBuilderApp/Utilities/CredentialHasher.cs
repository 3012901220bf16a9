/*
 * Makes random strings from character sets fetched through StringResources, and produces and
 * checks salted password digests. HashPassword draws a 16-character salt from RandomHex, appends
 * it to the password, hashes the UTF-8 bytes and returns Base64. VerifyPassword recomputes that
 * digest with the stored salt and compares it with the stored value in fixed time.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ResumeBuilderApp.Utilities
{
    internal partial class CredentialHasher
    {
        private const string UnambiguousLetters = "ABCDEFGHJKLMNPQRSTWXYZ";
        private const string DigitChars = "0123456789";
        private const string AlphanumericChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        private const string HexChars = "0123456789abcdef";
        private static string GenerateRandomString(int length, string chars)
        {
            // GetString picks each of the length characters from chars with a cryptographic random
            // source.
            return RandomNumberGenerator.GetString(chars, length);
        }
        public static string RandomUnambiguousCode(int length)
        {
            return ResumeBuilderApp.Utilities.CredentialHasher.GenerateRandomString(length, StringResources.GetString(6614));
        }
        public static string RandomDigits(int length)
        {
            return ResumeBuilderApp.Utilities.CredentialHasher.GenerateRandomString(length, StringResources.GetString(6593));
        }
        public static string RandomSalt()
        {
            // Salt length is fixed at 12 characters from the set behind RandomUnambiguousCode.
            return RandomUnambiguousCode(12);
        }
        public static string RandomAlphanumeric(int length)
        {
            return ResumeBuilderApp.Utilities.CredentialHasher.GenerateRandomString(length, StringResources.GetString(6196));
        }
        public static string RandomHex(int length)
        {
            return ResumeBuilderApp.Utilities.CredentialHasher.GenerateRandomString(length, StringResources.GetString(6263));
        }        
        /// <summary>
        /// The salt comes back through the out parameter, and the caller must store it with the
        /// returned digest because VerifyPassword needs both. A null password is hashed as an empty
        /// string.
        /// </summary>
        public static string HashPassword(string plainText, out string salt)
        {
            if(plainText == null)
                plainText = "";
            salt = RandomHex(16);

            // Low selects SHA-256, the same value VerifyPassword passes, so the two calls must
            // keep matching.
            return ComputeHash(plainText, salt, DisplayPriority.Low);
        }
        public static bool VerifyPassword(string plainText, string hashText, string hashValue)
        {
            if (plainText == null || plainText == "")
                plainText = "";
            if (hashText == null || hashText == "")
                hashText = "";

            return VerifyHash(plainText, hashText, hashValue, DisplayPriority.Low);
        }
        private static string ComputeHash(string plainText, string hashText, DisplayPriority hashMethod)
        {
            if (plainText == null || plainText == "")
                plainText = "";
            
            // The salt goes after the password, so "pw" with salt "3f9a..." hashes the string
            // "pw3f9a...".
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(plainText + hashText);
            HashAlgorithm algorithm;
            // Lowest picks SHA-1, Low SHA-256, Medium SHA-384 and High SHA-512, and any other
            // value falls back to SHA-256.
            switch (hashMethod)
            {
                case DisplayPriority.Lowest:
                    algorithm = new SHA1Managed();
                    break;
                case DisplayPriority.Low:
                    algorithm = new SHA256Managed();
                    break;
                case DisplayPriority.Medium:
                    algorithm = new SHA384Managed();
                    break;
                case DisplayPriority.High:
                    algorithm = new SHA512Managed();
                    break;
                default:
                    algorithm = new SHA256Managed();
                    break;
            }

            // A SHA-256 digest is 32 bytes, which Base64 encodes as 44 characters.
            return Convert.ToBase64String(algorithm.ComputeHash(bytes));
        }

        private static bool VerifyHash(string plainText, string hashText, string hashValue, DisplayPriority hashMethod)
        {
            if (plainText == null || plainText == "")
                plainText = "";
            if (hashText == null || hashText == "")
                hashText = "";

            // A null hashValue is compared as empty. FixedTimeEquals returns false when the
            // lengths differ, and its timing does not depend on where equal-length inputs differ.
            return CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(hashValue ?? ""), Encoding.UTF8.GetBytes(ComputeHash(plainText, hashText, hashMethod)));
        }
    }
}
