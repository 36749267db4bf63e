using System;
using System.IO;
using System.Xml.Serialization;
using System.Security.Policy;

namespace brimeLin
{
	#region 定義
	#endregion

	#region クラス定義
	/// -----------------------------------------------------------------------
	/// <summary>
	///   RSSの設定ファイルデータ
	/// </summary>
	/// -----------------------------------------------------------------------
	[ Serializable ]
	public class RssCnf
	{
		/// <summary>
		/// Only binary serialization honours this attribute; the public field is still written by
		/// XmlSerializer. Load sets it true only after a successful read.
		/// </summary>
		[ NonSerialized ]
		public   bool	bVisible	= false; // パブリッシュの為の対処. パブリッシュ時には、XMLは正しく復元出来ない
		/// <summary>
		/// 証明書提示
		/// </summary>
		public   bool	bCredential	= false;
		#region プロパティ

		#region 設定ファイル
		/// <summary>
		/// 会社案内URL
		/// </summary>
		public string	CompanyUrl		= "";

		/// <summary>
		/// 証明書表示ページURL
		/// </summary>
		public string	RedirectUrl		= "";
		/// <summary>
		/// ログインURL
		/// </summary>
		public string	LoginUrl		= "";
		/// <summary>
		/// 資材ダウンロードURL
		/// </summary>
		public string	DownloadUrl		= "";

		/// <summary>
		/// お知らせRSS
		/// </summary>
		public string[] CallCenterRss	= new string[0];

		/// <summary>
		/// サポート情報RSS
		/// </summary>
		public string[] SupportRss		= new string[0];

		/// <summary>
		/// 風是図、風是図機能拡張。
		/// </summary>
		public string	CategoryFusezu	= "";
		/// <summary>
		/// 紐解図。
		/// </summary>
		public string	CategoryAnotopen= "";
		/// <summary>
		/// 星図。
		/// </summary>
		public string	CategorySeizu	= "";
		/// <summary>
		/// Like every public field here, its name is the XML element name, so renaming a field
		/// makes older saved files lose that value on load.
		/// </summary>
		public string	NewVersionRssUrl	= "";

		/// <summary>
		/// 新着RSS表示用にLINAGE表記
		/// </summary>
		public string	LinageToDisplay		= "";

		/// <summary>
		/// 通信ライン確認Timeout
		/// </summary>
		public int		Timeout		= 5000;

		/// <summary>
		/// 新着情報を表示される日数
		/// </summary>
		public int		NewDays		= 14;
		#endregion

		#region ユーザー情報

		/// <summary>
		/// ユーザー名
		/// </summary>
		public string	CredentialUser = "";
		/// <summary>
		/// パスワード
		/// </summary>
		public string	CredentialPass = "";

		#endregion

		#region 静的メソッド

        /// -------------------------------------------------------------------
        /// <summary>
        ///     ファイルを保存する。</summary>
        /// <param name="rc">
        ///     対象となるRssCnfクラスのデータ</param>
        /// <param name="strSavePath">
        ///     保存先のパス</param>
        /// -------------------------------------------------------------------
		public static void Save( RssCnf rc, string strSavePath )
		{
			//ファイルを保存する
			XmlSerializer serializer =
				new XmlSerializer( typeof( RssCnf ));

			// FileMode.Create truncates an existing file, so a failed serialization can leave a
			// partial file behind.
			using ( FileStream   fs = new FileStream( strSavePath, FileMode.Create ))
			{
				serializer.Serialize( fs, rc );
				fs.Close();
			}
		}

		/// -------------------------------------------------------------------
        /// <summary>
        ///     ファイルを読込む </summary>
        /// <param name="strSavePath">
        ///     保存先のパス</param>
        /// -------------------------------------------------------------------
		public static RssCnf Load( string strSavePath )
		{
			// Never returns null: a missing file or any read or parse error gives a fresh default
			// instance with bVisible false.
			RssCnf	rc	= null;

			if ( File.Exists( strSavePath ) )
			{
				try
				{
					//ファイルを読込む
					XmlSerializer serializer =
						new XmlSerializer( typeof( RssCnf ));

					using ( FileStream   fs = new FileStream( strSavePath, FileMode.Open, FileAccess.Read ))
					{
						rc = ( RssCnf ) serializer.Deserialize( fs );
						fs.Close();
					}
					// bVisible marks that settings really came from the file rather than defaults.
					rc.bVisible = true;
				}
				catch ( Exception )
				{
					rc	= new RssCnf();
				}
			}
			else
				rc	= new RssCnf();
			return rc;
		}
		#endregion
		#endregion 
	}
	#endregion
}
