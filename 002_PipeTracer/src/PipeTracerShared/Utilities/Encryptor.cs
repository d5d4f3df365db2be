/*
 * Encoding helpers: base64, the PKCE verifier/challenge pair, the copy of the shipped database
 * asset, and a plain AES cipher (placeholder key) that keeps the activation code in settings.
 * The app's hidden resources (encrypted configuration, upgrade scripts) are not decoded here.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PipeTracerShared.Utilities
{
    /// <summary>
    /// Encrypt and DecryptFromHexa both build their cipher through CreateAes, so text from
    /// EncryptToHexa can be read back only by DecryptFromHexa with the same EncryptionKey.
    /// </summary>
    public static class Encryptor
    {
        const string EncryptionKey = "<ENCRYPTION_KEY>";

        public static byte[] Encrypt(string text)
        {
            using (var aes = CreateAes())
            {
                // Null text is encrypted as empty text, and the .NET Aes default of PKCS7 padding
                // fills out 16-byte blocks: 5 bytes of text give 16 bytes, and 16 bytes give 32.
                byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
                return aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
            }
        }

        public static string EncryptToHexa(string text)
        {
            // Convert.ToHexString writes two upper-case characters per byte, so a 16-byte block
            // becomes 32 characters.
            return Convert.ToHexString(Encrypt(text));
        }

        public static string DecryptFromHexa(string hexa)
        {
            using (var aes = CreateAes())
            {
                // Convert.FromHexString throws on an odd length or a non-hex character, and bytes
                // made with another key fail when the padding is removed.
                byte[] data = Convert.FromHexString(hexa);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(byte[] data)
        {
            throw new NotSupportedException("The app's encrypted resources are not decoded.");
        }

        public static string EncodeTo64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string GenerateCodeVerifier()
        {
            // 32 random bytes give 44 base64 characters, and dropping the one '=' leaves a
            // 43-character verifier.
            return Base64Url(RandomNumberGenerator.GetBytes(32));
        }

        public static string GenerateCodeChallenge(string codeVerifier)
        {
            // The challenge is the base64url SHA-256 of the verifier's ASCII bytes, which is also
            // 43 characters.
            return Base64Url(SHA256.HashData(Encoding.ASCII.GetBytes(codeVerifier)));
        }

        public static void ImportDatabaseFile(Stream source, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // File.Create overwrites any database already at path.
            using (var output = File.Create(path))
            {
                source.CopyTo(output);
            }
        }

        static Aes CreateAes()
        {
            var aes = Aes.Create();
            // Hashing the key text always gives 32 bytes, so the cipher is AES-256 whatever the
            // length of the text.
            aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(EncryptionKey));
            aes.IV = new byte[16];
            return aes;
        }

        static string Base64Url(byte[] bytes)
        {
            // This is base64url: '=' padding is removed, and '+' and '/' become '-' and '_'.
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
