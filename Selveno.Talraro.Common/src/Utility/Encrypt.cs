/*
 * Offers two separate ways to turn strings into reversible ciphertext text. encryptedData and
 * decryptData use Windows DPAPI with machine scope and a fixed entropy array, so text protected
 * here can be read back by any process on the same machine but not on another. E3DES runs Triple
 * DES in either direction with a built-in key and IV, carrying the ciphertext as Base64 or as
 * hexadecimal through the two private hex helpers. Decryption must use the same isUseBase64 choice
 * as encryption. GenerateKeyFromPassword is a standalone PBKDF2 helper for deriving a key and IV
 * from a password.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Selveno.Talraro.Common.Utility
{
    /// <summary>
    /// Encrypt
    /// </summary>
    public sealed class Encrypt
    {
        /// <summary>
        /// Passed to both Protect and Unprotect; data can only be unprotected with the same bytes,
        /// so altering this array makes previously stored values unreadable.
        /// </summary>
        private static byte[] _entropy = { 0, 0, 0, 0 }; // Do not change or remove this line.

        /// <summary>
        /// Encrypting Datas
        /// </summary>
        /// <param name="unEncryptedData">string.Null not supported.</param>
        /// <returns>encrypted data</returns>
        public static string encryptedData(string unEncryptedData)
        {
            // UTF-8 bytes are protected and then Base64-encoded; a null input makes
            // Encoding.GetBytes throw ArgumentNullException.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(unEncryptedData), _entropy, DataProtectionScope.LocalMachine)); // This string encrypted data
        }

        /// <summary>
        /// Decrypting Data
        /// </summary>
        /// <param name="encryptedData">string.Encrypted data.</param>
        /// <returns>Decrypted data.</returns>
        public static string decryptData(string encryptedData)
        {
            // Expects Base64 text produced by encryptedData on the same machine; bad Base64 throws
            // FormatException, and foreign or altered data throws CryptographicException from
            // Unprotect.
            byte[] decrypted = ProtectedData.Unprotect(Convert.FromBase64String(encryptedData), _entropy, DataProtectionScope.LocalMachine); //Decrypted Data
            return Encoding.UTF8.GetString(decrypted); //String Data (UTF8)
        }

        #region E3DES
        /// <summary>
        /// E3DES加密解密
        /// </summary>
        /// <param name="text">加密文字列/解密文字列</param>
        /// <param name="isDec">True：解密　False：暗号化</param>
        /// <param name="isUseBase64">True：使用Base64转换   False：使用16进制转换</param>
        /// <returns>加密文字列/解密文字列</returns>
        public static string E3DES(string text, bool isDec, bool isUseBase64)
        {
            string result = string.Empty;

            // Empty input returns empty in both directions without touching the cipher; a null
            // text throws here instead.
            if (text.Equals(string.Empty))
            {
                return string.Empty;
            }

            byte[] key = Encoding.UTF8.GetBytes("PLACEHOLDER_3DES_KEY_24B");
            byte[] iv = Encoding.UTF8.GetBytes("asdfzxcv");

            #region 解密处理
            if (isDec)
            {
                byte[] sourceBytes;
                if (isUseBase64)
                {
                    sourceBytes = Convert.FromBase64String(text);
                }
                else
                {
                    sourceBytes = hexString2Byte(text);
                }

                using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, tdes.CreateDecryptor(key, iv), CryptoStreamMode.Write))
                        {
                            // 写入暗文
                            cs.Write(sourceBytes, 0, sourceBytes.Length);
                            // Closing the CryptoStream flushes the last block and strips the
                            // padding, so it must come before ms.ToArray(); MemoryStream.ToArray
                            // still works after the stream is closed.
                            cs.Close();

                            // 读出明文
                            result = Encoding.UTF8.GetString(ms.ToArray());
                            ms.Close();
                        }
                    }
                }
            }
            #endregion
            #region 加密处理
            else
            {
                byte[] sourceBytes = Encoding.UTF8.GetBytes(text);

                using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, tdes.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                        {
                            // 写入明文
                            cs.Write(sourceBytes, 0, sourceBytes.Length);
                            // Flushing here appends the padded final block, so the ciphertext is a
                            // multiple of 8 bytes: a 5-byte input gives 8 bytes, which is 12
                            // Base64 characters or 16 hex characters.
                            cs.Close();
                            if (isUseBase64)
                            {
                                // 读出暗文
                                result = Convert.ToBase64String(ms.ToArray());
                            }
                            else
                            {
                                result = byte2HexString(ms.ToArray());
                            }

                            ms.Close();
                        }
                    }
                }
            }
            #endregion

            return result;
        }
        #endregion

        #region Byte[] 和 String[](16进制)相互转换
        private static byte[] hexString2Byte(string data)
        {
            // Reads two characters per byte, e.g. "0AFF" becomes {0x0A, 0xFF}; a trailing odd
            // character is dropped, and a non-hex pair makes Convert.ToByte throw FormatException.
            int len = data.Length / 2;
            var result = new byte[len];

            for (int i = 0; i < len; i++)
            {
                string data2 = data.Substring(i * 2, 2);
                result[i] = Convert.ToByte(data2, 16);
            }

            return result;
        }

        private static string byte2HexString(byte[] data)
        {
            // BitConverter gives output like "0A-FF"; removing the dashes leaves uppercase pairs
            // that hexString2Byte reads back.
            return BitConverter.ToString(data).Replace("-", "");
        }
        #endregion

        #region 暗号化／復号化用のKey、IVを生成
        /// <summary>
        /// 暗号化／復号化用のKey、IVを生成
        /// </summary>
        /// <param name="password"></param>
        /// <param name="keySize"></param>
        /// <param name="key"></param>
        /// <param name="blockSize"></param>
        /// <param name="iv"></param>
        public static void GenerateKeyFromPassword(string password, int keySize,
            out byte[] key, int blockSize, out byte[] iv)
        {
            // This salt differs from the one in StringEncryptDecode, so the same password derives
            // different key and IV bytes here.
            byte[] salt = System.Text.Encoding.UTF8.GetBytes("祇園精舎の鐘の声、諸行無常の響きあり");

            // Key and IV are taken in that order from one PBKDF2 stream with 1000 iterations, e.g.
            // keySize 192 and blockSize 64 give 24 key bytes followed by 8 IV bytes.
            using (Rfc2898DeriveBytes rdb = new Rfc2898DeriveBytes(password, salt, 1000))
            {
                key = rdb.GetBytes(keySize / 8);
                iv = rdb.GetBytes(blockSize / 8);
            }
        }
        #endregion
    }
}
