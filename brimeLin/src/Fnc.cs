/*
 * Turns a 10-character code whose last four characters read as a number into an alphanumeric token
 * of at most 32 characters, using Rijndael encryption and Base64; any other string is returned
 * unchanged. The key and IV are derived with PBKDF2 from a fixed password and salt, so the same
 * input always gives the same token.
 */
using System;
using System.Xml.Serialization;
using System.Security.Policy;

#region 定義
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Web;

using aeSUS;
using aeSUS.SystemUpdateService;

using System.Security.Cryptography;

using Selveno.Talraro.Common;
#endregion

namespace brimeLin
{
	public static class Fnc
	{
		#region 関数(暗号化)
		public static string Ango( string strSource ){
			// Example: "AB12345678" (length 10, tail "5678") is encrypted, while "ABCDEFGHIJ" or
			// any 9-character string comes back as is.
			if( strSource.Length != 10 || 
				( strSource.Length > 4 && !IsNumeric(strSource.Substring(strSource.Length-4)) )
			){
				return strSource;
			}
			
			string strCrypt = EncryptString(strSource, EncryptKey);
		    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9]");
		    // Strips the Base64 characters +, / and =. Ten ASCII characters pad to one 16-byte
		    // block, which is 24 Base64 characters, so at most 22 remain.
		    strCrypt = r.Replace(strCrypt, "");
			// Only longer cipher text reaches this. Example: six 3-byte UTF-8 characters plus four
			// digits make 22 bytes, padded to 32, giving 44 Base64 characters that are cut to 32.
			if( 32 < strCrypt.Length ){//念の為の処理
				strCrypt = strCrypt.Substring( 0, 32 );
			}
			return strCrypt;
		}
		/// <summary>
		/// Parses with NumberStyles.Any and the current culture, so signs, spaces, group separators
		/// and currency symbols may also pass.
		/// </summary>
		static bool IsNumeric( string stTarget )
		{
			double dParam;
			return double.TryParse( stTarget,
								   System.Globalization.NumberStyles.Any,
								   null,
								   out dParam );
		}
		#region 文字列の暗号化
		static readonly string EncryptKey = @"ENCRYPT_KEY_PLACEHOLDER";
		static readonly string SaltKey    = @"SALT_KEY_PLACEHOLDER";
		/// <summary>
		/// 文字列を暗号化します。
		/// </summary>
		/// <param name="sourceString">暗号化する文字列</param>
		/// <param name="password">暗号化に使用するパスワード</param>
		/// <returns>暗号化された文字列</returns>
		static string EncryptString(string sourceString, string password)
		{
			//RijndaelManagedオブジェクトを作成
			System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
			byte[] key, iv;
			// With the RijndaelManaged defaults of a 256-bit key and a 128-bit block, this
			// requests 32 key bytes and 16 IV bytes.
			GenerateKeyFromPassword(password, rijndael.KeySize, out key, rijndael.BlockSize, out iv);
			rijndael.Key = key;
			rijndael.IV = iv;

			//文字列をバイト型配列に変換する
			byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

			//対称暗号化オブジェクトの作成
			System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor();
			//バイト型配列を暗号化する
			byte[] encBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
			//閉じる
			encryptor.Dispose();

			//バイト型配列を文字列に変換して返す
			return System.Convert.ToBase64String(encBytes);
		}
		/// <summary>
		/// 暗号化や復号化に使用するキーとIVを生成する
		/// </summary>
		/// <param name="password">基になるパスワード</param>
		/// <param name="keySize">生成するキーのサイズ（ビット）</param>
		/// <param name="key">初期化されたキー</param>
		/// <param name="blockSize">生成するIVのサイズ（ビット）</param>
		/// <param name="iv">初期化されたIV</param>
		static void GenerateKeyFromPassword(string password, int keySize, out byte[] key, int blockSize, out byte[] iv)
		{
			//パスワードから共有キーと初期化ベクトルを生成する
			byte[] salt = System.Text.Encoding.UTF8.GetBytes(SaltKey);
			// The IV is read from the same derived stream directly after the key, so changing
			// either size or the order of the two GetBytes calls changes both values and every
			// token.
			System.Security.Cryptography.Rfc2898DeriveBytes deriveBytes =
				new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt);
			//反復回数を1000回に設定する
			deriveBytes.IterationCount = 1000;

			//キーを生成する
			key = deriveBytes.GetBytes(keySize / 8);
			//初期ベクトルを生成する
			iv = deriveBytes.GetBytes(blockSize / 8);//IV==initial vector 初期ベクトル
		}
		#endregion
		#endregion
	}
}
