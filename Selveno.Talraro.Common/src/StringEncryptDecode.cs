/*
 * 文字列を暗号化する(Rijndael方式)
 * 
 * string str = "あいうえお";
 * Console.WriteLine(str);
 * string encryptStr = StringEncryptDecode.EncryptString(str);
 * Console.WriteLine(encryptStr);
 * string decodeStr = StringEncryptDecode.DecodeString(encryptStr);
 * Console.WriteLine(decodeStr);
 * if (str == decodeStr)
 * {
 *   Console.WriteLine("復号化に成功しました。");
 * }
 * else
 * {
 *   Console.WriteLine("復号化に失敗しました。");
 * }
 */

using System.Security.Cryptography;
using System.Text;

namespace Selveno.Talraro.Common
{
    /// <summary>
    /// 文字列を暗号化する
    /// </summary>
    public class StringEncryptDecode
    {
        /// <summary>
        /// 密码
        /// </summary>
        public static string EncryptDecodePassword { get { return "ENCRYPT_DECODE_PASSWORD_PLACEHOLDER"; } }

        /// <summary>
        /// 文字列を暗号化する
        /// </summary>
        /// <param name="sourceString">暗号化する文字列</param>
        /// <returns>暗号化された文字列</returns>
        public static string EncryptString(string sourceString)
        {
            //RijndaelManagedオブジェクトを作成
            RijndaelManaged rijndael = new RijndaelManaged();

            //パスワードから共有キーと初期化ベクタを作成
            byte[] key, iv;
            // Derives the key and IV from the fixed password and salt; with RijndaelManaged's
            // default 256-bit key and 128-bit block this yields 32 key bytes and 16 IV bytes.
            GenerateKeyFromPassword(
                EncryptDecodePassword, rijndael.KeySize, out key,
                rijndael.BlockSize, out iv);
            // Replaces the random key and IV that the RijndaelManaged instance generated for
            // itself, so DecodeString, which derives the same values, can reverse the output.
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に変換する
            byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

            //対称暗号化オブジェクトの作成
            ICryptoTransform encryptor = rijndael.CreateEncryptor();
            //バイト型配列を暗号化する
            byte[] encBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            //閉じる
            encryptor.Dispose();

            //バイト型配列を文字列に変換して返す
            return System.Convert.ToBase64String(encBytes);
        }

        /// <summary>
        /// 暗号化された文字列を復号化する
        /// </summary>
        /// <param name="sourceString">暗号化された文字列</param>
        /// <returns>復号化された文字列</returns>
        public static string DecodeString(string sourceString)
        {
            //RijndaelManagedオブジェクトを作成
            RijndaelManaged rijndael = new RijndaelManaged();

            //パスワードから共有キーと初期化ベクタを作成
            byte[] key, iv;
            // Must derive exactly as EncryptString does, with the same password, salt, iteration
            // count and sizes; if anything differs, TransformFinalBlock returns other bytes or
            // throws a CryptographicException when the padding does not check out.
            GenerateKeyFromPassword(
                EncryptDecodePassword, rijndael.KeySize, out key,
                rijndael.BlockSize, out iv);
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に戻す
            byte[] strBytes = System.Convert.FromBase64String(sourceString);

            //対象暗号化オブジェクトの作成
            ICryptoTransform decryptor = rijndael.CreateDecryptor();
            //バイト型配列を復号化する
            byte[] decBytes = decryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            //閉じる
            decryptor.Dispose();

            //バイト型配列を文字列に戻して返す
            return System.Text.Encoding.UTF8.GetString(decBytes);
        }

        /// <summary>
        /// 安全な鍵とIVを、パスワードから生成する
        /// </summary>
        /// <param name="password">基になるパスワード</param>
        /// <param name="keySize">鍵のサイズ（ビット）</param>
        /// <param name="key">作成された鍵</param>
        /// <param name="blockSize">IVのサイズ（ビット）</param>
        /// <param name="iv">作成されたIV</param>
        private static void GenerateKeyFromPassword(string password, int keySize, out byte[] key, int blockSize, out byte[] iv)
        {
            //Saltを決める
            //（レインボーテーブル対策として、ランダムなものにした方がいい）
            byte[] salt = System.Text.Encoding.UTF8.GetBytes("saltは必ず8バイト以上");
            //Rfc2898DeriveBytesクラスを使用して、鍵とIVを生成する
            Rfc2898DeriveBytes deriveBytes = new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt);
            //デフォルトの反復回数は1000で、IVの生成には使用されないため、
            //必要に応じて、反復回数を変更する
            deriveBytes.IterationCount = 1000;
            // Key and IV come from one derived stream in order: with a 256-bit key and 128-bit
            // block, bytes 0–31 become the key and the next 16 the IV, so swapping these two calls
            // changes both values.
            key = deriveBytes.GetBytes(keySize / 8);
            iv = deriveBytes.GetBytes(blockSize / 8);
        }
    }
}
