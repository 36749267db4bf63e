/*
 * Decrypts Base64 AES text in place with a 256-bit key and IV derived from a password; each
 * instance keeps its AesManaged until Dispose.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Selveno.Talraro.Common.Utility
{
    /// <summary>
    /// AES (256 bit) の暗号文を復号する。鍵と IV はパスワードから Encrypt.GenerateKeyFromPassword で作る。
    /// </summary>
    public sealed class EncryptAES : IDisposable
    {
        private readonly AesManaged aes;

        public EncryptAES(string password)
        {
            aes = new AesManaged();
            // KeySize is set before derivation so the key comes out 256 bits; the IV takes
            // BlockSize bits.
            aes.KeySize = 256;
            byte[] key, iv;
            Encrypt.GenerateKeyFromPassword(password, aes.KeySize, out key, aes.BlockSize, out iv);
            aes.Key = key;
            aes.IV = iv;
        }

        /// <summary>Base64 の暗号文を復号した文字列に置き換える。null・空はそのまま。</summary>
        public void DecryptData(ref string data)
        {
            if (string.IsNullOrEmpty(data)) return;
            byte[] cipher = Convert.FromBase64String(data);
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                // The decrypted bytes are read as UTF-8, and the caller's string is replaced only
                // after decryption succeeds.
                data = Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        public void Dispose()
        {
            aes.Dispose();
        }
    }
}
