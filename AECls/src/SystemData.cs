/*
 * Provides static access to machine-wide settings. Most values are read from the local-machine
 * registry key named by CAD_LM_Key on every access, with fixed defaults when nothing usable is
 * found. Others come from CCadIni, from UploadConfig.xml or from a CStart ini. CAD_LM_Key is
 * resolved from RegSet.LM_Key once and then cached, so every registry-backed member depends on it.
 * The upload size and timeout properties read UploadConfig.xml through the dlgCXRCVD delegate,
 * which the host assigns; while it is null they return their defaults. Other members check whether
 * the CAD process is running, map a serial and the configured mode to a Develop value, and decrypt
 * the stored serial.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using Selveno.Talraro.Common.Utility;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.Constant;

using System.Data;
using System.Data.SqlClient;
using Selveno.Talraro.Common.DB;
using Selveno.Talraro.Common.Auth;
using Selveno.Talraro.Common.Process;
using Selveno.Talraro.Common.Win32;

namespace GALTENIX {
    public class SystemData {
        #region "変数／定義"

        // 情報・ｺﾝﾃﾝﾂURL
        public const string url_contents_default = "http://ft.downloads.example/";
        public const string url_contents_primary = "http://dl2.downloads.example/";
        public const string url_contents_primary_test = "http://cad.downloads.example:8082/";

        //--------------------------------------------------------- *_ReadOnly系プロパティ
        // 情報URL
        private static string _CAD_LM_Key;
        public static string CAD_LM_Key {
            get {
                // The key path is cached on first read and kept for the rest of the process. A
                // null result from RegSet.LM_Key is not cached, so it is looked up again on the
                // next read.
                if (_CAD_LM_Key == null) {
                    _CAD_LM_Key = RegSet.LM_Key;
                }
                return _CAD_LM_Key;
            }
        }
        public static string CAD_InfomationUrl {
            get {
                return ExRegistry.LocalMachineGetValue(CAD_LM_Key, "url_company");
            }
        }
        // ｺﾝﾃﾝﾂURL
        public static string CAD_ContentsUrl {
            // Reads the same registry value name as CAD_URL_Contents_Primary;
            // SetURL_Contents_Primary writes that value.
            get {
                return ExRegistry.LocalMachineGetValue(CAD_LM_Key, "url_contents_primary");
            }
        }
        // Ver
        [Obsolete("Selveno.Talraro.Common.GALTENIX.RegSetを参照")]
        public static string CAD_SystemRevision {
            get {
                return ExRegistry.LocalMachineGetValue( CAD_LM_Key, "SystemRevision");
            }
        }
        // Copyright
        public static string CAD_Copyright {
            get {
                return ExRegistry.LocalMachineGetValue( CAD_LM_Key, "copy_right");
            }
        }
        // スプラッシュ画面表示時間（ミリ秒）
        public static int CAD_SplashTime {
            get {
                // The value is read twice, once to test for null and once to parse. A present but
                // non-numeric value makes int.Parse throw FormatException; only a null lookup
                // gives the 1000 ms default.
                if (ExRegistry.LocalMachineGetValue(CAD_LM_Key,
                        "set_splashtime") != null) {
                    return int.Parse(ExRegistry.LocalMachineGetValue(CAD_LM_Key,
                        "set_splashtime"));
                }
                return 1000;  //ミリ秒
            }
        }
        // 標準プラン集Dirネーム
        public static string CAD_PlanFolderName {
            get {
                // Same read-twice pattern: a null lookup gives the folder name "PlanFolder".
                if (ExRegistry.LocalMachineGetValue(CAD_LM_Key,
                        "default_planfolder") != null) {
                    return ExRegistry.LocalMachineGetValue(CAD_LM_Key,
                        "default_planfolder");
                }
                return "PlanFolder";
            }
        }

        // コンテンツダウンロードURL（1stダウンロード先URL）・読取専用ﾌﾟﾛﾊﾟﾃｨ
        public static string CAD_URL_Contents_Primary {
            get {
                return ExRegistry.LocalMachineGetValue(CAD_LM_Key,
                    "url_contents_primary");
            }
        }
        public static void SetURL_Contents_Primary(string value) {
            // Writes the value that CAD_ContentsUrl, CAD_URL_Contents_Primary and
            // KenzaiDownloadKey refer to.
            ExRegistry.LocalMachineSetValue(CAD_LM_Key,
             "url_contents_primary", value);
        }
        // ダウンロードID
        public static string DownloadId {
            get {
                string ret = ExRegistry.LocalMachineGetValue(CAD_LM_Key, "set_download_id");
                // Null becomes an empty string, so callers can compare or concatenate without a
                // null check.
                if (ret == null) ret = "";
                return ret;
            }
        }

        // 自動圧縮データ格納場所ディレクトリ名
        public static string UpdateDat_Autozip {
            get {
                // Joins the autozip folder from SystemStruct with the UpdateDat file name.
                return Path.Combine(SystemStruct.GetFullPath(SystemStruct.EN.autozip), GaltenixFile.UpdateDat.Name);
            }
        }

        // データマスタ格納場所ディレクトリ名
        public static string UpdateDat_Kind(int kind) {
            // kind selects the master data folder; the file name is the same for every kind.
            return Path.Combine(GALTENIXPath.MasterData(kind).FullName, GaltenixFile.UpdateDat.Name);
        }

        // プラン集格納場所ディレクトリ名
        public static string ExtFolder_Kind(int kind) {
            return Path.Combine(GALTENIXPath.MasterData(kind).FullName, "extfolder.dat");
        }

        // 物件送信サーバBaseURL
        protected static string FileTransfer_BaseUrl {
            get {
                // Each read goes to the registry; the three URL properties below each read this
                // property twice.
                string ret = ExRegistry.LocalMachineGetValue(CAD_LM_Key,
                    "url_filetransfer_primary");
                if (ret == null) {
                    ret = "";
                } else if (ret.Length > 0 && ret.Substring(ret.Length - 1) != "/") {
                    ret = ret + "/";
                }
                return ret;
            }
        }

        // 物件送信サーバURL(webservice URL)
        public static string FileTransfer_WebserviceUrl {
            get {
                // An empty base returns an empty URL rather than a bare page name; the same holds
                // for the download and upload URLs below.
                if (FileTransfer_BaseUrl == "") {
                    return "";
                }
                return string.Format("{0}{1}", FileTransfer_BaseUrl, "DataMag.asmx");
            }
        }

        // 物件送信サーバURL(download URL)
        public static string FileTransfer_DownloadUrl {
            get {
                if (FileTransfer_BaseUrl == "") {
                    return "";
                }
                return string.Format("{0}{1}", FileTransfer_BaseUrl, "Download.aspx");
            }
        }

        // 物件送信サーバURL(upload URL)
        public static string FileTransfer_UploadUrl {
            get {
                if (FileTransfer_BaseUrl == "") {
                    return "";
                }
                return string.Format("{0}{1}", FileTransfer_BaseUrl, "Upload.aspx");
            }
        }


        //H27.05.12 ドメインアクセスチェック（Hasp利用時のチェック）
        /// <summary> HASP認証CheckWebserviceURL取得 </summary>
        /// <returns></returns>
        public static string HaspCheckWebServiceURL {
            get {
                string defUrl = @"http://ws.service.example/ccad/HaspCheck.asmx";
                string retUrl = defUrl;
                // OpenSubKey opens the key read-only and returns null when the key is missing,
                // which leaves the default in place.
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(CAD_LM_Key);

                if (regKey != null) {
                    try {
                        // GetValue returns defUrl when the value name is missing. If the stored
                        // value is not a string, the cast throws InvalidCastException and the
                        // catch restores the default.
                        retUrl = (string)regKey.GetValue("url_hasp_check_webservice", defUrl);
                    } catch (Exception) {
                        retUrl = defUrl;
                    }
                    // Closing releases the registry handle; it runs after both the success and the
                    // caught-failure paths.
                    regKey.Close();
                }
                return retUrl;
            }
        }
        //H27.05.12 ドメインアクセスチェックタイムアウト時間（Hasp利用時のチェック）
        /// <summary> HASP認証CheckWebserviceURLタイムアウト値取得 </summary>
        /// <returns></returns>
        public static int HaspCheckWebServiceTimeout {
            get {
                int defTimeout = 5000;
                int retTimeout = defTimeout;
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(CAD_LM_Key);

                if (regKey != null) {
                    try {
                        // The cast succeeds only for a value stored as DWORD. A string such as
                        // "5000" throws InvalidCastException, and the result falls back to 5000
                        // ms.
                        retTimeout = (int)regKey.GetValue("set_hasp_check_ws_timeout", defTimeout);
                    } catch (Exception) {
                        retTimeout = defTimeout;
                    }
                    regKey.Close();
                }
                return retTimeout;
            }

        }
        /// <summary> Hasp更新Inf</summary>
        /// <returns></returns>
        public static string UpdateHaspInfPath {
            get {
                // DirectoryName is the folder that holds the BuilvisorGALTENIX file; this path and
                // the next one point to the UpdateHasp subfolder there.
                return Path.Combine(GALTENIXPath.BuilvisorGALTENIX.DirectoryName, @"UpdateHasp\update.inf");
            }
        }
        /// <summary> Hasp更新本体</summary>
        /// <returns></returns>
        public static string UpdateHaspExePath {
            get {
                return Path.Combine(GALTENIXPath.BuilvisorGALTENIX.DirectoryName, @"UpdateHasp\Setup.exe");
            }
        }

        ////////////////////SWITCH認証機能////////////////////
        /// <summary> SWITCH認証URLチェック取得</summary>
        /// <returns></returns>
        public static string GetUrlWebServiceURL {
            get {
                string defUrl = @"http://ws.service.example/ccad/SwitchWebService.asmx";
                string retUrl = defUrl;
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(CAD_LM_Key);

                if (regKey != null) {
                    try {
                        retUrl = (string)regKey.GetValue("url_switch_webservice", defUrl);
                    } catch (Exception) {
                        retUrl = defUrl;
                    }
                    regKey.Close();
                }
                return retUrl;
            }
        }

        /// <summary> SWITCH認証URLタイムアウト値取得 </summary>
        /// <returns></returns>
        public static int GetUrlWebServiceTimeout {
            get {
                int defTimeout = 5000;
                int retTimeout = defTimeout;
                int timeout = ExRegistry.LocalMachineGetValueInt(CAD_LM_Key, "set_switch_ws_timeout");
                // Same pattern as HaspCheckWebServiceTimeout: the value must be a DWORD, and a
                // missing key, a missing value or another type yields 5000 ms.
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(CAD_LM_Key);

                if (regKey != null) {
                    try {
                        retTimeout = (int)regKey.GetValue("set_switch_ws_timeout", defTimeout);
                    } catch (Exception) {
                        retTimeout = defTimeout;
                    }
                    regKey.Close();
                }
                return retTimeout;
            }

        }

        //HASPガードのドメイン認証でLMKeyを変更するためのアップデートエグゼキュータの取得

        /// <summary> レジストリ更新exe</summary>
        public static string UpdateRegistryExePath {
            get {
                return Path.Combine(GALTENIXPath.BuilvisorGALTENIX.DirectoryName, @"aeUpdReg.exe");
            }
        }

        // 課題17596
        /// <summary> 更新情報JSON取得URLキー </summary>
        public static string NotifyUpdateKey {
            // These key properties return registry value names, not URLs. KenzaiDownloadKey names
            // the value read by CAD_ContentsUrl, and BukkenTransferKey names the value read by
            // FileTransfer_BaseUrl.
            get {
                return "url_update_primary";
            }
        }
        /// <summary> 更新情報JSON取得副URLキー(未採用)</summary>
        public static string NotifyUpdateSecKey {
            get {
                return "url_update_secondary";
            }
        }
        /// <summary>ダウンロードページURLキー</summary>
        public static string KenzaiDownloadKey {
            get {
                return "url_contents_primary";
            }
        }
        /// <summary>ダウンロードページ副URLキー(未採用)</summary>
        public static string KenzaiDownloadSecKey {
            get {
                return "url_contents_secondary";
            }
        }
        /// <summary> 物件送信ツールURLキー</summary>
        public static string BukkenTransferKey {
            get {
                return "url_filetransfer_primary";
            }
        }
        /// <summary> 物件送信ツールダウンロード先副URL </summary>
        public static string BukkenTransferSecKey {
            get {
                return "url_filetransfer_secondary";
            }
        }

        /// <summary>サーバ探索フェイルセーフ時の参照先URL</summary>
        public static string SELVENOWebServerUrl {
            get {
                return "http://ws.service.example/";
            }
        }
        /// <summary>ハウスライブラリ、プレビューURL（プライマリ）</summary>
        public static string HL_Primary {
            get {
                return ExRegistry.LocalMachineGetValue(CAD_LM_Key, "url_hlserver_primary");
            }
        }
        /// <summary>ハウスライブラリ、プレビューURL（セカンドリ：未使用）</summary>
        public static string HL_Secondary {
            get {
                return ExRegistry.LocalMachineGetValue(CAD_LM_Key, "url_hlserver_secondary");
            }
        }
        /// <summary> Uploadコンフィグブロックサイズを取得 </summary>
        public static long UploadBlockSize {
            get {
                // Starts from WebResources.UPLOAD_BLOCK_SIZE and is replaced only when the config
                // returns a parsable first entry.
                long ret = WebResources.UPLOAD_BLOCK_SIZE;
                try {
                    if (dlgCXRCVD != null) {   //レジストリ汚染から調べに定義。
                        string filepath = Path.Combine(GALTENIXPath.BuilvisorGALTENIX.DirectoryName, @"UploadConfig.xml");
                        // Only str[0] is used, and a null array from the delegate is caught below.
                        // The config value is in megabytes: "4" becomes 4 × 1024 × 1024 =
                        // 4,194,304 bytes, computed in long.
                        string[] str = dlgCXRCVD(filepath, "UploadBlockSize");

                        long retVal;
                        if (str.Length > 0) {
                            if (long.TryParse(str[0], out retVal)) {
                                ret = (retVal * 1024 * 1024);
                            }
                        }
                    }
                } catch (Exception) {
                    ret = WebResources.UPLOAD_BLOCK_SIZE;
                }
                return ret;
            }
        }

        /// <summary> Uploadコンフィグタイムアウト値[ms]を取得 </summary>
        public static int StreamWriteTimeout {
            get {
                // 600000 ms is 10 minutes; the config value is in minutes, so "10" gives the same
                // 600000.
                int ret = 600000;
                try {
                    if (dlgCXRCVD != null) {
                        string filepath = Path.Combine(GALTENIXPath.BuilvisorGALTENIX.DirectoryName, @"UploadConfig.xml");
                        string[] str = dlgCXRCVD(filepath, "StreamWriteTimeout");

                        int retVal;
                        if (str.Length > 0) {
                            if (int.TryParse(str[0], out retVal)) {
                                // Computed in int. A config value above 35791 minutes no longer
                                // fits, since 35792 × 60000 exceeds Int32.MaxValue.
                                ret = (retVal * 60 * 1000);
                            }
                        }
                    }
                } catch (Exception) {
                    ret = 600000;
                }
                return ret;
            }
        }

        /// <summary> Uploadコンフィグリクエストタイムアウト値[ms]を取得 </summary>
        public static int RequestTimeout {
            get {
                // 1800000 ms is 30 minutes; a config value of "30" gives the same number through
                // retVal × 60 × 1000.
                int ret = 1800000;
                try {
                    if (dlgCXRCVD != null) {
                        string filepath = Path.Combine(GALTENIXPath.BuilvisorGALTENIX.DirectoryName, @"UploadConfig.xml");
                        string[] str = dlgCXRCVD(filepath, "RequestTimeout");

                        int retVal;
                        if (str.Length > 0) {
                            if (int.TryParse(str[0], out retVal)) {
                                ret = (retVal * 60 * 1000);
                            }
                        }
                    }
                } catch (Exception) {
                    ret = 1800000;
                }
                return ret;
            }
        }
        //課題18851 Cstart設定　アプリケーション起動モードを設定するCstartの項目を追加（多重起動、一重起動）
        /// <summary>設定されたアプリケーション起動モードを取得</summary>
        public static int CadStartMode {
            get {
                int _retval = 0; // 0=DisabledSelect 1=SingleBoot 2=MultiBoot
                // The match is case-sensitive; any other string, null included, reaches the
                // default branch and yields 0.
                switch (CCadIni.CadStartMode) {
                    case "single":
                        _retval = 1;
                        break;
                    case "multi":
                        _retval = 2;
                        break;
                    default:
                        _retval = 0;
                        break;
                }
                return _retval;
            }
        }

        //課題14171 Cstartでハードロックのアップ動作をなしに出来る設定を追加して欲しい
        /// <summary>設定されたハードロックのアップ動作モードを取得</summary>
        public static int HaspUPMode {
            get {
                int _retval = 0; // 0=アップ動作あり 1=アップ動作なし
                // Only the exact, case-sensitive string "none" gives 1; every other value, null
                // included, gives 0.
                if (CCadIni.HaspUp == "none") {
                    _retval = 1;
                } else {
                    _retval = 0;
                }
                return _retval;
            }
        }
        // プロセスチェック
        public static bool GALTENIXProcessCheck() {
            bool ret = false;

            // Builvisor.exeチェック
            if (File.Exists(GALTENIXPath.BuilvisorGALTENIX2.FullName)) {
                ret = ProcessState.SearchProcess2(GALTENIXPath.BuilvisorGALTENIX2.FullName);
            }
            return ret;
        }
        //H29.10.13 課題22527 Cstart 起動時のエラーチェックとロックアップ対応
        // CAD起動可否チェック
        public static bool GALTENIXBootable() {
            bool ret = true;
            // The message box appears only when DontShowCADStartupCheck is true; the method
            // returns false whenever the process is found, whether or not the box is shown.
            if (GALTENIXProcessCheck()) {
                if (SelvenoSettings.Instance.DontShowCADStartupCheck) {
                    System.Windows.Forms.MessageBox.Show("CADが起動中。");
                }
                ret = false;
            }
            return ret;
        }

        //データステーション連携機能

        /// <summary>設定されたデータステーション連携モードを取得</summary>
        public static int DATASTATIONMode {
            get {
                int _retval = 0; // 0=DisabledSelect 1= DATASTATION連携
                // Only the exact value 1 enables the link; every other number maps to 0.
                if (CCadIni.DATASTATIONMode == 1) {
                    _retval = 1;
                } else {
                    _retval = 0;
                }
                return _retval;
            }
        }

        private static Develop GetConstType(string consttype) {
            Develop _retval = Develop.Non;
            // Compares consttype with the label of every enum member and keeps the last match; a
            // string that matches no label returns Non. consttype must not be null, since Equals
            // is called on it.
            foreach (Develop val in Enum.GetValues(typeof(Develop))) {
                if (consttype.Equals(Selveno.Talraro.Common.ExAttribute.LabelAttribute.GetLabel(val), StringComparison.CurrentCulture)) {
                    _retval = val;
                }
            }
            return _retval;
        }

        public enum Develop {
            [Selveno.Talraro.Common.ExAttribute.LabelAttribute("")]
            Non,
            [Selveno.Talraro.Common.ExAttribute.LabelAttribute("usual")]
            usual,
            [Selveno.Talraro.Common.ExAttribute.LabelAttribute("admin")]
            admin,
            [Selveno.Talraro.Common.ExAttribute.LabelAttribute("HearingLend")]
            HearingLend,
            [Selveno.Talraro.Common.ExAttribute.LabelAttribute("shiina")]
            shiina,
            [Selveno.Talraro.Common.ExAttribute.LabelAttribute("SS2Lend")]
            SS2Lend,
            [Selveno.Talraro.Common.ExAttribute.LabelAttribute("VRMini")]
            VRMini,
        }

        /// <summary>設定されたアプリケーション起動モードを取得</summary>
        public static Develop DevelopMode(string serial) {
            Develop _retval = Develop.Non;
            // A null or empty serial returns Non without reading the configured mode.
            if (!string.IsNullOrEmpty(serial)) {
                Develop consttype = GetConstType(CCadIni.DevelopMode);
                // Each named mode is returned only when the serial passes that case's prefix or
                // ProtectInfo test; otherwise the result stays Non. For example, mode usual with a
                // serial lacking its prefix gives Non.
                switch (consttype) {
                    //課題20535 通常用CstartからのみAENeo起動対応
                    case Develop.usual:
                        if (serial.StartsWith("VS10009")) {
                            _retval = consttype;
                        }
                        break;
                    case Develop.shiina:
                        if (serial.StartsWith("BA10007")) {
                            _retval = consttype;
                        }
                        break;
                    case Develop.SS2Lend:
                        if (serial.StartsWith("BAASS")) {
                            _retval = consttype;
                        }
                        break;

                    //課題18893 Cstartに管理ツール起動項目の追加（AENeo・開発・貸出）
                    case Develop.admin:
                        if (ProtectInfo.IsDevelop(serial)) {
                            _retval = consttype;
                        }
                        break;

                    case Develop.HearingLend:
                        if (ProtectInfo.IsHearingLend(serial)) {
                            _retval = consttype;
                        }
                        break;
                    // The default branch covers Non, VRMini and unmatched labels. A serial
                    // starting with "VM" yields VRMini here, whatever mode is configured.
                    default:
                        if (serial.StartsWith("VM")) {
                            _retval = Develop.VRMini;
                        }
                        break;
                }

            }
            return _retval;
        }
        /// <summary>Cstartの設定ファイルから現在のOpenGL設定値を取得する</summary>        
        public static string GetOpneGLData(string moto = "") {

            // moto is returned only when the CStart ini is missing; otherwise the value from
            // CStart replaces it.
            string ret = moto;
            if (GALTENIXPath.CStartIni.Exists) {
                GALTENIX.Config.CStart tmpCStart = new GALTENIX.Config.CStart();
                tmpCStart.LoadData();
                ret = tmpCStart.GetOpneGL();
            }
            return ret;
        }
        public static string Serial {

            get {
                // The AES key comes from the GuidAttribute of the entry assembly. If there is no
                // entry assembly, or it has no such attribute, this line throws
                // NullReferenceException.
                using (EncryptAES encrypt = new EncryptAES(Assembly.GetEntryAssembly().GetCustomAttribute<GuidAttribute>().Value)) {
                    string serial = ExRegistry.LocalMachineGetValue(SystemData.CAD_LM_Key, "Serial");
                    // DecryptData replaces the registry string in place through ref, and that
                    // decrypted value is returned.
                    encrypt.DecryptData(ref serial);
                    return serial;
                }
            }
        }
        #endregion

        public class User {
            public static string UserName {
                get {
                    return System.Environment.UserName;
                }
            }
            public static string MachineName {
                get {
                    return System.Environment.MachineName;
                }
            }
            /// <summary>
            /// Returns the serial number from ProtectInfo, not an account name like UserName.
            /// </summary>
            public static string NowUseUser {
                get {
                    return ProtectInfo.SerialNo;
                }
            }
        }
        //課題18470 Cstartで使用する設定を、Builvisor.Configから取得するように変更（Selveno.Talraro.Commonに定義されたメソッドを使用）
        // 以下のDelegateは、Selveno.Talraro.Commonの関数を指定することで、共通メソッドをアクセスするようにしている
        /// <summary>Commomで定義したCnfXmlReaderの定義</summary>
        public delegate string[] CnfXmlReaderConfValuesDelegate(string s1, string s2);
        /// <summary>Commomで定義したCnfXmlReaderの定義</summary>
        public static CnfXmlReaderConfValuesDelegate dlgCXRCVD;

    }
}
