/*
 * Exposes launch and mode settings kept in INI files as static properties. A few values (company,
 * product, HASP type, encryption, VR path, concierge mode) are read once and kept in static
 * fields, where null or -1 means "not yet read", and their setters replace the cached value. The
 * rest are read from disk on every access. Some properties always use the base file
 * SystemStruct.CCadINI, while others go through GetSELVENOIniPath, which prefers the extension
 * file whenever it exists. CompanyName and ProductName also shape the registry keys built by
 * RegSet and the folders built by Temp.
 */
using System;
using System.Text;

using System.IO;
using Selveno.Talraro.Common.WinAPI;
using Selveno.Talraro.Common.GALTENIX;

namespace Selveno.Talraro.Common.GALTENIX
{
    public class CCadIni
    {

        #region 会社名
        /// <summary>
        /// 会社名
        /// </summary>
        public static string CompanyName
        {
            get
            {
                // The INI file is read only while the cache is null. After that the first result
                // is kept, and assigning null through the setter forces a fresh read on the next
                // get.
                _CompanyName = _CompanyName ?? IniFile.GetString("regkey", "company", "サンプル商事", SystemStruct.CCadINI);
                return _CompanyName;
            }

            set
            {
                _CompanyName = value;
            }
        }
        private static string _CompanyName = null;
        #endregion


        #region 製品名
        /// <summary>
        /// 製品名
        /// </summary>
        public static string ProductName
        {
            get
            {
                // Same lazy read as CompanyName, from the product entry of the regkey section in
                // the base file. A change made here later does not reach a registry key that
                // RegSet has already cached.
                _ProductName = _ProductName ?? IniFile.GetString("regkey", "product", "Buildvisor GALTENIX", SystemStruct.CCadINI);
                return _ProductName;
            }

            set
            {
                _ProductName = value;
            }
        }
        private static string _ProductName = null;
        #endregion

        #region iniファイル参照
        /// <summary>
        /// iniファイルの参照
        /// </summary>
        private static string GetSELVENOIniPath
        {
            get
            {
                // 拡張設定が存在する場合は、拡張設定を参照
                if (!File.Exists(SystemStruct.CCadINIExtention))
                {
                    // File.Exists runs on every access, so creating or deleting the extension file
                    // takes effect at the next read of any uncached property that uses this path.
                    return SystemStruct.CCadINI;
                }
                else
                {
                    return SystemStruct.CCadINIExtention;
                }
            }
        }
        #endregion
        #region HASPタイプ
        /// <summary>
        /// HaspTypeを取得
        /// </summary>
        public static int HaspType
        {
            get
            {
                // -1 means not yet read. The value comes from the base file even when an extension
                // file exists, and a stored or assigned negative number makes the read repeat on
                // every get.
                if (_HaspType < 0)
                {
                    _HaspType = IniFile.GetInt("auth", "web", 0, SystemStruct.CCadINI);
                }
                return _HaspType;
            }

            set
            {
                _HaspType = value;
            }
        }
        private static int _HaspType = -1;

        /// <summary>
        /// 暗号化のタイプを取得
        /// </summary>
        public static bool Encrypt
        {
            get
            {
                if (_Encrypt < 0)
                {
                    // Unlike HaspType, this read follows GetSELVENOIniPath, so the extension file
                    // wins when present. Only a positive number means true, so 0, a negative
                    // number or a missing entry all give false.
                    _Encrypt = IniFile.GetInt("auth", "encrypt", 0, GetSELVENOIniPath);
                }
                return _Encrypt > 0;
            }

            set
            {
                // Storing 1 or 0 replaces the -1 sentinel, so after any assignment the file is no
                // longer consulted.
                _Encrypt = value ? 1 : 0;
            }
        }
        private static int _Encrypt = -1;

        /// <summary>
        /// HaspType書き込み
        /// </summary>
        /// <param name="path"></param>
        public static void WriteIniFile(string path = "")
        {
            // With no path the value goes to the base file. The HaspType getter runs first, so the
            // number written is the assigned or cached value, or the file's own value if nothing
            // was cached yet.
            if (string.IsNullOrEmpty(path))
            {
                IniFile.WriteInt("auth", "web", HaspType, SystemStruct.CCadINI);
            }
            else
            {
                var dir = Path.GetDirectoryName(path);
                // A path whose folder does not exist is skipped without an error. A bare file name
                // gives an empty directory name, which Directory.Exists rejects, so that case
                // writes nothing either.
                if (Directory.Exists(dir))
                {
                    IniFile.WriteInt("auth", "web", HaspType, path);
                }
            }
        }
        #endregion HASPタイプ

        #region mit_modeless
        /// <summary>
        /// 起動モード
        /// </summary>
        [Obsolete("7.10から廃止予告機能。使用予定がある場合は、田中まで連絡ください。", true)]
        public static bool MitModeless
        {
            // Marked obsolete with the error flag set, so any reference to this property fails to
            // compile.
            get
            {
                return IniFile.GetInt("mode", "mit_modeless", 0, SystemStruct.CCadINI) > 0;
            }
        }
        #endregion mit_modeless
        #region machines
        /// <summary>
        /// 起動パス
        /// </summary>
        [Obsolete("7.10から廃止予告機能。使用予定がある場合は、田中まで連絡ください。", true)]
        public static string Machines
        {
            // Also obsolete with the error flag set; no code can compile against it.
            get
            {
                _ProductName = _ProductName ?? IniFile.GetString("machines", "0", string.Empty, SystemStruct.CCadINI);
                return _ProductName;
            }

            set
            {
                _ProductName = value;
            }
        }
        #endregion machines

        #region VR Path
        /// <summary>
        /// VR起動パス
        /// </summary>
        public static string VRPath
        {
            get
            {
                // Read once from the path entry of the path section in the base file, with an
                // empty string as the default, then kept until the setter changes it.
                _VRPath = _VRPath ?? IniFile.GetString("path", "path", string.Empty, SystemStruct.CCadINI);
                return _VRPath;
            }

            set
            {
                _VRPath = value;
            }
        }
        private static string _VRPath = null;
        #endregion VR path

        /// <summary>
        /// cadデバッグ起動パスを取得
        /// </summary>
        public static int CadDebugStartPath
        {
            // No cache: each get reads the file, and the extension file is used when it exists.
            get { return IniFile.GetInt("mode", "caddebugpath", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }
        /// <summary>
        /// cad起動モードを取得
        /// </summary>
        public static string CadStartMode
        {
            // Comes from the base file only, defaults to an empty string and is read anew on each
            // access.
            get { return IniFile.GetString("mode", "cadstart", "", SystemStruct.CCadINI); } //7.00未満のバージョンの表記を使用します
        }

        #region コンシェールの取得
        private static int _ConcierMode = -1;
        /// <summary>
        /// コンシェールの表示、非表示を取得する
        /// 0: 表示
        /// 1: 非表示
        /// 2: ツールバー
        /// 10: DockPanel
        /// </summary>
        public static int ConcierMode {
            get
            {
                // The default for a missing concier entry depends on ConcierTest. When concier_D
                // is absent, ConcierTest is 1, so the default becomes 2 (toolbar); with concier_D
                // set to 0 the default is 0 (shown). A stored concier value always wins, and the
                // result stays cached until the setter assigns another.
                if (_ConcierMode < 0)
                {
                    if(ConcierTest == 1)
                    {
                        _ConcierMode = IniFile.GetInt("mode", "concier", 2, GetSELVENOIniPath); //7.00未満のバージョンの表記を使用します
                    }
                    else
                    {
                        _ConcierMode = IniFile.GetInt("mode", "concier", 0, GetSELVENOIniPath); //7.00未満のバージョンの表記を使用します
                    }
                }
                return _ConcierMode;
            }
            set
            {
                _ConcierMode = value;
            }
        }
        #endregion
        #region バナー表示
        /// <summary>
        /// バナー表示モードを取得
        /// </summary>
        public static int BannerMode
        {
            // No cache: each get reads the file and defaults to 0.
            get { return IniFile.GetInt("mode", "banner", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }
        #endregion

        #region 一括ダウンロード
        /// <summary>
        /// 一括ダウンロード
        /// </summary>
        public static bool AllDownloadMode
        {
            // The comparison is inverted: a missing entry or 0 gives true, and any other number
            // gives false, so alldownload=1 turns this off. SoftUpdate, PartsDownload,
            // ContentsDownload and Enable64 below follow the same rule.
            get { return (IniFile.GetInt("mode", "alldownload", 0, GetSELVENOIniPath) != 0) == false; } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// ソフトウェア更新
        /// </summary>
        public static bool SoftUpdate
        {
            get { return (IniFile.GetInt("mode", "softupdate", 0, GetSELVENOIniPath) != 0) == false; } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// パーツ
        /// </summary>
        public static bool PartsDownload
        {
            get { return (IniFile.GetInt("mode", "partsdown", 0, GetSELVENOIniPath) != 0) == false; } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// サンプル
        /// </summary>
        public static bool ContentsDownload
        {
            get { return (IniFile.GetInt("mode", "contentsdown", 0, GetSELVENOIniPath) != 0) == false; } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// 64bitモード有効化フラグ
        /// 0      : 有効（初期値）
        /// 0以外 : 無効
        /// </summary>
        public static bool Enable64
        {
            get { return (IniFile.GetInt("mode", "Enable64", 0, GetSELVENOIniPath) != 0) == false; } //7.00未満のバージョンの表記を使用します
        }

        #endregion

        #region AOOH起動設定

        /// <summary>
        /// ヒアリング起動設定
        /// 0: サーバー 1: ローカル
        /// </summary>
        public static int Hearing
        {
            // Each launch setting here is read on every access from the file chosen by
            // GetSELVENOIniPath, with 0 when the entry is missing. No range check is made, so
            // values other than 0 and 1 pass through as stored.
            get { return IniFile.GetInt("mode", "hearing", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// SS2起動設定
        /// 0: サーバー 1: ローカル
        /// </summary>
        public static int SS2
        {
            get { return IniFile.GetInt("mode", "ss2", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// 提案起動設定
        /// 0: サーバー 1: ローカル
        /// </summary>
        public static int Teian
        {
            get { return IniFile.GetInt("mode", "teian", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// 見積起動設定
        /// 0: サーバー 1: ローカル
        /// </summary>
        public static int Mitumori
        {
            get { return IniFile.GetInt("mode", "mitumori", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// ALTA起動設定
        /// 0: サーバー 1: ローカル
        /// </summary>
        public static int iGALTENIX
        {
            get { return IniFile.GetInt("mode", "ialta", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// ファイル転送起動設定
        /// 0: サーバー 1: ローカル
        /// </summary>
        public static int Transfer
        {
            get { return IniFile.GetInt("mode", "transfer", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// 図面アシスト×サーバー連携起動設定
        /// 0: サーバー 1: ローカル
        /// </summary>
        public static int Plan
        {
            get { return IniFile.GetInt("mode", "plan", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// 3D Viewer起動設定
        /// 0: サーバー 1: ローカル
        /// </summary>
        public static int Display
        {
            get { return IniFile.GetInt("mode", "display", 0, GetSELVENOIniPath); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// HASPサービスの存在チェックをサポートする。
        /// 0:サーバー　　1:ローカル
        /// </summary>
        public static string HaspUp
        {
            // This and DevelopMode read from the base file only and return an empty string when
            // the key is missing.
            get { return IniFile.GetString("mode", "haspup", "", SystemStruct.CCadINI); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// DevelopMode
        /// 開発モードへ以降します
        /// </summary>
        public static string DevelopMode
        {
            get { return IniFile.GetString("mode", "development", "", SystemStruct.CCadINI); } //7.00未満のバージョンの表記を使用します
        }

        /// <summary>
        /// DATASTATIONMode
        /// </summary>
        public static int DATASTATIONMode
        {
            get
            {
                // Integer read with default 0, taken from the extension file when it exists.
                return IniFile.GetInt("mode", "datastation", 0, GetSELVENOIniPath);
            }
        }

        /// <summary>
        /// AuthUnRegistrationモード
        /// 登録されてないユーザー起動を許可する(暫定)
        /// </summary>
        public static int AuthUnRegistration
        {
            get
            {
                return IniFile.GetInt("mode", "AuthUnRegistration", 0, GetSELVENOIniPath);
            }
        }
        /// <summary>
        /// EdgeModeモード
        /// </summary>
        [Obsolete("IE実行機能は、廃止されました", true)]
        public static bool EdgeMode
        {
            get
            {
                // Obsolete with the error flag set, so no code can compile against it.
                return (IniFile.GetInt("mode", "EdgeMode", 0, GetSELVENOIniPath) != 0) == false;
            }
        }
        /// <summary>
        /// ConcierTestモード
        /// 開発モードで簡易コンシェルジュに切り替えます
        /// </summary>
        public static int ConcierTest
        {
            get
            {
                // Defaults to 1 when concier_D is missing, and ConcierMode uses this value to pick
                // its own default.
                return IniFile.GetInt("mode", "concier_D", 1, GetSELVENOIniPath);
            }
        }
        /// <summary>
        /// テストモード
        /// </summary>
        public static int TeasMode
        {
            get
            {
                // Read each time from the file chosen by GetSELVENOIniPath, with default 0.
                return IniFile.GetInt("mode", "testmode", 0, GetSELVENOIniPath);
            }
        }

        #endregion
    }
}
