/*
 * Serializes a class type to and from XML files or streams with XmlSerializer, optionally through
 * an AES cipher stream keyed from a password. The encrypted reader and writer must be given the
 * same key string, since both build their cipher through one helper.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using Selveno.Talraro.Common.Utility;

namespace Selveno.Talraro.Common.XML
{
    /// <summary>
    /// XmlSerializer による T の読み書き
    /// </summary>
    public class XML<T> where T : class
    {
        /// <summary>ファイルから読む（無い時は null）</summary>
        public static T XMLReaderSt(string path)
        {
            // A missing file gives null, but an existing file holding bad XML throws from the
            // deserializer.
            if (!File.Exists(path)) return null;
            using var stream = File.OpenRead(path);
            return XMLReaderSt(stream);
        }

        /// <summary>ストリームから読む（null の時は null）</summary>
        public static T XMLReaderSt(Stream stream)
        {
            if (stream == null) return null;
            return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        /// <summary>ファイルへ書く（フォルダは作らない）</summary>
        public static void XMLWriteSt(string path, T obj)
        {
            // FileMode.Create truncates an existing file, so a shorter document leaves no old
            // tail.
            using var stream = new FileStream(path, FileMode.Create);
            new XmlSerializer(typeof(T)).Serialize(stream, obj);
        }

        public T XMLReader(string path) => XMLReaderSt(path);

        /// <summary>暗号化したファイルから読む（無い時・鍵が無い時・復号できない時は null）</summary>
        /// <param name="key">暗号化キー（パスワード）</param>
        public static T XMLReaderStDecrypt(string key, string path)
        {
            if (key == null || !File.Exists(path)) return null;
            try
            {
                using var aes = CreateCipher(key);
                using var decryptor = aes.CreateDecryptor();
                using var stream = new CryptoStream(File.OpenRead(path), decryptor, CryptoStreamMode.Read);
                return XMLReaderSt(stream);
            }
            catch (Exception ex) when (ex is CryptographicException || ex is InvalidOperationException || ex is XmlException)
            {
                // A wrong key usually surfaces as a padding CryptographicException, and garbled
                // plaintext as the serializer's InvalidOperationException or an XmlException. All
                // three give null, while file I/O errors still throw.
                return null;
            }
        }

        /// <summary>XML にして暗号化し、ファイルへ書く（フォルダは作らない）</summary>
        /// <param name="key">暗号化キー（パスワード）</param>
        public static void XMLWriteStEncrypt(string key, string path, T obj)
        {
            using var aes = CreateCipher(key);
            using var encryptor = aes.CreateEncryptor();
            // The cipher stream is declared last, so it is disposed first and writes the final
            // padded block before the encryptor and cipher are released.
            using var stream = new CryptoStream(new FileStream(path, FileMode.Create), encryptor, CryptoStreamMode.Write);
            new XmlSerializer(typeof(T)).Serialize(stream, obj);
        }

        /// <summary>キーからの AES (鍵と IV は Encrypt.GenerateKeyFromPassword)</summary>
        private static RijndaelManaged CreateCipher(string key)
        {
            var aes = new RijndaelManaged();
            // The cipher's default sizes (256-bit key, 128-bit block) are passed as the lengths
            // for the derived key and IV.
            Encrypt.GenerateKeyFromPassword(key, aes.KeySize, out byte[] k, aes.BlockSize, out byte[] iv);
            aes.Key = k;
            aes.IV = iv;
            return aes;
        }
    }
}
