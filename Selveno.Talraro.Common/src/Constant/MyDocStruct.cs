/*
 * Builds the folder and file paths of one project tree laid out as Root\{GUID}\{system
 * folder}\..., from four stored values: Root, GUID, SystemFullName and PlanFileName. Once a system
 * folder name is set, each constructor splits it into SystemName and a numeric suffix kept in
 * EndIndex. SystemOverlap then uses those two to pick an unused sibling folder name. GetPath maps
 * a MyDocFolder value to a path relative to Root, GetFullPath puts Root in front, and the many
 * Get...FullName properties are fixed calls of these. Paths are only composed; the disk is read
 * only by the directory listing in Systems and the existence checks in SystemOverlap.
 */
using System;
using System.Linq;
using System.IO;
using Selveno.Talraro.Common.ExAttribute;

namespace Selveno.Talraro.Common.Constant
{
    /// <summary>
    /// 保存ディレクトリ名
    /// </summary>
    public class MyDocStruct
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        public enum MyDocFile
        {
            /// <summary>
            /// 規約外
            /// </summary>
            Non,
            /// <summary>
            /// 間取(*.xdw)
            /// </summary>
            Plan,
            /// <summary>
            /// システム情報(system.xml)
            /// </summary>
            SystemXML,
            /// <summary>
            /// 簡易入力情報(BaseSpec.xml)
            /// </summary>
            BaseSpecXML,

        }


        /// <summary>
        /// 保存先フォルダ
        /// </summary>
        public enum MyDocFolder
        {
            /// <summary>
            /// 規約外
            /// </summary>
            Non,

            /// <summary>
            /// {_mydoc}
            /// </summary>
            Root,

            /// <summary>
            /// {GUID}
            /// </summary>
            Guid,

            /// <summary>
            /// _sys_galtenix
            /// </summary>
            System,

            /// <summary>
            /// mydoc
            /// </summary>
            [Label("mydoc")]
            mydoc,

            /// <summary>
            /// preview
            /// </summary>
            [Label("preview")]
            Preview,

            /// <summary>
            /// system
            /// </summary>
            [Label("system")]
            MySystem,

            /// <summary>
            /// adx
            /// </summary>
            [Label("adx")]
            adx,

            /// <summary>
            /// anoto
            /// </summary>
            [Label("anoto")]
            anoto,

            /// <summary>
            /// AutoPers
            /// </summary>
            [Label("AutoPers")]
            AutoPers,

            /// <summary>
            /// BackImage
            /// </summary>
            [Label("BackImage")]
            BackImage,

            /// <summary>
            /// BLayout
            /// </summary>
            [Label("BLayout")]
            Blayout,

            /// <summary>
            /// CamG
            /// </summary>
            [Label("CamG")]
            CamG,

            /// <summary>
            /// default
            /// </summary>
            [Label("default")]
            default_,

            /// <summary>
            /// draft
            /// </summary>
            [Label("draft")]
            draft,

            /// <summary>
            /// estimate
            /// </summary>
            [Label("estimate")]
            estimate,

            /// <summary>
            /// ExGALTENIX (Obsolete)
            /// </summary>
            [Obsolete("フォルダは廃止された")]
            [Label("ExGALTENIX")]
            ExGALTENIX,

            /// <summary>
            /// ezFlow
            /// </summary>
            [Label("ezFlow")]
            ezFlow,

            /// <summary>
            /// Gaihi
            /// </summary>
            [Label("Gaihi")]
            Gaihi,

            /// <summary>
            /// GyroEye
            /// </summary>
            [Label("GyroEye")]
            GyroEye,

            /// <summary>
            /// hist
            /// </summary>
            [Label("hist")]
            hist,

            /// <summary>
            /// ialta (Obsolete)
            /// </summary>
            [Obsolete("フォルダは廃止された")]
            [Label("iGALTENIX")]
            iGALTENIX,

            /// <summary>
            /// image
            /// </summary>
            [Label("image")]
            image,

            /// <summary>
            /// kozo
            /// </summary>
            [Label("kozo")]
            kozo,

            /// <summary>
            /// movie
            /// </summary>
            [Label("movie")]
            movie,

            /// <summary>
            /// oxa
            /// </summary>
            [Label("oxa")]
            oxa,

            /// <summary>
            /// parts
            /// </summary>
            [Label("parts")]
            parts,

            /// <summary>
            /// parts_temp
            /// </summary>
            [Label("parts_temp")]
            parts_temp,

            /// <summary>
            /// photo
            /// </summary>
            [Label("photo")]
            photo,

            /// <summary>
            /// radio
            /// </summary>
            [Label("radio")]
            radio,

            /// <summary>
            /// Reform
            /// </summary>
            [Label("Reform")]
            Reform,

            /// <summary>
            /// sgx
            /// </summary>
            [Label("sgx")]
            sgx,

            /// <summary>
            /// siyo
            /// </summary>
            [Label("siyo")]
            siyo,

            /// <summary>
            /// SRec
            /// </summary>
            [Label("SRec")]
            SRec,

            /// <summary>
            /// struct
            /// </summary>
            [Label("struct")]
            struct_,

            /// <summary>
            /// sxa
            /// </summary>
            [Label("sxa")]
            sxa,

            /// <summary>
            /// TCache
            /// </summary>
            [Label("TCache")]
            TCache,

            /// <summary>
            /// Tsufu
            /// </summary>
            [Label("Tsufu")]
            Tsufu,

            /// <summary>
            /// TWS
            /// </summary>
            [Label("TWS")]
            TWS,

            /// <summary>
            /// vxs
            /// </summary>
            [Label("vxs")]
            VXS,

            /// <summary>
            /// ZuEdit
            /// </summary>
            [Label("ZuEdit")]
            ZuEdit,

            /// <summary>
            /// anoto_readdata (Obsolete)
            /// </summary>
            [Obsolete("フォルダは廃止された")]
            [Label("anoto_readdata")]
            anoto_readdata,

            /// <summary>
            /// WRK_PRJ
            /// </summary>
            [Label("WRK_PRJ")]
            WRK_PRJ,

            /// <summary>
            /// IppanH
            /// </summary>
            [Label("IppanH")]
            IppanH,

            /// <summary>
            /// ShosaiH
            /// </summary>
            [Label("ShosaiH")]
            ShosaiH,

            /// <summary>
            /// SxcOsa（おさまり集）
            /// </summary>
            [Label("Osamari")]
            Osamari,

            /// <summary>
            /// SxkKana（金物一・受注与一フォルダ）
            /// </summary>
            [Label("Kana")]
            Kana,

            /// <summary>
            /// Heimen is the one folder nested two levels inside mydoc: GetPath builds
            /// GUID\system\&lt;mydoc label&gt;\&lt;image label&gt;\&lt;heimen label&gt;. The other
            /// labelled data folders sit one level inside mydoc. Preview, MySystem, WRK_PRJ,
            /// IppanH, ShosaiH, Osamari and Kana sit directly in the system folder. Non and Root
            /// have no case of their own, so GetPath returns an empty string for them, and
            /// GetFullPath then yields Root itself.
            /// </summary>
            [Label("heimen")]
            Heimen,
        }

        /// <summary>
        /// mydoc情報。ルートフォルダなどは後から設定し取得する。
        /// </summary>
        /// <param name="root"></param>
        /// <param name="guid"></param>
        /// <param name="system"></param>
        /// <param name="planfile"></param>
        public MyDocStruct(string root, Guid? guid, string system, string planfile)
        {
            // All four values are stored as given. system must not be null, because
            // SetExtractSystemName splits it. planfile may be null until a plan path is asked for,
            // at which point Path.Combine throws ArgumentNullException.
            Root = root;
            GUID = guid;
            SystemFullName = system;
            PlanFileName = planfile;
            // This must run after SystemFullName is assigned, because SystemName and EndIndex are
            // derived from it.
            SetExtractSystemName();
        }


        /// <summary>
        /// mydoc情報。ルートフォルダなどは後から設定し取得する。
        /// </summary>
        /// <param name="guidpath">■mydoc■{guid}</param>
        /// <param name="system">_sys_galtenix</param>
        public MyDocStruct(string guidpath, string system)
        {
            // guidpath is split at its last separator: the parent becomes Root, and the last name
            // must parse as a GUID. For X\<guid>, Root is X; a last name that is not a GUID makes
            // the Guid constructor throw FormatException.
            Root = Path.GetDirectoryName(guidpath);
            GUID = new Guid(Path.GetFileName(guidpath));
            SystemFullName = system;
            // PlanFileName stays null with this constructor, so the plan file properties throw
            // until it is assigned.
            SetExtractSystemName();
        }

        /// <summary>
        /// mydoc情報。ルートフォルダなどは_sys_altaファイルから算出し設定する。
        /// </summary>
        /// <param name="systempath">D:\■mydoc■{GUID}\_sys_galtenix</param>
        public MyDocStruct(string systempath)
        {
            // When IsNullOrEmpty holds, the object keeps default values: Root, GUID,
            // SystemFullName and SystemName are null and EndIndex is 0. Later path calls then
            // throw because Root is null.
            if (systempath.IsNullOrEmpty()) { return; }
            var systeminfo = new DirectoryInfo(systempath);
            // The system folder must sit two levels below Root. For A\B\C, Root is A, GUID is
            // parsed from B and SystemFullName is C. With fewer than two parent folders,
            // Parent.Parent is null and this line throws. PlanFileName is left null here as well.
            Root = systeminfo.Parent.Parent.FullName;
            GUID = new Guid(systeminfo.Parent.Name);
            SystemFullName = systeminfo.Name;
            SetExtractSystemName();
        }

        /// <summary>
        /// Only the four stored values are copied; SystemName and EndIndex are recomputed from
        /// SystemFullName. A copy can therefore differ from its source if SystemFullName was
        /// assigned without calling SetExtractSystemName afterwards. The copy also throws when the
        /// source has a null SystemFullName.
        /// </summary>
        public MyDocStruct(MyDocStruct other)
        {
            Root = other.Root;
            GUID = other.GUID;
            SystemFullName = other.SystemFullName;
            PlanFileName = other.PlanFileName;
            SetExtractSystemName();
        }

        /// <summary>
        /// The copy shares no mutable state with the source, because its properties are strings and
        /// a nullable Guid.
        /// </summary>
        public MyDocStruct Clone()
        {
            return new MyDocStruct(this);
        }

        /// <summary>
        /// 別名で保存するときに末尾の_00, _01, _02...の項目を新規のものに変更する
        /// </summary>
        public void SystemOverlap()
        {
            string foldername = null;
            // The search starts at the current suffix, not at 0. For example, take SystemName
            // "_sys_galtenix" and EndIndex 0, with "_sys_galtenix" and "_sys_galtenix_01" already
            // on disk. Suffixes 0 and 1 are taken and 2 is free, so the result is
            // "_sys_galtenix_02" with EndIndex 2.
            int uid = EndIndex;
            
            // foldername is set back to null whenever the candidate exists, so the loop stops at
            // the first free name and ends only once one is found.
            while (string.IsNullOrEmpty(foldername))
            {
                // Suffix 0 means no suffix at all. Other suffixes are padded by "D2" to at least
                // two digits, so 3 gives "_03" and 100 gives "_100". SetExtractSystemName reads
                // the suffix back only when SystemName itself splits into three underscore parts,
                // as "_sys_galtenix" does.
                foldername = uid == 0 ? SystemName : SystemName + "_" + uid.ToString("D2");
                
                // The candidate is checked against the GUID folder, the parent of every system
                // folder. Only existence is tested; no folder is created here.
                if (Directory.Exists(Path.Combine(GetGuidFullName, foldername))) 
                {
                    foldername = null;
                    uid += 1;
                }
            }
            // Both values are updated together, so they match what SetExtractSystemName would
            // derive from the new name. SystemName is left unchanged.
            SystemFullName = foldername;
            EndIndex = uid;
        }



        /// <summary>
        /// ■mydoc■{GUID}
        /// </summary>
        public string Root { get; set; }

        /// <summary>
        /// 物件固有名(システムフォルダに一意に設定される)
        /// </summary>
        public Guid? GUID { get; set; }

        /// <summary>
        /// システムフルネーム(名前_ﾀｲﾑｽﾀﾝﾌﾟ)
        /// </summary>
        public string SystemFullName { get; set; }

        /// <summary>
        /// システム名
        /// </summary>
        public string SystemName { get; set; }

        /// <summary>
        /// システムフォルダ固有の名前の配列
        /// </summary>
        public string[] Systems
        {
            // Lists every folder whose name starts with "_sys_galtenix" under the GUID folder, as full
            // paths; the call throws if that folder is absent.
            get
            {
                // GetFullPaths and GetDirectoryInfos pass these absolute paths to GetPath as its
                // systemname argument. Path.Combine drops every part before a rooted one, so GUID
                // and Root are discarded and each result is that system folder plus the requested
                // subfolder.
                return GetDirectoryInfo(MyDocFolder.Guid).GetDirectories("_sys_galtenix*").Select(a => a.FullName).ToArray();
            }
        }

        /// <summary>
        /// 間取ファイル名
        /// </summary>
        public string PlanFileName { get; set; }


        /// <summary>
        /// The numeric suffix of SystemFullName, or 0 when it has none. Being private, it changes
        /// only through SetExtractSystemName and SystemOverlap, and SystemOverlap starts its search
        /// from it.
        /// </summary>
        private int EndIndex { get; set; } 

        #region フォルダ情報

        /// <summary>
        /// guidフォルダ情報
        /// </summary>
        public string GetGuidFullName => Path.Combine(Root, GUID?.ToString() ?? string.Empty);

        /// <summary>
        /// システムフォルダ情報
        /// </summary>
        public string GetSystemFullName => GetFullPath(MyDocFolder.System);


        /// <summary>
        /// iHW用ファイル
        /// </summary>
        public string GetIppanHFullName => GetFullPath(MyDocFolder.IppanH);

        /// <summary>
        /// iHW用ファイル
        /// </summary>
        public string GetShosaiHFullName => GetFullPath(MyDocFolder.ShosaiH);

        /// <summary>
        /// おさまりフォルダのパス(Ver.4.71　v1.2)
        /// </summary>
        public string GetOsamariFullName => GetFullPath(MyDocFolder.Osamari);

        /// <summary>
        /// 金物一・受注与一フォルダ(Ver.4.71　v1.2)
        /// </summary>
        public string GetKanaFullName => GetFullPath(MyDocStruct.MyDocFolder.Kana);

        /// <summary>
        /// mydoc直下
        /// </summary>
        public string GetMydocFullName => GetFullPath(MyDocFolder.mydoc);

        /// <summary>
        /// _sys_galtenix\間取ファイル
        /// </summary>
        public string GetPlanFilePath => Path.Combine(GetPath(MyDocFolder.System), PlanFileName);

        /// <summary>
        /// _sys_galtenix\間取ファイル
        /// </summary>
        public string GetPlanFileFullName => Path.Combine(GetSystemFullName, PlanFileName);

        /// <summary>
        /// _sys_galtenix\system.xml
        /// </summary>
        public string GetSystemXMLFullName => Path.Combine(GetSystemFullName, "system.xml");

        /// <summary>
        /// _sys_galtenix\BaseSpec.xml
        /// </summary>
        public string GetBaseSpecXMLFullName => Path.Combine(GetSystemFullName, "BaseSpec.xml");


        /// <summary>
        /// estimate\GaltenixPlanSPX.gz
        /// </summary>
        public string GetGALTENIX_PlanSPXFullName => Path.Combine(GetFullPath(MyDocFolder.estimate), GaltenixFile.SPX.Name);

        /// <summary>
        /// vxs\GaltenixPlanVXS.gz
        /// </summary>
        public string GetGALTENIX_PlanVXSFullName => Path.Combine(GetFullPath(MyDocFolder.VXS), GaltenixFile.VXS.Name);

        /// <summary>
        /// vxs\GaltenixPlamAXF.gz
        /// </summary>
        public string GetGALTENIX_PlanAXFFullName => Path.Combine(GetFullPath(MyDocFolder.VXS), GaltenixFile.AXF.Name);

        /// <summary>
        /// hist\saveHistory.xml
        /// </summary>
        public string GetSaveHistFullName => Path.Combine(GetFullPath(MyDocFolder.hist), GaltenixFile.HIST.Name);

        /// <summary>
        /// _sys_galtenix\WRK_PRJ\bukken.ini
        /// </summary>
        public string GetSS2_BukkenFullName => Path.Combine(GetFullPath(MyDocFolder.WRK_PRJ), SS2File.F_Bukken.Name);

        /// <summary>
        /// PRJINFO.TXT
        /// </summary>
        public string GetSS2_ProjInfoFullName => Path.Combine(GetFullPath(MyDocFolder.WRK_PRJ), SS2File.F_PRJINFO.Name);

        /// <summary>
        /// 共残図面工程表 用 STARTDBM.TXT
        /// </summary>
        public string GetSS2_StartDBMFullName => Path.Combine(GetFullPath(MyDocFolder.WRK_PRJ), SS2File.F_StartDBM.Name);

        /// <summary>
        /// 共残図面工程表 用 StopDBM.TXT
        /// </summary>
        public string GetSS2_StopDBMFullName => Path.Combine(GetFullPath(MyDocFolder.WRK_PRJ), SS2File.F_StopDBM.Name);

        /// <summary>
        /// 共残図面工程表 用 STOPMDB_Y.TXT
        /// </summary>
        public string GetSS2_StopMDBYFullName => Path.Combine(GetFullPath(MyDocFolder.WRK_PRJ), SS2File.F_StopMDBY.Name);

        /// <summary>
        /// 共残図面工程表 用 STOPMDB_N.TXT
        /// </summary>
        public string GetSS2_StopMDBNFullName => Path.Combine(GetFullPath(MyDocFolder.WRK_PRJ), SS2File.F_StopMDBN.Name);

        /// <summary>
        /// 共残図面工程表 用 SAVEMDB.TXT
        /// </summary>
        public string GetSS2_SaveMDBNFullName => Path.Combine(GetFullPath(MyDocFolder.WRK_PRJ), SS2File.F_SaveMDB.Name);

        #endregion
        #region Fullパス取得

        /// <summary>
        /// 使用させない
        /// </summary>
        /// <param name="emydoc"></param>
        /// <returns></returns>
        [Obsolete("このメソッドの使用は非推奨です。GetFullPathを使用してください。")]
        public string GetDirectoryFullName(MyDocFolder emydoc) => GetFullPath(emydoc);

        /// <summary>
        /// フォルダ直下にあるフォルダの選択
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public string GetPath(MyDocFolder folder, string systemname = null) =>
            folder switch
            {
                MyDocFolder.Guid          => new string[] { GUID?.ToString() ?? string.Empty }.Aggregate(Path.Combine),
                MyDocFolder.System        => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName),
                MyDocFolder.Preview       => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(folder)),
                MyDocFolder.MySystem      => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(folder)),
                MyDocFolder.mydoc         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc)),
                MyDocFolder.adx           => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.anoto         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.AutoPers      => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.BackImage     => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.Blayout       => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.CamG          => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.default_      => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.draft         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.estimate      => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
#pragma warning disable CS0612
                MyDocFolder.ExGALTENIX        => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
#pragma warning restore CS0612
                MyDocFolder.ezFlow        => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.Gaihi         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.GyroEye       => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.hist          => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
#pragma warning disable CS0612
                MyDocFolder.iGALTENIX         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
#pragma warning restore CS0612
                MyDocFolder.image         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.kozo          => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.movie         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.oxa           => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.parts         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.parts_temp    => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.photo         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.radio         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.Reform        => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.sgx           => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.siyo          => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.SRec          => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.struct_       => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.sxa           => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.TCache        => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.Tsufu         => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.TWS           => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.VXS           => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
                MyDocFolder.ZuEdit        => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
#pragma warning disable CS0612
                MyDocFolder.anoto_readdata => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(folder)),
#pragma warning restore CS0612
                MyDocFolder.WRK_PRJ       => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(folder)),
                MyDocFolder.IppanH        => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(folder)),
                MyDocFolder.ShosaiH       => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(folder)),
                MyDocFolder.Osamari       => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(folder)),
                MyDocFolder.Kana          => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(folder)),

                MyDocFolder.Heimen       => Path.Combine(GUID?.ToString() ?? string.Empty, systemname ?? SystemFullName, LabelAttribute.GetLabel(MyDocFolder.mydoc), LabelAttribute.GetLabel(MyDocFolder.image), LabelAttribute.GetLabel(folder)),

                _                         => string.Empty
            };

        /// <summary>
        /// フォルダ直下にあるフォルダをフルパスで返す
        /// </summary>
        public string GetFullPath(MyDocFolder folder, string systemname = null) => Path.Combine(Root, GetPath(folder, systemname));

        /// <summary>
        /// Systems.Fullpath
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public string[] GetFullPaths(MyDocFolder folder) => Systems.Select(a => GetFullPath(folder, a)).ToArray();

        /// <summary>
        /// DirectoryInfo
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public DirectoryInfo GetDirectoryInfo(MyDocFolder folder, string systemname = null) => new DirectoryInfo(GetFullPath(folder, systemname));

        /// <summary>
        /// DirectoryInfo
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public DirectoryInfo[] GetDirectoryInfos(MyDocFolder folder) => Systems.Select(a => new DirectoryInfo(GetFullPath(folder, a))).ToArray();


        /// <summary>
        /// ファイルフルパスを返す
        /// </summary>
        /// <param name="emyfile"></param>
        /// <returns></returns>
        public string GetFileFullName(MyDocFile emyfile)
        {
            // Three file kinds map to paths inside the system folder; MyDocFile.Non, or any other
            // value, gives an empty string.
            switch (emyfile)
            {
                case MyDocFile.Plan:
                    // Path.Combine throws ArgumentNullException here when PlanFileName is null, as
                    // it is after the two constructors that take no plan file.
                    return GetPlanFileFullName;
                case MyDocFile.SystemXML:
                    return GetSystemXMLFullName;
                case MyDocFile.BaseSpecXML:
                    return GetBaseSpecXMLFullName;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// ファイルインフォを返す
        /// </summary>
        /// <param name="emyfile"></param>
        /// <returns></returns>
        public FileInfo GetFileInfo(MyDocFile emyfile)
        {
            // Whether the file exists is not checked. For MyDocFile.Non, the empty string makes
            // the FileInfo constructor throw ArgumentException.
            return new FileInfo(GetFileFullName(emyfile));
        }
        #endregion
        #region システム名用処理

        /// <summary>
        /// システムフルネームからシステム名と日付を抜き出して格納する
        /// </summary>
        /// <returns></returns>
        public void SetExtractSystemName()
        {
            // Names split into more than three underscore parts count the fourth part as a numeric
            // suffix, e.g. "_sys_galtenix_01" splits into "", "sys", "galtenix", "01".
            var spl = SystemFullName.Split('_');

            // Parts after the fourth are ignored, so "_sys_galtenix_01_x" still gives EndIndex 1.
            if (spl.Length > 3)
            {
                // The first three parts are joined back together: "", "sys", "galtenix" gives
                // "_sys_galtenix", with EndIndex 1.
                SystemName = spl.Take(3).Aggregate((a, b) => a + "_" + b);
                // int.Parse turns "01" into 1. If the fourth part is not a number, as in
                // "_sys_galtenix_bak", it throws FormatException after SystemName has already been
                // changed.
                EndIndex = int.Parse(spl[3]);
                return;
            }
            // With three parts or fewer, the whole name is the system name and there is no suffix:
            // "_sys_galtenix" gives EndIndex 0. A null SystemFullName has already thrown at the
            // Split.
            SystemName = SystemFullName;
            EndIndex = 0;
            return;
        }

        /// <summary>
        /// This uses the same split as SetExtractSystemName but keeps no state and does not parse
        /// the suffix. So "_sys_galtenix_bak" returns "_sys_galtenix" here instead of throwing, and
        /// "a_b_c_d_e" returns "a_b_c".
        /// </summary>
        public static string GetExtractSystemName(string foldername)
        {
            string sn = string.Empty;
            var spl = foldername.Split('_');

            if (spl.Length > 3)
            {
                sn = spl.Take(3).Aggregate((a, b) => a + "_" + b);
            }
            else
            {
                // A name with at most two underscores comes back unchanged.
                sn = foldername;
            }

            return sn;
        }

        /// <summary>
        /// システムフルネームからシステム名と日付を抜き出して返す
        /// </summary>
        /// <returns></returns>
        public string GetExtractSystemName() => GetExtractSystemName(SystemFullName);
        #endregion
    }
}
