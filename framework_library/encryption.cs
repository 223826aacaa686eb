using System;
using System.Security.Cryptography;
using System.Text;

namespace framework_library
{
    /// <summary>
    /// AES keyed by a string. The same text and key always give the same cipher, so a password can
    /// be compared by encrypting it again; decryptData throws on text that isn't its cipher.
    /// </summary>
    public class encryption
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        public encryption(string key)
        {
            this.key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            iv = MD5.Create().ComputeHash(this.key);
        }

        public string encryptValue(string text)
        {
            return Convert.ToBase64String(Transform(true, Encoding.UTF8.GetBytes(text)));
        }

        public string decryptData(string text)
        {
            return new UTF8Encoding(false, true).GetString(Transform(false, Convert.FromBase64String(text)));
        }

        private byte[] Transform(bool encrypt, byte[] data)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor(key, iv) : aes.CreateDecryptor(key, iv))
                return transform.TransformFinalBlock(data, 0, data.Length);
        }
    }
}
