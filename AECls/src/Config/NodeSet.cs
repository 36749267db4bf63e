/*
 * Describes which data kinds appear as tree nodes and which files and extensions each one
 * recognises. The data lives in one lazily created shared instance, persisted as XML in
 * NodeMaster.config beside the application. Each NodeElement is keyed by an int Kind cast from
 * PartsRelatDBClass.KIND and may carry SystemElements, each pairing a system folder name with a
 * default file whose extension identifies it. ExtentionElements separately map extensions to
 * images and names. Every lookup first finds the NodeElement for a kind, then sorts its
 * SystemElements by Priority or searches them by folder name or extension.
 * LoadFromXmlFileOrDefault loads the file and falls back to Default() when the result holds no
 * usable DATA node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Selveno.Talraro.Common.XML;

namespace GALTENIX.Config
{
    using ImageResorces = ImageManager.ImageResorces;

    [Serializable]
    public class NodeSet
    {
        [NonSerialized]
        private static NodeSet _instance;

        /// <summary>
        /// One entry per Kind. Lookups take the first match, so a later node with the same Kind is
        /// never reached.
        /// </summary>
        public List<NodeElement> NodeElements { get; set; }
        public List<ExtentionElement> ExtentionElements { get; set; }



        #region Element

        /// <summary>
        /// One recognised system within a node: a folder name plus a default file whose extension
        /// serves as the key for extension lookups.
        /// </summary>
        public class SystemElement
        {
            public SystemElement()
            {
                // A priority of 999 sorts entries that set no Priority after every default entry,
                // whose priorities run from 1 to 5.
                this.Priority = 999;
                this.Enable = false;
            }

            /// <summary>
            /// Not written to XML, so after a load it holds the enum's default value rather than
            /// what Default() assigned.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public ImageResorces ImageResorce { get; set; }

            public string FolderName { get; set; }
            public string KindName { get; set; }

            public string DefaultFile { get; set; }
            public string ImageFile { get; set; }
            /// <summary>
            /// Derived from DefaultFile including the dot, e.g. "remodel.aid" gives ".aid". Having
            /// no setter, it is left out of the XML.
            /// </summary>
            public string ImageKey { get { return Path.GetExtension(this.DefaultFile); } }

            public string[] ShowFile { get; set; }
            public string[] ShowExtention { get; set; }
            public int Priority { get; set; }

            public bool Enable { get; set; }
        }

        /// <summary>
        /// One tree node per data kind, with its display name, install folder and database file.
        /// Only the DATA node's defaults carry SystemElements.
        /// </summary>
        public class NodeElement
        {
            public NodeElement()
            {
            }

            /// <summary>
            /// Unlike SystemElement.ImageResorce, this one is not marked XmlIgnore, so it is saved
            /// and restored.
            /// </summary>
            public ImageResorces ImageResorce { get; set; }

            /// <summary>
            /// Holds a PartsRelatDBClass.KIND value cast to int; every lookup matches on it.
            /// </summary>
            public int Kind { get; set; }

            public string ImageFile { get; set; }
            /// <summary>
            /// ツリーViewのNodeName
            /// </summary>
            public string NodeName { get; set; }
            /// <summary>
            /// デフォルトの名称、システム名称ではない
            /// </summary>
            public string DefaultName { get; set; }
            /// <summary>
            /// 導入されたフォルダのパス
            /// </summary>
            public string InstallFolder { get; set; }
            public string DefaultDBFileName { get; set; }

            public bool Enable { get; set; }

            /// <summary>
            /// Null for every default node except DATA, and the list-returning lookups below return
            /// null for such kinds.
            /// </summary>
            public List<SystemElement> SystemElements { get; set; }
        }

        /// <summary>
        /// Maps a file extension, with its leading dot, to an image and a display name, independent
        /// of any Kind.
        /// </summary>
        public class ExtentionElement
        {
            public ExtentionElement()
            {
            }

            public string Extention { get; set; }

            public string DefaultName { get; set; }

            public string ImageFile { get; set; }

            public bool Enable { get; set; }
        }

        #endregion
        #region メソッド
        /// <summary>
        /// データリスト
        /// </summary>
        /// <param name="kind"></param>
        /// <returns></returns>
        public NodeElement GetNodeElement(int kind)
        {
            // Returns null when no node has this kind. The methods below dereference the result
            // directly, so they need a kind present in NodeElements.
            return this.NodeElements.FirstOrDefault(fr => fr.Kind == kind);
        }

        /// <summary>
        /// このフォルダで対象のデータリスト
        /// </summary>
        /// <param name="kind"></param>
        /// <returns></returns>
        public List<SystemElement> GetSystemElementList(int kind)
        {
            // Returns a new sorted list that includes disabled entries. For the defaults the order
            // is CDB(1), remodel(1), APD(2), hearing(2), SKD(3), ss2(3), AID(4), rook(4), kv4(5).
            List<SystemElement> se = null;
            var ne = GetNodeElement(kind);
            if (ne.SystemElements != null)
            {
                // OrderBy is stable, so equal priorities keep list order. In the defaults the GALTENIX
                // entry (1) comes before the _sys_remodel entry (1).
                se = ne.SystemElements.OrderBy(a => a.Priority).ToList();
            }
            return se;
        }

        /// <summary>
        /// このフォルダで対象のデータ
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="systemfoldername"></param>
        /// <returns></returns>
        public SystemElement GetSystemElement(int kind, string systemfoldername)
        {
            // Returns null when SystemElements is null or when no folder name matches.
            SystemElement se = null;
            var ne = GetNodeElement(kind);
            if (ne.SystemElements != null)
            {
                // Case-insensitive, and it returns the first entry in list order, not priority
                // order. Four default entries share "_sys_galtenix", so this always returns the first
                // of them.
                se = ne.SystemElements.FirstOrDefault(fr => fr.FolderName.Equals(systemfoldername, StringComparison.OrdinalIgnoreCase));
            }
            return se;
        }

        /// <summary>
        /// Compares systemextention with the extension of each DefaultFile, so the argument must
        /// include the leading dot: ".r4z" matches the _sys_rook entry, while "r4z" matches
        /// nothing. With no match, the first entry in list order is returned, which in the defaults
        /// is the first _sys_galtenix entry. A non-null result therefore does not mean the
        /// extension was found.
        /// </summary>
        public SystemElement GetSystemElementExtention(int kind, string systemextention)
        {
            SystemElement se = null;
            var ne = GetNodeElement(kind);
            if (ne.SystemElements != null)
            {
                se = ne.SystemElements.FirstOrDefault(fr => Path.GetExtension(fr.DefaultFile).Equals(systemextention, StringComparison.OrdinalIgnoreCase));
                if (se == null)
                {
                    se = ne.SystemElements.FirstOrDefault();
                }
            }
            return se;
        }

        public List<string> GetSystemList(int kind)
        {
            List<string> strs = null;
            var ne = GetNodeElement(kind);
            if (ne.SystemElements != null)
            {
                // Can contain duplicates: "_sys_galtenix" appears four times in the defaults.
                strs = ne.SystemElements.OrderBy(a => a.Priority).Select(fr => fr.FolderName).ToList();
            }
            return strs;
        }

        public List<string> GetSystemFolderList(int kind)
        {
            List<string> strs = null;
            var ne = GetNodeElement(kind);
            if (ne.SystemElements != null)
            {
                // Each path is relative, the folder name joined with system.xml, e.g.
                // "_sys_remodel" becomes _sys_remodel\system.xml on Windows. Repeated folder names
                // give repeated paths.
                strs = ne.SystemElements.OrderBy(a => a.Priority).Select(a => Path.Combine(a.FolderName, "system.xml")).ToList();
            }
            return strs;
        }



        public List<string> GetExtentionList(int kind)
        {
            List<string> strs = null;
            var ne = GetNodeElement(kind);
            if (ne.SystemElements != null)
            {
                // Extensions keep the case of DefaultFile, e.g. ".SB2" from "SS2.SB2", and
                // disabled entries such as ".kdf" are included.
                strs = ne.SystemElements.OrderBy(a => a.Priority).Select(fr => Path.GetExtension(fr.DefaultFile)).ToList();
            }
            return strs;
        }

        public bool IsContainsSystem(int kind, string dirname)
        {
            // True when dirname contains any system folder name as a substring, using an ordinal,
            // case-sensitive match, so a path like "C:\plans\_sys_ss2\a" matches. Kinds without
            // SystemElements give a null list, so only kinds such as DATA can be asked.
            return GetSystemList(kind).Exists(a => dirname.Contains(a));
        }

        public bool IsContainsExtention(int kind, string extention)
        {
            // Tests whether extention contains any listed extension, case-sensitively: ".SB2"
            // matches but ".sb2" does not. A longer string such as ".r4zx" also matches ".r4z".
            return GetExtentionList(kind).Exists(a => extention.Contains(a));
        }

        #endregion

        /// <summary>
        /// The properties are still null when this runs, so both always start as empty lists. The
        /// default content comes only from Default().
        /// </summary>
        public NodeSet()
        {
            this.NodeElements = this.NodeElements ?? new List<NodeElement>();
            this.ExtentionElements = this.ExtentionElements ?? new List<ExtentionElement>();
        }

        /// <summary>
        /// Rebuilds both lists in place on this instance, discarding what was loaded, and saves
        /// nothing. Call SaveToXmlFile to persist the result.
        /// </summary>
        public void Default()
        {
            this.NodeElements = this.NodeElements ?? new List<NodeElement>();
            this.NodeElements.Clear();
            NodeElement ne = new NodeElement()
            {
                ImageResorce = ImageResorces.PC,
                Kind = (int)PartsRelatDBClass.KIND.DATA,
                ImageFile = "PC.png",
                NodeName = "マイプラン",
                DefaultName = "物件",
                InstallFolder = "",
                DefaultDBFileName = "galtenix.db",
                Enable = true,

                SystemElements = new List<SystemElement>(),
            };
            // The first four entries share "_sys_galtenix" and differ only in DefaultFile, so look
            // them up by extension rather than by folder name.
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_galtenix", KindName = "ALTA物件", DefaultFile = Selveno.Talraro.Common.Constant.GaltenixFile.CDB.Name, ImageFile = "PlanFile.png", ShowFile = null, ShowExtention = null, Priority = 1, Enable = true });
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_galtenix", KindName = "AneONE物件", DefaultFile = Selveno.Talraro.Common.Constant.GaltenixFile.APD.Name, ImageFile = "PlanFile.png", ShowFile = null, ShowExtention = null, Priority = 2, Enable = true });
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_galtenix", KindName = "板金メイト物件", DefaultFile = Selveno.Talraro.Common.Constant.GaltenixFile.SKD.Name, ImageFile = "PlanFile.png", ShowFile = null, ShowExtention = null, Priority = 3, Enable = true });
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_galtenix", KindName = "AimCAD物件", DefaultFile = Selveno.Talraro.Common.Constant.GaltenixFile.AID.Name, ImageFile = "PlanFile.png", ShowFile = null, ShowExtention = null, Priority = 4, Enable = true });
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_rook", KindName = "Rook物件", DefaultFile = "RookPlan.r4z", ImageFile = "Rook.ico", ShowFile = null, ShowExtention = null, Priority = 4, Enable = false });
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_ss2", KindName = "SuperSoft2物件", DefaultFile = "SS2.SB2", ImageFile = "multi.ico", ShowFile = null, ShowExtention = null, Priority = 3, Enable = true });
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_remodel", KindName = "リモデル先生物件", DefaultFile = "remodel.aid", ImageFile = "Remodel.ico", ShowFile = null, ShowExtention = null, Priority = 1, Enable = true });
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_kv4", KindName = "建築V3・4物件", DefaultFile = "kv4.kdf", ImageFile = "Neptune.ico", ShowFile = null, ShowExtention = null, Priority = 5, Enable = false });
            ne.SystemElements.Add(new SystemElement() { FolderName = "_sys_hearing", KindName = "ヒアリングファイル", DefaultFile = "hearing.ini", ImageFile = "ID_HEAR.png", ShowFile = null, ShowExtention = null, Priority = 2, Enable = true });
            this.NodeElements.Add(ne);

            // Several kinds share storage: PARTS, TATEGU and TEXTURE use master\GUID with
            // parts.db, while FAVO, Incre5 and Incre6 use master\favorites with favo.db.
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Parts, Kind = (int)PartsRelatDBClass.KIND.PARTS, ImageFile = "Parts.png", NodeName = "3D部品", DefaultName = "3D部品", InstallFolder = "master\\GUID", DefaultDBFileName = "parts.db", Enable = true });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Tategu, Kind = (int)PartsRelatDBClass.KIND.TATEGU, ImageFile = "Tategu.png", NodeName = "建具", DefaultName = "建具", InstallFolder = "master\\GUID", DefaultDBFileName = "parts.db", Enable = true });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Texture, Kind = (int)PartsRelatDBClass.KIND.TEXTURE, ImageFile = "Texture.png", NodeName = "素材", DefaultName = "素材", InstallFolder = "master\\GUID", DefaultDBFileName = "parts.db", Enable = true });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Favo, Kind = (int)PartsRelatDBClass.KIND.FAVO, ImageFile = "Favo.png", NodeName = "お気に入り", DefaultName = "お気に入り", InstallFolder = "master\\favorites", DefaultDBFileName = "favo.db", Enable = true });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Catalog, Kind = (int)PartsRelatDBClass.KIND.CATALOG, ImageFile = "Catalog.png", NodeName = "仕様集", DefaultName = "仕様集", InstallFolder = "master\\catalog", DefaultDBFileName = "catalog.db", Enable = false });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Incre3, Kind = (int)PartsRelatDBClass.KIND.RAYARUT_UNIT, ImageFile = "レイアウト.png", NodeName = "レイアウト", DefaultName = "レイアウト", InstallFolder = "master\\layoutUnit", DefaultDBFileName = "layoutunit.db", Enable = true });

            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Incre4, Kind = (int)PartsRelatDBClass.KIND.Incre4, ImageFile = "Incre4.png", NodeName = "Incre4", DefaultName = "Incre4", InstallFolder = "master\\Incre4", DefaultDBFileName = "Incre4.db", Enable = false });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Incre5, Kind = (int)PartsRelatDBClass.KIND.Incre5, ImageFile = "伏図.png", NodeName = "伏図", DefaultName = "伏図", InstallFolder = "master\\favorites", DefaultDBFileName = "favo.db", Enable = true });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Incre6, Kind = (int)PartsRelatDBClass.KIND.Incre6, ImageFile = "図面.png", NodeName = "図面", DefaultName = "図面", InstallFolder = "master\\favorites", DefaultDBFileName = "favo.db", Enable = true });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Incre7, Kind = (int)PartsRelatDBClass.KIND.Incre7, ImageFile = "2D部品.png", NodeName = "2D部品", DefaultName = "2D部品", InstallFolder = "master\\2dsymb", DefaultDBFileName = "2dsymb.db", Enable = true });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Incre8, Kind = (int)PartsRelatDBClass.KIND.Incre8, ImageFile = "Incre8.png", NodeName = "Incre8", DefaultName = "Incre8", InstallFolder = "master\\Incre8", DefaultDBFileName = "Incre8.db", Enable = false });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Incre9, Kind = (int)PartsRelatDBClass.KIND.Incre9, ImageFile = "Incre9.png", NodeName = "Incre9", DefaultName = "Incre9", InstallFolder = "master\\Incre9", DefaultDBFileName = "Incre9.db", Enable = false });
            this.NodeElements.Add(new NodeElement() { ImageResorce = ImageResorces.Incre10, Kind = (int)PartsRelatDBClass.KIND.Incre10, ImageFile = "Incre10.png", NodeName = "Incre10", DefaultName = "Incre10", InstallFolder = "master\\Incre10", DefaultDBFileName = "Incre10.db", Enable = false });

            // Seven extensions are added, and only .wpd is disabled.
            this.ExtentionElements = this.ExtentionElements ?? new List<ExtentionElement>();
            this.ExtentionElements.Clear();
            this.ExtentionElements.Add(new ExtentionElement() { Extention = Selveno.Talraro.Common.Constant.GaltenixFile.GDF.Extention, ImageFile = "Sv_gdf.png", DefaultName = "設計Vファイル", Enable = true });
            this.ExtentionElements.Add(new ExtentionElement() { Extention = ".txc", ImageFile = "Mit_h.png", DefaultName = "拾い出しファイル", Enable = true });
            this.ExtentionElements.Add(new ExtentionElement() { Extention = ".mis", ImageFile = "Mis.png", DefaultName = "見積ファイル", Enable = true });
            this.ExtentionElements.Add(new ExtentionElement() { Extention = ".mit", ImageFile = "Mit_t.png", DefaultName = "見積テンプレート", Enable = true });
            this.ExtentionElements.Add(new ExtentionElement() { Extention = ".mim", ImageFile = "Mit_m.png", DefaultName = "単価マスタ", Enable = true });
            this.ExtentionElements.Add(new ExtentionElement() { Extention = ".mif", ImageFile = "Mit_f.png", DefaultName = "見積フォーム", Enable = true });
            this.ExtentionElements.Add(new ExtentionElement() { Extention = ".wpd", ImageFile = "WpdFile.png", DefaultName = "割付ファイル", Enable = false });
        }

        [System.Xml.Serialization.XmlIgnore]
        public static NodeSet Instance
        {
            get
            {
                // A fresh instance built here has empty lists, not the defaults, so GetNodeElement
                // on it returns null for every kind.
                if (_instance == null)
                {
                    _instance = new NodeSet();
                }
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        public static void LoadFromXmlFile()
        {
            // Unlike AdminSet, a null result from the reader leaves the current Instance
            // unchanged.
            var instance = XML<NodeSet>.XMLReaderSt(GetSettingPath().FullName);
            if (instance != null)
            {
                Instance = instance;
            }
        }
        public static void LoadFromXmlFileOrDefault()
        {
            LoadFromXmlFile();
            // Instance is never null here, since the getter builds one. The reset therefore
            // depends on an empty node list or on a DATA node with an empty DefaultName, and the
            // check needs a DATA node whenever the list is non-empty.
            if (Instance == null || Instance.NodeElements.Count == 0 || string.IsNullOrEmpty(Instance.GetNodeElement((int)PartsRelatDBClass.KIND.DATA).DefaultName))
            {
                // Default() fills the loaded instance in place; the file is not rewritten.
                Instance.Default();
            }
        }

        public static void SaveToXmlFile(bool fldmake = true)
        {
            var info = GetSettingPath();
            // With fldmake false and the folder missing, the write still runs.
            if (!info.Directory.Exists & fldmake)
            {
                info.Directory.Create();
            }
            XML<NodeSet>.XMLWriteSt(info.FullName, Instance);
        }

        private static FileInfo GetSettingPath()
        {
            // Stored in the folder of the application file, not in SettingApplicationData as
            // AdminSet does.
            return new FileInfo(Path.Combine(GALTENIXPath.AppInfo.DirectoryName, "NodeMaster.config"));
        }

    }
}
