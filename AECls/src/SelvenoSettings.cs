/*
 * Keeps per-user settings in one shared SelvenoSettings object and moves it to and from storage:
 * an XML file, a binary file at the same path, or the unnamed value of a registry key under the
 * current user. Instance is created on first use with the constructor's defaults. LoadFromXmlFile,
 * LoadFromBinaryFile and LoadFromRegistry replace it, and the Save methods write it out, so
 * callers load first, then read or change properties through Instance, then save. Loading from XML
 * can rewrite the file's root namespace and try again once. Binary and registry loading resolve
 * only a fixed list of types through the nested binder.
 */
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.XML;
using Microsoft.Win32;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;

namespace GALTENIX
{
	/// <summary>
	/// 個別設定クラス
	/// </summary>
	[XmlRootAttribute(Namespace = "http://www.settings-vendor.example/")]
	[Serializable]
	public class SelvenoSettings
	{
		#region フィールド
		/// <summary>個別設定インスタンス</summary>
        [NonSerialized]
        static SelvenoSettings _instance;

		/// <summary>インデント幅</summary>
		public static int UseIndentation = 4;
		#endregion

		#region プロパティ

		#region その他の設定
		/// <summary>ZIP圧縮にパスワードを使用するかどうか</summary>
		public bool ZIPPassUse { get; set; }

		/// <summary>ZIP圧縮のパスワードを伏字表示するかどうか</summary>
        public bool ZIPPassMask { get; set; }

		/// <summary>ZIP圧縮のパスワード</summary>
		public string ZIPPassword { get; set; }

		/// <summary>ZIP圧縮のパスワードをAES256で暗号化するかどうか</summary>
        public bool ZIPAesUse { get; set; }

		/// <summary>DB閲覧追加設定</summary>
		public StringCollection DBSetting { get; set; }
		/// <summary>検索履歴</summary>
        public string SearchHistory { get; set; }

		/// <summary>GBaseExcelに変換を行う拡張子</summary>
		public string[] GBaseExtention { get; set; }

		/// <summary>Excelアウトプットパス</summary>
		public string ExcelConvertOutPath { get; set; }

		/// <summary>初回起動時にアップデート確認するかどうか</summary>
        public bool UpdateConfig { get; set; }

		/// <summary>不足部品を自動でダウンロードするかどうか</summary>
        public bool LackPartsDownload { get; set; }

		/// <summary>茗荷3DCAD起動時のチェック処理をスキップするかどうか</summary>
        public bool DontShowCADStartupCheck { get; set; }

        /// <summary>
        /// オレンジ混載出力先設定
        /// </summary>
        public string ZipOutPath { get; set; }
        #endregion

		#region 倉庫接続用
		/// <summary>HL倉庫接続用企業ID</summary>
		public string HLKigyoID { get; set; }

		/// <summary>HL倉庫接続用ログインID</summary>
		public string HLLoginID { get; set; }

		/// <summary> HL倉庫接続用パスワード</summary>
		public string HLPassword { get; set; }
		#endregion

		#region 稟議書事前チェック使用用

		/// <summary> ダッシュで32bit版のCADを起動するかどうか</summary>
		public bool CAD32bit { get; set; }

		/// <summary>アクセス権限のパス</summary>
		public string AuthFilePath { get; set; }

		/// <summary>アクセス権双方自動設定用ID</summary>
		public string AuthUserID { get; set; }

		/// <summary>アクセス権双方自動設定用PAS</summary>
		public string AuthPassword { get; set; }

		/// <summary>DBパスワード自動取得用ID</summary>
		public string UsersDBID { get; set; }

		/// <summary>DBパスワード自動取得用PAS</summary>
		public string UsersDBPassword { get; set; }
		/// <summary>見積り出力IDパスワード自動取得用ID</summary>
		public string UsersMitumoriExportID { get; set; }

		/// <summary>見積り出力IDパスワード自動取得用PAS</summary>
		public string UsersMitumoriExportPassword { get; set; }

		/// <summary>削除時にメッセージを出すかどうか</summary>
        public bool DeleteMessage { get; set; }

        #endregion
        #endregion

        #region コンストラクタ
		/// <summary>
		/// コンストラクター
		/// </summary>
		public SelvenoSettings()
		{
			// Defaults for a fresh instance. Password masking, the update check and skipping the
			// CAD startup check start on; every other flag starts off, strings start empty, and
			// DBSetting and GBaseExtention stay null.
			ZIPPassUse = false;
			ZIPPassMask = true;
			ZIPPassword = "";
			ZIPAesUse = false;
			DBSetting = null;
			SearchHistory = "";
			ExcelConvertOutPath = "";
			UpdateConfig = true;
			LackPartsDownload = false;
			HLKigyoID = "";
			HLLoginID = "";
			HLPassword = "";
			ZipOutPath = "";
			DontShowCADStartupCheck = true;
			CAD32bit = false;
			AuthFilePath = "";
			AuthUserID = "";
			AuthPassword = "";
			UsersDBID = "";
			UsersDBPassword = "";
			UsersMitumoriExportID = "";
			UsersMitumoriExportPassword = "";
		}
        #endregion

        #region メソッド
        /// <summary>
        /// 個別設定インスタンス（シングルトン）
        /// </summary>
        [XmlIgnore]
        public static SelvenoSettings Instance
        {
            // Lazily creates the instance, so reading Instance never returns null unless null was
            // assigned through the setter.
            get
            {
                // 未作成の場合には作成
                if (_instance == null)
                {
                    _instance = new SelvenoSettings();
                }

                return _instance;
            }
            set
            {
                // Replaces the shared object outright, so references taken earlier keep pointing
                // at the old settings.
                _instance = value;
            }
        }
		/// <summary>
		/// xmlファイルから設定ファイルを読み込み
		/// </summary>
		public static SelvenoSettings LoadFromXmlFileSet(string xmlpath = "")
		{
			// Stays null when the file is missing or every attempt throws, which tells the caller
			// nothing was read.
			SelvenoSettings Reader = null;

			// 個別設定ファイルを読み込み
			FileInfo inf = xmlpath == string.Empty ? SelvenoSettings.GetSettingPath() : new FileInfo(xmlpath);
			// Only an empty xmlpath falls back to the shared settings path; any other value is
			// used as given.
			if (inf.Exists)
			{
				// 個別設定を読み込み
				// 失敗した場合２回実行
				for (int i = 0; Reader == null && i < 2; i++)
				{
					// Two attempts at most. If the first throws InvalidOperationException, the
					// catch rewrites the file and the second reads it. If that fails too, the file
					// is rewritten again and null is returned. Other exceptions are not caught and
					// escape to the caller.
					try
					{
						Reader = XML<SelvenoSettings>.XMLReaderSt(inf.FullName);
					}
					catch (InvalidOperationException)
					{
						// xmlの登録名前空間url変更に伴う対策
						XmlDocument doc = new XmlDocument();
						doc.Load(inf.FullName);
						// Sets the root element's default namespace to the one declared on the
						// class, so a file written under another namespace matches on the retry.
						doc.DocumentElement.SetAttribute("xmlns", "http://www.settings-vendor.example/");
						// Overwrites the settings file on disk before the retry reads it back.
						doc.Save(inf.FullName);
					}
				}
			}

			return Reader;
		}
		/// <summary>
		/// xmlファイルから設定ファイルを読み込み
		/// </summary>
		public static void LoadFromXmlFile(string xmlpath = "")
		{
            // Leaves Instance untouched when nothing could be read, so defaults or earlier
            // settings stay in effect.
            SelvenoSettings Reader = LoadFromXmlFileSet(xmlpath);

			if (Reader != null)
			{
				// Resets the 32-bit flag on every load, so it lasts only until the next load.
				Reader.CAD32bit = false; //次回起動時は必ず64bitが起動するようにする
				SelvenoSettings.Instance = Reader;
			}
		}
		/// <summary>
		/// 設定ファイルをxmlファイルに書き込み
		/// </summary>
        /// <param name="fldmake">フォルダを作るかどうか</param>
		public static void SaveToXmlFile(bool fldmake = true)
		{
			FileInfo inf = SelvenoSettings.GetSettingPath();
			// The non-short-circuit & evaluates both sides. The folder is created only when it is
			// missing and fldmake is true.
			if (!inf.Directory.Exists & fldmake)
				inf.Directory.Create();
			XML<SelvenoSettings>.XMLWriteSt(inf.FullName, SelvenoSettings.Instance);
		}
		/// <summary>
		/// バイナリファイルから読み込み
		/// </summary>
		public static void LoadFromBinaryFile()
		{
			// Reads the same .config path the XML methods use.
			FileStream fs = new FileStream(
				SelvenoSettings.GetSettingPath().FullName,
				FileMode.Open,
				FileAccess.Read);
			BinaryFormatter bf = new BinaryFormatter();
			// Routes every type name in the stream through SettingsBinder, so any type outside its
			// list stops deserialization with a SerializationException.
			bf.Binder = new SettingsBinder();

			object obj = bf.Deserialize(fs);
			// Runs only when Deserialize succeeds. If it throws, the stream is not closed here and
			// Instance is left as it was.
			fs.Close();

			SelvenoSettings.Instance = (SelvenoSettings)obj;
		}
		/// <summary>
		/// 設定データのバイナリファイルへの保存
		/// </summary>
        /// <param name="fldmake">フォルダを作るかどうか</param>
		public static void SaveToBinaryFile(bool fldmake = true)
		{
			// Writes to the same file name as SaveToXmlFile, so whichever save runs last decides
			// the file's format.
			FileInfo inf = SelvenoSettings.GetSettingPath();
			if (!inf.Directory.Exists & fldmake)
				inf.Directory.Create();
			FileStream fs = new FileStream(
				inf.FullName,
				FileMode.Create,
				FileAccess.Write);
			BinaryFormatter bf = new BinaryFormatter();

			// Serializes the current Instance, creating one with defaults if none exists yet.
			bf.Serialize(fs, SelvenoSettings.Instance);

			fs.Close();
		}
		/// <summary>
		/// レジストリから共有個別設定セクションを読み込みます
		/// </summary>
		public static void LoadFromRegistry()
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new SettingsBinder();
			// CreateSubKey opens the key for writing, creating it first if it is missing.
			RegistryKey setting = SelvenoSettings.GetSettingRegistry();

			// Reads the key's unnamed value, which must hold the bytes written by SaveToRegistry.
			MemoryStream ms = new MemoryStream((Byte[])setting.GetValue(""), false);
			SelvenoSettings.Instance = (SelvenoSettings)bf.Deserialize(ms);
			ms.Close();

			setting.Close();

		} // LoadFromRegistry
		/// <summary>
		/// レジストリの共有個別設定セクションを書き込みます
		/// </summary>
		public static void SaveToRegistry()
		{
			MemoryStream ms = new MemoryStream();
			BinaryFormatter bf = new BinaryFormatter();
			bf.Serialize(ms, SelvenoSettings.Instance);

			RegistryKey setting = SelvenoSettings.GetSettingRegistry();
			// Stores the whole serialized object as one byte array in the key's unnamed value.
			setting.SetValue("", ms.ToArray());
			ms.Close();
			setting.Close();

		} // SaveToRegistry

		/// <summary>
		/// 共通設定ファイルのパス取得
		/// </summary>
		/// <returns>設定ファイルへのパス</returns>
		public static FileInfo GetSettingPath()
		{
			FileInfo fi = new FileInfo(
				      Path.Combine(GALTENIXPath.SettingApplicationData.FullName, CCadIni.ProductName + ".config"));
			return fi;
		}

		/// <summary>
		/// 共通設定レジストリキーのパス取得
		/// </summary>
		/// <returns>共通設定レジストリキーへのパス</returns>
		private static RegistryKey GetSettingRegistry()
		{
			return Registry.CurrentUser.CreateSubKey(RegSet.GetBaseKey);
		}

		/// <summary>
		/// 設定データの復元で許可する型のみを解決するバインダー
		/// </summary>
		private sealed class SettingsBinder : SerializationBinder
		{
			/// <summary>
			/// Matches on the full type name alone and ignores assemblyName, so a listed type
			/// resolves whichever assembly the stream names.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				// The types the settings object is built from: the class itself, the collections
				// behind StringCollection and string arrays, and the string and bool values of its
				// properties.
				Type[] allowed =
				{
					typeof(SelvenoSettings),
					typeof(StringCollection),
					typeof(System.Collections.ArrayList),
					typeof(string),
					typeof(string[]),
					typeof(object[]),
					typeof(bool),
				};
				foreach (Type t in allowed)
				{
					if (t.FullName == typeName)
						return t;
				}
				// Throwing here aborts the whole Deserialize call, so none of the stored data is
				// applied.
				throw new SerializationException("許可されていない型です: " + typeName);
			}
		}

		#endregion
	} // public class SelvenoSettings

} // namespace GALTENIX
