/*
 * Resolves the folders and files the application works with, and keeps a parsed table of
 * registered plan and content databases. InstallPath is cached on first read, and install-relative
 * paths are built from it. Most tool, database and template files are built from the directory of
 * BuilvisorGALTENIX; whether that is the install Bin folder or the running executable's folder is
 * fixed by AbsolutePath when BuilvisorGALTENIX is first read. The nested DBsetting class turns
 * saved "key,name,path,visible[,sort[,delete]]" strings into a dictionary. Each key encodes a
 * DBKind in all digits but its last two, and the class answers count and selection queries over
 * the table and writes it back in the same format. SetInfoStatus checks one entry's folder and,
 * for entries of unknown drive type, pings and reconnects before reporting a status.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.IO;
using ExAttribute = Selveno.Talraro.Common.ExAttribute;
using GALTENIX.Config;
using Selveno.Talraro.Common.GALTENIX;

namespace GALTENIX
{
    /// <summary>
    /// Besides the nested DBsetting type, all members are static. Paths are recomputed on each read
    /// except InstallPath, BuilvisorGALTENIX and BuilvisorGALTENIX64, which are kept in static
    /// storage for the life of the process.
    /// </summary>
    public class GALTENIXPath
    {
        #region キャドインストールパス

        /// <summary>
        /// Backing cache for InstallPath, where null means not yet resolved. Once set it is never
        /// cleared here, so a later change to RegSet.InstallPath is not picked up.
        /// </summary>
        private static string _InstallPath;

        /// <summary>
        /// Read only when BuilvisorGALTENIX is first resolved. True puts the executable under
        /// InstallPath\Bin, and false puts it beside the running executable. Changing this
        /// afterwards has no effect because that result is cached.
        /// </summary>
        public static bool AbsolutePath { get; set; }

        public static FileInfo AppInfo
        {
            get
            {
                // A new FileInfo is made on each read, so Exists and the other attributes reflect
                // the file at the time of the call.
                return new FileInfo(Application.ExecutablePath);
            }
        }

        public static string InstallPath
        {
            get
            {
                if(_InstallPath == null)
                {
                    // RegSet.InstallPath wins whenever it is non-null. Otherwise the parent of the
                    // executable's folder is used, so an executable in C:\App\Bin gives C:\App.
                    _InstallPath = RegSet.InstallPath == null ? AppInfo.Directory.Parent.FullName : RegSet.InstallPath;
                }
                return _InstallPath;
            }
        }

        #endregion

        #region ローカルパス

        /// <summary>
        /// ローカルディスクアプリケーションデータフォルダー         
        /// </summary>
        public static string ApplicationData { get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData); } }

        /// <summary>
        /// ローカルディスクアプリケーションデータ設定フォルダー         
        /// </summary>
        public static DirectoryInfo SettingApplicationData { get { return new DirectoryInfo(Path.Combine(ApplicationData, CCadIni.CompanyName, CCadIni.ProductName)); } }

        /// <summary>
        /// 一時ファイル保存用ディレクトリの取得         
        /// </summary>
        public static DirectoryInfo LocalTemp { get { return new DirectoryInfo(Path.Combine(Path.GetTempPath(), CCadIni.CompanyName, CCadIni.ProductName)); } }

        /// <summary>
        /// DB パスの取得
        /// </summary>
        public static FileInfo ConfigDB { get { return new FileInfo(Path.Combine(SettingApplicationData.FullName, "config.db")); } }

        /// <summary>
        /// ローカルアプリケーションデータ設定フォルダー
        /// </summary>
        public static string LocalApplicationData { get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData); } }
        /// <summary>
        /// ユーザーアカウントのMyDocument パス
        /// </summary>
        public static string MyDocument { get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); } }
        /// <summary>
        /// MyDocument 標準ローカル平面図保存サブフォルダ
        /// </summary>
        public static DirectoryInfo DefaultMyDocument
        {
            // Joins the personal documents folder with SystemData.CAD_PlanFolderName. The folder
            // is not created here.
            get { return new DirectoryInfo(Path.Combine(MyDocument, SystemData.CAD_PlanFolderName)); }
        }

        #endregion

        #region マスターパス

        ///<summary>マスター上のデータ格納パス</summary>
        ///<param name="Kind">1 Default 2 品番確定ローカル
        /// 3 設定製品ローカル 4 設定外製品ローカル
        /// 5 お気に入りローカル 6 カタログ</param>
        ///<returns>lName</returns>
        public static DirectoryInfo MasterData(int kind)
        {
            // Stays null when kind is not DATA and NodeSet has no element for it. MasterFavorites
            // and MasterCatalog rely on that null to fall back with ??.
            DirectoryInfo lRtn = null;

            if (kind == (int)PartsRelatDBClass.KIND.DATA)
            {
                lRtn = DefaultMyDocument;
            }
            else
            {
                // GetNodeElement is called once to test for an element and again to read
                // InstallFolder. That folder is then resolved relative to InstallPath.
                if (NodeSet.Instance.GetNodeElement(kind) != null)
                {
                    lRtn = new DirectoryInfo(Path.Combine(InstallPath, NodeSet.Instance.GetNodeElement(kind).InstallFolder));
                }
            }
            return lRtn;
        }

        /// <summary>
        /// 標準ローカル料金表保存場所
        /// </summary>
        public static DirectoryInfo MasterDefault_material
        {
            // Resolved only through SystemStruct.GetFullPath. Unlike the favorites and catalog
            // locations, no NodeSet lookup is tried first.
            get { return new DirectoryInfo(SystemStruct.GetFullPath(SystemStruct.EN.default_material)); }
        }

        /// <summary>
        ///  お気に入り保存場所
        /// </summary>
        public static DirectoryInfo MasterFavorites
        {
            // A NodeSet element for FAVO takes precedence. The SystemStruct favorites path is used
            // only when MasterData returns null.
            get { return MasterData((int)PartsRelatDBClass.KIND.FAVO) ?? new DirectoryInfo(SystemStruct.GetFullPath(SystemStruct.EN.favorites)); }
        }

        /// <summary>
        ///  カタログ保存場所
        /// </summary>
        public static DirectoryInfo MasterCatalog
        {
            // Uses the same precedence as MasterFavorites, but the fallback is the fixed
            // master\catalog folder under InstallPath.
            get { return MasterData((int)PartsRelatDBClass.KIND.CATALOG) ?? new DirectoryInfo(Path.Combine(InstallPath, @"master\catalog")); }

        }


        #endregion

        #region FileInfo


        /// <summary>
        /// These four map SystemStruct.EN members through GetFullPath into fresh DirectoryInfo
        /// objects. No existence check is made and no folder is created.
        /// </summary>
        public static DirectoryInfo IppanH { get { return new DirectoryInfo(SystemStruct.GetFullPath(SystemStruct.EN.IppanH)); } }

        public static DirectoryInfo ShosaiH { get { return new DirectoryInfo(SystemStruct.GetFullPath(SystemStruct.EN.ShosaiH)); } }

        public static DirectoryInfo Osamari { get { return new DirectoryInfo(SystemStruct.GetFullPath(SystemStruct.EN.Osamari)); } }
        public static DirectoryInfo Kana { get { return new DirectoryInfo(SystemStruct.GetFullPath(SystemStruct.EN.Kana)); } }

        #endregion

        #region GALTENIXPath

        /// <summary>
        /// ビルビゾアルタ実行パス
        /// </summary>
        public static FileInfo BuilvisorGALTENIX
        {
            get
            {
                // The first read fixes the result for the process. AbsolutePath and the executable
                // location are consulted only inside this block.
                if(_BuilvisorGALTENIX == null)
                {
                    if(AbsolutePath)
                    {
                        _BuilvisorGALTENIX = new FileInfo(Path.Combine(InstallPath, @"Bin", "CCad.exe"));
                    }
                    else
                    {
                        // Uses the directory of the running executable, so with AbsolutePath false
                        // the helper files below are looked up beside whichever program loaded
                        // this class.
                        _BuilvisorGALTENIX = new FileInfo(Path.Combine(AppInfo.DirectoryName, "CCad.exe"));
                    }
                    // BuilvisorGALTENIX64 is only set as a side effect of this getter. Reading
                    // BuilvisorGALTENIX64 or BuilvisorGALTENIX32 before BuilvisorGALTENIX has been read
                    // returns null.
                    BuilvisorGALTENIX64 = new FileInfo(Path.Combine(InstallPath, @"Bin64", "CCad.exe"));
                }
                return _BuilvisorGALTENIX;
            }
        }
        
        /// <summary>
        /// ビルビゾアルタ実行パス
        /// </summary>
        private static FileInfo _BuilvisorGALTENIX;

        /// <summary>
        /// Always under InstallPath\Bin64, whatever AbsolutePath holds, since it is assigned from
        /// InstallPath alone.
        /// </summary>
        public static FileInfo BuilvisorGALTENIX64 { get; private set; }
        /// <summary>
        /// Returns the cached field directly without running the BuilvisorGALTENIX getter. After
        /// that getter has run, it is the same FileInfo.
        /// </summary>
        public static FileInfo BuilvisorGALTENIX32 { get { return _BuilvisorGALTENIX; } }

        public static FileInfo BuilvisorGALTENIX2
        {
            get
            {
                // Reading BuilvisorGALTENIX first is what fills BuilvisorGALTENIX64. Without this line,
                // the next check would dereference null.
                FileInfo galtenix = BuilvisorGALTENIX;
                // The Bin64 file is chosen only when it exists and
                // SelvenoSettings.Instance.CAD32bit is false. In every other case the
                // BuilvisorGALTENIX path is returned.
                if(BuilvisorGALTENIX64.Exists && SelvenoSettings.Instance.CAD32bit == false) { return BuilvisorGALTENIX64; }
                return galtenix;
            }
        }

        /// <summary>
        /// Most helper executables, update databases and templates below are located in or under
        /// BuilvisorGALTENIX's directory, not BuilvisorGALTENIX2's. Selecting the Bin64 executable
        /// therefore does not move them.
        /// </summary>
        public static FileInfo TMaster { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "TMASTER.exe")); } }

        public static FileInfo PatrsDownload { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "PartsDownload.exe")); } }

        public static FileInfo UpdateCont { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "UpdateCont.exe")); } }

        public static FileInfo UpdateService { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "UpdateService.dat")); } }

        /// <summary>
        /// CAD呼出用。マスターインストールパス上に格納されている。
        /// </summary>
        public static FileInfo GbCad
        {
            // Built from InstallPath, so unlike the tools around it, this path does not follow
            // AbsolutePath.
            get { return new FileInfo(Path.Combine(InstallPath, @"bin\SvGaltenix\GbCad.exe")); }
        }

        public static FileInfo CatalogEditTool { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "CatalogViewer.exe")); } }

        public static FileInfo FexExe { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "FEX.exe")); } }

        /// <summary>
        /// Lives under LocalTemp, the per-user temp subfolder, not beside the executables. Neither
        /// property creates that folder.
        /// </summary>
        public static FileInfo CStartIni { get { return new FileInfo(Path.Combine(LocalTemp.FullName, "CStart.ini")); } }

        public static FileInfo CPlnsExe { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "CPlns.exe")); } }

        /// <summary>
        /// Same LocalTemp folder as CStartIni, so both files share its lifetime and location.
        /// </summary>
        public static FileInfo CPlnsList { get { return new FileInfo(Path.Combine(LocalTemp.FullName, "plans.txt")); } }

        public static FileInfo Parts32Conv { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"ManageTools\PartsConverter\Parts32Conv.exe")); } }

        public static FileInfo TTGConvert { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"ManageTools\TateguConverter\TTGConvert.exe")); } }
        public static FileInfo Tools { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "Tools.exe")); } }

        public static FileInfo Updates_sdf { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "updates.sdf")); } }
        /// <summary>
        /// 品番編集の更新DB
        /// </summary>
        public static FileInfo HUpdates_sdf { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "h_updates.sdf")); } }
        /// <summary>
        /// TateGuの更新DB
        /// </summary>
        public static FileInfo TUpdates_sdf { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "t_updates.sdf")); } }

        #region <Excel>
        /// <summary>
        /// 品番編集専用Excel
        /// </summary>
        public static FileInfo Parts_xlsm { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"Tmp_Page\Parts.xlsm")); } }
        /// <summary>
        /// 建具編集専用Excel
        /// </summary>
        public static FileInfo Tategu_xlsm { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"Tmp_Page\Tategu.xlsm")); } }
        /// <summary>
        /// 建具編集専用Excel SPD用
        /// </summary>
        public static FileInfo TateguSPD_xlsm { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"Tmp_Page\TateguSPD.xlsm")); } }
        /// <summary>
        /// 色見本編集専用Excel
        /// </summary>
        public static FileInfo Texture_xlsm { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"Tmp_Page\Texture.xlsm")); } }
        ///<summary>
        ///お気に入り編集(テンプレート)
        /// </summary>
        public static FileInfo Favorites_xlsm { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"Tmp_Page\Favorites.xlsm")); } }

        /// <summary>
        /// 品番個別編集用Excel
        /// </summary>
        public static FileInfo Parts_xlsx { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"ManageTools\Excel\Parts.xlsx")); } }
        /// <summary>
        /// 建具個別編集用Excel
        /// </summary>
        public static FileInfo Tategu_xlsx { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"ManageTools\Excel\Tategu.xlsx")); } }
        /// <summary>
        /// 色見本個別編集用Excel
        /// </summary>
        public static FileInfo Texture_xlsx { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"ManageTools\Excel\Texture.xlsx")); } }

        /// <summary>
        /// 部品表のExcel雛形
        /// </summary>
        public static FileInfo PartsList_xlsm { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"ManageTools\Excel\PartsList.xlsm")); } }
        /// <summary>
        /// コンテンツ状態出力用Excel
        /// </summary>
        public static FileInfo ContentsState_xlsx { get { return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, @"Tmp_Page\ContentsState.xlsx")); } }
        #endregion

        /// <summary>
        /// サムネイルパス
        /// </summary>
        public static string ThumbnailPath { get { return Path.Combine("_sys_galtenix", "thumbnail.jpg"); } }

        /// <summary>
        /// システムパス
        /// </summary>
        public static string SystemXML { get { return Path.Combine("_sys_galtenix", "system.xml"); } }

        /// <summary>
        /// ユーザー生成システムパス
        /// </summary>
        public static string UserSystemXML { get { return Path.Combine("_sys_galtenix", "usersystem.xml"); } }

        /// <summary>
        /// 図面保存用MyDoc
        /// </summary>
        public static string MyDoc { get { return Path.Combine("_sys_galtenix", "mydoc"); } }

        /// <summary>
        /// 見積もり・帳票保存用
        /// </summary>
        public static string Estimate { get { return Path.Combine(MyDoc, "estimate"); } }

        /// <summary>
        /// galtenix_conf.dat
        /// </summary>
        public static FileInfo GaltenixConfDat
        {
            get
            {
                return new FileInfo(Path.Combine(BuilvisorGALTENIX.DirectoryName, "galtenix_conf.dat"));
            }
        }

        #endregion

        /// <summary>
        /// フォルダー名から、システム名を取得する。
        /// </summary>
        /// <returns></returns>
        public static string GetExtractSystemName(string foldername)
        {
            string ret = string.Empty;
            // Keeps at most the first three underscore-separated parts. "a_b_c_d" splits into four
            // parts and returns "a_b_c", while "a_b_c" or a name without underscores comes back
            // unchanged. A null foldername throws at Split.
            string[] splitStr = foldername.Split('_');
            if (splitStr.Length > 3)
            {
                // Aggregate rejoins the kept parts with "_", restoring the separators between
                // them. Everything after the third part is dropped, so "x_y_z_1_2" gives "x_y_z".
                ret = splitStr.Take(3).Aggregate((a, b) => a + "_" + b);
            }
            else
            {
                ret = foldername;
            }
            return ret;
        }

        #region DBsetting
        /// <summary>
        /// Table of registered databases keyed by kind*100 + n, where n starts at 1. The kind is
        /// read back from all digits but the last two, so the order and numbering of DBKind members
        /// is part of the saved format. The Non flags are set by the constructors and DBCountUpdate
        /// only, not when Data, Add or SetInfo fields change.
        /// </summary>
        public class DBsetting
        {
            /// <summary>
            /// The single table behind every count and selection query. The Data setter replaces it
            /// wholesale.
            /// </summary>
            private Dictionary<int, SetInfo> _Data;

            public DBsetting()
            {
                // With null input the table is empty, so all four Non flags end up true.
                _Data = StringColToDictionary(null);
                // The constructors only ever set these flags to true; they start false, so a kind
                // that has entries leaves its flag false. Call DBCountUpdate after changing the
                // table to bring them back in line.
                if (DBCount(DBKind.Local) == 0)
                {
                    NonLocal = true;
                }

                if (DBCount(DBKind.LocalContents) == 0)
                {
                    NonContents = true;
                }

                if (DBCount(DBKind.LocalFavorites) == 0)
                {
                    NonFavorites = true;
                }

                if (DBCount(DBKind.LocalCatalog) == 0)
                {
                    NonCatalog = true;
                }

            }

            /// <summary>
            /// Parses the saved strings before any flag is set. A malformed line throws out of
            /// StringColToDictionary, so no partially filled object is produced.
            /// </summary>
            public DBsetting(StringCollection data)
            {
                _Data = StringColToDictionary(data);

                if (DBCount(DBKind.Local) == 0)
                {
                    NonLocal = true;
                }

                if (DBCount(DBKind.LocalContents) == 0)
                {
                    NonContents = true;
                }

                if (DBCount(DBKind.LocalFavorites) == 0)
                {
                    NonFavorites = true;
                }

                if (DBCount(DBKind.LocalCatalog) == 0)
                {
                    NonCatalog = true;
                }

            }

            /// <summary>
            /// True when no entry of the matching local kind exists: Local, LocalContents,
            /// LocalFavorites or LocalCatalog. Share entries do not clear these flags.
            /// </summary>
            public bool NonLocal { get; private set; }
            public bool NonContents { get; private set; }
            public bool NonFavorites { get; private set; }
            public bool NonCatalog { get; private set; }

            public bool NonIncre3 { get; private set; }
            public bool NonIncre4 { get; private set; }
            public bool NonIncre5 { get; private set; }
            public bool NonIncre6 { get; private set; }
            public bool NonIncre7 { get; private set; }
            public bool NonIncre8 { get; private set; }
            public bool NonIncre9 { get; private set; }
            public bool NonIncre10 { get; private set; }


            /// <summary>
            /// 文字列で表現された設定項目を<Key = int,SetInfo>に変換
            /// </summary>
            /// <param name="data"></param>
            /// <returns></returns>
            private Dictionary<int, SetInfo> StringColToDictionary(StringCollection data)
            {
                Dictionary<int, SetInfo> Dic = new Dictionary<int, SetInfo>();
                if (data != null)
                {
                    // The strings are copied into an array so they can be sorted. The sort
                    // compares text, not numbers, so a line starting "1101," is processed before
                    // one starting "301,".
                    string[] datastr = data.Cast<string>().ToArray();
                    Array.Sort(datastr);

                    for (int i = 0; i < datastr.Length; i++)
                    {
                        // Fields are split on every comma with no quoting. A name or path
                        // containing a comma therefore shifts the later fields, and int.Parse
                        // below then reads the wrong text.
                        string[] str = datastr[i].Split(',');
                        SetInfo info = new SetInfo();
                        info.Name = str[1];
                        info.Info = new FileInfo(str[2]);
                        // The drive type steers the reachability check below. Unknown skips the
                        // local directory test and goes straight to ExistsNet.
                        info.DType = Selveno.Talraro.Common.ExPath.ExDirectory.GetDriveType(str[2]);
                        // The kind is the key with its last two digits removed: "301" gives 3
                        // (LocalContents) and "1101" gives 11 (LocalIncre4). A key shorter than
                        // three characters makes Substring or int.Parse throw, and the number is
                        // cast to DBKind without a range check.
                        info.dbKind = (DBKind)int.Parse(str[0].Substring(0, str[0].Length - 2));
                        // Only 1 counts as visible in the queries below; any other number hides
                        // the entry. A line with fewer than four fields throws here.
                        info.Visible = int.Parse(str[3]);
                        
                        // The sort number and delete-message fields are optional. When they are
                        // absent, SetInfo's defaults of 0 and 1 stay in place.
                        if(str.Length > 4)
                        {
                            info.SortNo = int.Parse(str[4]);
                        }

                        if (str.Length > 5)
                        {
                            info.DeleteMessage = int.Parse(str[5]);
                        }

                        //NWが使用されていて可視状態なら　すぐ先にDBに接続。
                        if (info.Visible == 1 && info.DType != DriveType.Unknown)
                        {
                            // With a known drive type, the cheap local directory test runs first
                            // and ExistsNet runs only when that fails. IPStatus 0 marks the entry
                            // reachable and -1 unreachable. Entries that are not visible skip both
                            // checks and keep the default -1.
                            if (!info.Info.Directory.Exists)
                            {
                                info.IPStatus = info.Info.Directory.ExistsNet() ? 0 : -1;
                            }
                            else
                            {
                                info.IPStatus = 0;
                            }

                        }
                        else if (info.Visible == 1 && info.DType == DriveType.Unknown)
                        {
                            // An unknown drive type cannot use the local test, so only ExistsNet
                            // decides.
                            info.IPStatus = info.Info.Directory.ExistsNet() ? 0 : -1;
                        }
                        // The key is the whole first field. A repeated key makes Dictionary.Add
                        // throw ArgumentException, which aborts the whole load.
                        Dic.Add(int.Parse(str[0]), info);
                    }
                }
                return Dic;
            }

            public Dictionary<int, SetInfo> Data
            {
                get { return _Data; }
                // Replaces the table without recomputing the Non flags; DBCountUpdate must follow
                // if they are read.
                set { _Data = value; }
            }

            /// <summary>個数</summary>
            public int Count { get { return Data.Count; } }

            /// <summary>カテゴリのDB数を取得。Kind検証</summary>
            /// <param name="kind">(int)Selveno.Talraro.Common.GALTENIX.SystemStruct.CategoryID</param>
            /// <returns></returns>
            public int LocalCountForKind(int kind)
            {
                // Takes category ids, not DBKind values. Ids 2 to 4 share the contents kind, 5 to
                // 14 map one to one, and anything else, including 1, 0 or a negative, counts Local
                // plans. Only local kinds are counted here.
                switch (kind)
                {
                    //アレンジ
                    case 2:
                    case 3:
                    case 4:
                        return DBCount(DBKind.LocalContents);
                    //お気に入り
                    case 5:
                        return DBCount(DBKind.LocalFavorites);
                    //カタログ
                    case 6:
                        return DBCount(DBKind.LocalCatalog);
                    //増し打ち3
                    case 7:
                        return DBCount(DBKind.LocalIncre3);
                    //増し打ち4
                    case 8:
                        return DBCount(DBKind.LocalIncre4);
                    //増し打ち5
                    case 9:
                        return DBCount(DBKind.LocalIncre5);
                    //増し打ち6
                    case 10:
                        return DBCount(DBKind.LocalIncre6);
                    //増し打ち7
                    case 11:
                        return DBCount(DBKind.LocalIncre7);
                    //増し打ち8
                    case 12:
                        return DBCount(DBKind.LocalIncre8);
                    //増し打ち9
                    case 13:
                        return DBCount(DBKind.LocalIncre9);
                    //増し打ち10
                    case 14:
                        return DBCount(DBKind.LocalIncre10);

                    default:
                        return DBCount(DBKind.Local);
                }
            }

            /// <summary>
            /// Uses the same id mapping as LocalCountForKind but counts the matching share kinds.
            /// </summary>
            public int ShareCountForKind(int kind)
            {
                switch (kind)
                {
                    //アレンジ
                    case 2:
                    case 3:
                    case 4:
                        return DBCount(DBKind.ShareContents);
                    //お気に入り
                    case 5:
                        return DBCount(DBKind.ShareFavorites);
                    //カタログ
                    case 6:
                        return DBCount(DBKind.ShareCatalog);
                    //増し打ち3
                    case 7:
                        return DBCount(DBKind.ShareIncre3);
                    //増し打ち4
                    case 8:
                        return DBCount(DBKind.ShareIncre4);
                    //増し打ち5
                    case 9:
                        return DBCount(DBKind.ShareIncre5);
                    //増し打ち6
                    case 10:
                        return DBCount(DBKind.ShareIncre6);
                    //増し打ち7
                    case 11:
                        return DBCount(DBKind.ShareIncre7);
                    //増し打ち8
                    case 12:
                        return DBCount(DBKind.ShareIncre8);
                    //増し打ち9
                    case 13:
                        return DBCount(DBKind.ShareIncre9);
                    //増し打ち10
                    case 14:
                        return DBCount(DBKind.ShareIncre10);

                    default:
                        return DBCount(DBKind.Share);
                }
            }

            /// <summary>ローカルDBの数</summary>
            public int LocalCount { get { return DBCount(DBKind.Local); } }

            /// <summary>共有DBの数</summary>
            public int ShareCount { get { return DBCount(DBKind.Share); } }

            /// <summary>ローカルDBの数</summary>
            public int LocalContentsCount { get { return DBCount(DBKind.LocalContents); } }

            /// <summary>共有DBの数</summary>
            public int ShareContentsCount { get { return DBCount(DBKind.ShareContents); } }

            /// <summary>ローカルDBの数</summary>
            public int LocalFavoritesCount { get { return DBCount(DBKind.LocalFavorites); } }

            /// <summary>共有DBの数</summary>
            public int ShareFavoritesCount { get { return DBCount(DBKind.ShareFavorites); } }

            /// <summary>ローカルDBの数</summary>
            public int LocalCatalogCount { get { return DBCount(DBKind.LocalCatalog); } }

            /// <summary>共有DBの数</summary>
            public int ShareCatalogCount { get { return DBCount(DBKind.ShareCatalog); } }

            /// <summary>ローカルDBの数</summary>
            public int LocalIncre3Count { get { return DBCount(DBKind.LocalIncre3); } }
            /// <summary>共有DBの数</summary>
            public int ShareIncre3Count { get { return DBCount(DBKind.ShareIncre3); } }
            /// <summary>ローカルDBの数</summary>
            public int LocalIncre4Count { get { return DBCount(DBKind.LocalIncre4); } }

            /// <summary>共有DBの数</summary>
            public int ShareIncre4Count { get { return DBCount(DBKind.ShareIncre4); } }

            /// <summary>ローカルDBの数</summary>
            public int LocalIncre5Count { get { return DBCount(DBKind.LocalIncre5); } }

            /// <summary>共有DBの数</summary>
            public int ShareIncre5Count { get { return DBCount(DBKind.ShareIncre5); } }
            /// <summary>ローカルDBの数</summary>
            public int LocalIncre6Count { get { return DBCount(DBKind.LocalIncre6); } }

            /// <summary>共有DBの数</summary>
            public int ShareIncre6Count { get { return DBCount(DBKind.ShareIncre6); } }

            /// <summary>ローカルDBの数</summary>
            public int LocalIncre7Count { get { return DBCount(DBKind.LocalIncre7); } }

            /// <summary>共有DBの数</summary>
            public int ShareIncre7Count { get { return DBCount(DBKind.ShareIncre7); } }
            /// <summary>ローカルDBの数</summary>
            public int LocalIncre8Count { get { return DBCount(DBKind.LocalIncre8); } }

            /// <summary>共有DBの数</summary>
            public int ShareIncre8Count { get { return DBCount(DBKind.ShareIncre8); } }

            /// <summary>ローカルDBの数</summary>
            public int LocalIncre9Count { get { return DBCount(DBKind.LocalIncre9); } }

            /// <summary>共有DBの数</summary>
            public int ShareIncre9Count { get { return DBCount(DBKind.ShareIncre9); } }
            /// <summary>ローカルDBの数</summary>
            public int LocalIncre10Count { get { return DBCount(DBKind.LocalIncre10); } }

            /// <summary>共有DBの数</summary>
            public int ShareIncre10Count { get { return DBCount(DBKind.ShareIncre10); } }

            /// <summary>
            /// A linear scan over every entry on each call; each of the Count properties above
            /// repeats it.
            /// </summary>
            private int DBCount(DBKind kind)
            {
                int count = 0;
                foreach (var val in Data)
                {
                    if (val.Value.dbKind.Equals(kind))
                        ++count;
                }
                return count;
            }

            /// <summary>
            /// DBKind の切分け変換
            /// </summary>
            /// <param name="kind"></param>
            /// <returns></returns>
            public static int GetKind(DBKind kind)
            {
                // Each local/share pair in DBKind carries the same Label number, and those numbers
                // match the category ids used by LocalCountForKind and Select(int): LocalFavorites
                // and ShareFavorites both carry 5. The member is passed to
                // ExAttribute.LabelAttribute.GetNumber. Non carries no Label attribute.
                return ExAttribute.LabelAttribute.GetNumber(kind);
            }

            /// <summary>
            /// AddSetInfo
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public int Add(SetInfo value)
            {
                // Starts at the first key of the kind's block, so LocalFavorites (5) starts at
                // 501. If 501 and 502 are taken, the loop returns 503. A gap left by a removed
                // entry is reused before higher numbers.
                int no = ((int)value.dbKind * 100) + 1;
                while (true)
                {
                    if (!Data.ContainsKey(no))
                    {
                        // The Non flags are left as they were; call DBCountUpdate to refresh them
                        // after adding.
                        Data.Add(no, value);
                        break;
                    }
                    else
                    {
                        // The probe is not bounded by the kind's block. A hundredth entry of kind
                        // 5 gets 600, which StringColToDictionary would later read back as kind 6.
                        no++;
                        continue;
                    }
                }
                return no;
            }

            /// <summary>
            /// コンフィグ保存用。Dictionary<int,SetInfo>から，string形式のコレクションに変換する
            /// </summary>
            public StringCollection ToStringCollections
            {
                get
                {
                    StringCollection data = new StringCollection();
                    foreach (var info in Data)
                    {
                        // Writes one line per entry in the field order StringColToDictionary
                        // reads. dbKind is not written because it is recovered from the key, and
                        // DType and IPStatus are recomputed on load. Info must be set. FullName
                        // writes the absolute form, so a relative path that was read in is saved
                        // resolved against the current directory.
                        data.Add(info.Key.ToString()
                            + "," + info.Value.Name
                            + "," + info.Value.Info.FullName
                            + "," + info.Value.Visible.ToString()
                            + "," + info.Value.SortNo.ToString()
                            + "," + info.Value.DeleteMessage.ToString()
                            );
                    }
                    return data;
                }
            }

            public List<KeyValuePair<int, SetInfo>> Select(DBKind kind)
            {
                // Matches the exact kind only, with no visibility filter, unlike Select(int).
                return Data.Where(x => x.Value.dbKind == kind).ToList();
            }

            /// <summary>
            /// カテゴリに表示されている DBの取得。
            /// </summary>
            /// <param name="kind"></param>
            public List<KeyValuePair<int, SetInfo>> Select(int kind)
            {
                switch (kind)
                {
                    //アレンジ
                    case 2:
                    case 3:
                    case 4:
                        // Returns visible entries of both the local and share contents kinds, plus
                        // key 301, the first LocalContents slot, even when it is hidden. The cases
                        // below follow the same pattern with their own first local key, from 501
                        // for favorites up to 2301 for LocalIncre10.
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 301) && (x.Value.dbKind == DBKind.LocalContents || x.Value.dbKind == DBKind.ShareContents)).ToList();
                    //お気に入り
                    case 5:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 501) && (x.Value.dbKind == DBKind.LocalFavorites || x.Value.dbKind == DBKind.ShareFavorites)).ToList();
                    //カタログ
                    case 6:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 701) && (x.Value.dbKind == DBKind.LocalCatalog || x.Value.dbKind == DBKind.ShareCatalog)).ToList();
                    //増し打ち3
                    case 7:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 901) && (x.Value.dbKind == DBKind.LocalIncre3 || x.Value.dbKind == DBKind.ShareIncre3)).ToList();
                    //増し打ち4
                    case 8:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 1101) && (x.Value.dbKind == DBKind.LocalIncre4 || x.Value.dbKind == DBKind.ShareIncre4)).ToList();
                    //増し打ち5
                    case 9:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 1301) && (x.Value.dbKind == DBKind.LocalIncre5 || x.Value.dbKind == DBKind.ShareIncre5)).ToList();
                    //増し打ち6
                    case 10:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 1501) && (x.Value.dbKind == DBKind.LocalIncre6 || x.Value.dbKind == DBKind.ShareIncre6)).ToList();
                    //増し打ち7
                    case 11:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 1701) && (x.Value.dbKind == DBKind.LocalIncre7 || x.Value.dbKind == DBKind.ShareIncre7)).ToList();
                    //増し打ち8
                    case 12:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 1901) && (x.Value.dbKind == DBKind.LocalIncre8 || x.Value.dbKind == DBKind.ShareIncre8)).ToList();
                    //増し打ち9
                    case 13:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 2101) && (x.Value.dbKind == DBKind.LocalIncre9 || x.Value.dbKind == DBKind.ShareIncre9)).ToList();
                    //増し打ち10
                    case 14:
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 2301) && (x.Value.dbKind == DBKind.LocalIncre10 || x.Value.dbKind == DBKind.ShareIncre10)).ToList();

                    default:
                        // Category 1 and any unlisted id land here. They select Local and Share
                        // plans, with key 101 always included.
                        return Data.Where(x => (x.Value.Visible == 1 || x.Key == 101) && (x.Value.dbKind == DBKind.Local || x.Value.dbKind == DBKind.Share)).ToList();
                }
            }

            /// <summary>
            /// プラン検索用データベースの取得。
            /// </summary>
            /// <returns></returns>
            public List<KeyValuePair<int, SetInfo>> SelectPlan()
            {
                // Requires both Visible 1 and IPStatus 0, so only entries that were visible and
                // found at load, or refreshed since, appear. Ordering by key puts Local entries
                // (1xx) ahead of Share entries (2xx).
                return Data.Where(x => x.Value.Visible == 1 && x.Value.IPStatus == 0 && (x.Value.dbKind == DBKind.Local || x.Value.dbKind == DBKind.Share)).
                    OrderBy(x => x.Key).ToList();
            }

            public List<KeyValuePair<int, SetInfo>> SelectPlanAvailable()
            {
                // Ignores Visible. However, entries that were hidden at load were never checked
                // and keep IPStatus -1, so they appear here only after SetInfo.Refresh finds them.
                return Data.Where(x => x.Value.IPStatus == 0 && (x.Value.dbKind == DBKind.Local)).
                    OrderBy(x => x.Key).ToList();
            }

            /// <summary>
            /// アレンジ専用(開発専用)
            /// </summary>
            /// <returns></returns>
            public List<KeyValuePair<int, SetInfo>> SelectContents()
            {
                // Same filter as Select with ids 2 to 4.
                return Data.Where(x => (x.Value.Visible == 1 || x.Key == 301) && (x.Value.dbKind == DBKind.LocalContents || x.Value.dbKind == DBKind.ShareContents)).ToList();
            }

            /// <summary>
            /// お気に入り専用データベースの取得。標準お気に入りアカウントがない場合有効。
            /// お気に入りではVisivleに関わらず取得する
            /// </summary>
            /// <returns></returns>
            public List<KeyValuePair<int, SetInfo>> SelectFavorite()
            {
                // Same filter as Select(5): key 501 is returned even when hidden, while other
                // favorites entries need Visible 1.
                return Data.Where(x => (x.Value.Visible == 1 || x.Key == 501) && (x.Value.dbKind == DBKind.LocalFavorites || x.Value.dbKind == DBKind.ShareFavorites)).ToList();
            }

            public List<KeyValuePair<int, SetInfo>> SelectCatalog()
            {
                // Same filter as Select(6), with key 701 kept whatever its visibility.
                return Data.Where(x => (x.Value.Visible == 1 || x.Key == 701) && (x.Value.dbKind == DBKind.LocalCatalog || x.Value.dbKind == DBKind.ShareCatalog)).ToList();
            }

            public List<KeyValuePair<int, SetInfo>> SelectAll()
            {
                // Spans every kind: visible entries plus keys 301 and 501 regardless of
                // visibility. Keys 101 and 701 get no such exception here.
                return Data.Where(x => x.Value.Visible == 1 || x.Key == 301 || x.Key == 501).ToList();
            }


            /// <summary>
            /// 標準プランまたは標準プラン保存先DBがない場合のフラグ更新
            /// </summary>
            public void DBCountUpdate()
            {
                // Unlike the constructors, this also clears a flag when entries of that kind now
                // exist.
                if (DBCount(DBKind.Local) == 0)
                    NonLocal = true;
                else NonLocal = false;

                if (DBCount(DBKind.LocalContents) == 0)
                    NonContents = true;
                else NonContents = false;

                if (DBCount(DBKind.LocalFavorites) == 0)
                    NonFavorites = true;
                else NonFavorites = false;

                if (DBCount(DBKind.LocalCatalog) == 0)
                    NonCatalog = true;
                else NonCatalog = false;

            }

            /// <summary>EnumDBKind</summary>
            /// <remarks>Ver0114 コードをセットで追加すること</remarks>
            public enum DBKind
            {
                /// <summary>なし</summary>
                Non = 0,
                /// <summary>標準プラン</summary>
                [ExAttribute.Label(1)]
                Local,
                /// <summary>共有プラン</summary>
                [ExAttribute.Label(1)]
                Share,
                /// <summary>ローカルアレンジ</summary>
                [ExAttribute.Label(2)]
                LocalContents,
                /// <summary>共有アレンジ</summary>
                [ExAttribute.Label(2)]
                ShareContents,
                /// <summary>ローカルお気に入り</summary>
                [ExAttribute.Label(5)]
                LocalFavorites,
                /// <summary>共有お気に入り</summary>
                [ExAttribute.Label(5)]
                ShareFavorites,
                /// <summary>ローカルカタログ</summary>
                [ExAttribute.Label(6)]
                LocalCatalog,
                /// <summary>共有カタログ</summary>
                [ExAttribute.Label(6)]
                ShareCatalog,
                /// <summary>ローカル増し打ち3</summary>
                [ExAttribute.Label(7)]
                LocalIncre3,
                /// <summary>共有増し打ち3</summary>
                [ExAttribute.Label(7)]
                ShareIncre3,
                /// <summary>ローカル増し打ち4</summary>
                [ExAttribute.Label(8)]
                LocalIncre4,
                /// <summary>共有増し打ち4</summary>
                [ExAttribute.Label(8)]
                ShareIncre4,
                /// <summary>ローカル増し打ち5</summary>
                [ExAttribute.Label(9)]
                LocalIncre5,
                /// <summary>共有増し打ち5</summary>
                [ExAttribute.Label(9)]
                ShareIncre5,
                /// <summary>ローカル増し打ち6</summary>
                [ExAttribute.Label(10)]
                LocalIncre6,
                /// <summary>共有増し打ち6</summary>
                [ExAttribute.Label(10)]
                ShareIncre6,
                /// <summary>ローカル増し打ち7</summary>
                [ExAttribute.Label(11)]
                LocalIncre7,
                /// <summary>共有増し打ち7</summary>
                [ExAttribute.Label(11)]
                ShareIncre7,
                /// <summary>ローカル増し打ち8</summary>
                [ExAttribute.Label(12)]
                LocalIncre8,
                /// <summary>共有増し打ち8</summary>
                [ExAttribute.Label(12)]
                ShareIncre8,
                /// <summary>ローカル増し打ち9</summary>
                [ExAttribute.Label(13)]
                LocalIncre9,
                /// <summary>共有増し打ち9</summary>
                [ExAttribute.Label(13)]
                ShareIncre9,
                /// <summary>ローカル増し打ち10</summary>
                [ExAttribute.Label(14)]
                LocalIncre10,
                /// <summary>共有増し打ち10</summary>
                [ExAttribute.Label(14)]
                ShareIncre10,

            }

            /// <summary>
            /// DB登録分のフォルダがあるかの判定
            /// </summary>
            /// <param name="setinfo"></param>
            /// <returns></returns>
            public static SetInfoStatusError SetInfoStatus(SetInfo setinfo)
            {
                // Logs entry with the class and method name. The log is saved once, just before
                // returning.
                LogManager.Current.Log.AppendLine(LogManager.FormatTime(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name));

                SetInfoStatusError ret = SetInfoStatusError.Normal;

                // Folder check shared by both branches below. DirectoryNotFoundException and
                // FileNotFoundException derive from IOException, so a missing or unreachable
                // folder reported by these calls maps to IOException. Only that type and
                // UnauthorizedAccessException become status codes; any other exception leaves this
                // method.
                Func<SetInfoStatusError> disconectFU = () =>
                {
                    SetInfoStatusError status = SetInfoStatusError.Normal;
                    try
                    {
                        //このフォルダーでインターネット属性を持っているかを確認できる。
                        FileAttributes attr = setinfo.Info.Directory.Attributes;
                        //切断状態のフォルダのためにCreateDirectoryは必須
                        setinfo.Info.Directory.Create();
                        setinfo.Info.Directory.Refresh();
                    }
                    catch (IOException exc)
                    {
                        LogManager.Current.Log.AppendLine(exc.Source);
                        LogManager.Current.Log.AppendLine(exc.Message);
                        status = SetInfoStatusError.IOException;
                    }
                    catch (UnauthorizedAccessException exc)
                    {
                        LogManager.Current.Log.AppendLine(exc.Source);
                        LogManager.Current.Log.AppendLine(exc.Message);
                        status = SetInfoStatusError.UnAccessException;
                    }
                    return status;
                };

                // Entries with a known drive type get only the folder check. Unknown ones are
                // pinged first.
                if (setinfo.DType != DriveType.Unknown)
                {
                    ret = disconectFU();
                }
                else
                {
                    // Any ping result other than ErrorCode.Not counts as no response, and the
                    // folder check is then skipped. The 500 is the timeout argument passed to
                    // PingStatus.
                    if (Selveno.Talraro.Common.ExPath.NetWork.NetStatus.PingStatus(setinfo.Info.Directory.FullName, 500) != Selveno.Talraro.Common.ExPath.NetWork.NetStatus.ErrorCode.Not)
                    {
                        //Ping応答がない。（コレを返した方が、システムへの負担が余程少ない）
                        ret = DBsetting.SetInfoStatusError.NetWorkResponsError;
                        LogManager.Current.Log.AppendLine(LogManager.FormatTime("PingStatus", ret.ToString()));

                    }
                    else if (disconectFU() != SetInfoStatusError.Normal)
                    {
                        // Stays 0 if DisConnectDisk throws, and the status then remains Normal. If
                        // only ConnectDisk throws, DisConnectDisk's return value decides.
                        int connection = 0;
                        try
                        {
                            //failsafe PingStatus通過済みなので、TimeoutError　が帰ってくると思うが、ここではTimeoutErrorは失敗回避策とせず、確認処理再試行とする
                            //いろいろ実験して IPAddress とUNC　間で切断を実施できない。
                            connection = Selveno.Talraro.Common.ExPath.NetWork.NetUser.DisConnectDisk(setinfo.Info.Directory.FullName);
                            // This overwrites the disconnect result, so only the reconnect's
                            // return value is tested. After a reconnect that returns 0, the folder
                            // check is not repeated and the result stays Normal.
                            connection = Selveno.Talraro.Common.ExPath.NetWork.NetUser.ConnectDisk(setinfo.Info.Directory.FullName, null, null);
                        }
                        catch (Exception exc)
                        {
                            LogManager.Current.Log.AppendLine(exc.Source);
                            LogManager.Current.Log.AppendLine(exc.Message);
                        }
                        //0以外だと、Win32APIエラー
                        if (connection != 0)
                        {
                            //Win32API
                            ret = DBsetting.SetInfoStatusError.NetWorkReConnection;
                            LogManager.Current.Log.AppendLine(LogManager.FormatTime("Win32API", ret.ToString()));
                        }
                    }
                }
                LogManager.Current.Log.AppendLine(LogManager.FormatTime(MethodBase.GetCurrentMethod().Name, "接続状態"));
                // Flushes everything appended during this call, including the ping or Win32 status
                // lines, whenever the method returns normally.
                LogManager.Current.Save();

                return ret;
            }

            /// <summary>
            /// One registered database entry. Its fields are public and mutable, and DBsetting's
            /// queries read Visible, IPStatus and dbKind directly.
            /// </summary>
            public class SetInfo
            {
                public string Name;
                /// <summary>
                /// The saved path wrapped as a FileInfo. The load-time checks and SetInfoStatus
                /// look at its Directory, while Refresh tests the path itself.
                /// </summary>
                public FileInfo Info;
                public DBKind dbKind;
                /// <summary>
                /// 1 shows the entry; any other value hides it, except for the fixed keys the
                /// Select methods let through.
                /// </summary>
                public int Visible;
                public int SortNo;
                public DriveType DType;
                /// <summary>
                /// 0 means reachable and -1 means not. The default is -1, so an entry counts as
                /// unreachable until a check sets it.
                /// </summary>
                public int IPStatus;
                /// <summary>
                /// Defaults to 1 when the saved line has no sixth field.
                /// </summary>
                public int DeleteMessage;

                public SetInfo()
                {
                    Name = null;
                    Info = null;
                    SortNo = 0;
                    dbKind = DBKind.Non;
                    Visible = 0;
                    // Fixed by default, so an entry built in code takes SetInfoStatus's local
                    // branch until loading or Refresh sets DType.
                    DType = DriveType.Fixed;
                    IPStatus = -1;
                    DeleteMessage = 1;
                }

                /// <summary>
                /// FileInfo Refresh
                /// CheckConnectPath　で使います
                /// </summary>
                public void Refresh()
                {
                    // Requires Info to be set. Info.Exists is true only for an existing file at
                    // that path, not a folder, so IPStatus here can differ from the
                    // directory-based check done at load.
                    Info.Refresh();
                    IPStatus = Info.Exists ? 0 : -1;
                    // DType is recomputed as well, so an entry can move between the local and
                    // network branches of SetInfoStatus.
                    DType = Selveno.Talraro.Common.ExPath.ExDirectory.GetDriveType(Info.FullName);
                }

            }

            /// <summary>
            /// Status returned by SetInfoStatus. Normal also covers a network entry whose folder
            /// check failed but whose reconnect returned 0.
            /// </summary>
            public enum SetInfoStatusError
            {
                /// <summary>
                /// 異常なし
                /// </summary>
                Normal,
                /// <summary>
                /// IOException
                /// </summary>
                IOException,
                /// <summary>
                /// UnAccessException
                /// </summary>
                UnAccessException,

                /// <summary>
                /// ネットワーク上で、応答なし
                /// </summary>
                NetWorkResponsError,
                /// <summary>
                /// ネットワーク再接続
                /// </summary>
                NetWorkReConnection
            }
        }
        #endregion
    }
}
