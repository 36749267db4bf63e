/*
 * Builds two lazily created lookup tables for images and serves them to the rest of the program.
 * ImageFileList maps ImageResorces values to ImageFile entries. Each entry names a file in the
 * Resources folder and says how to load it: placeholder or null when the file is missing,
 * half-transparent, or as a thumbnail. Fixed entries come from the enum labels, and then NodeSet
 * node, system-node and extension images are appended under numbers counted up from 10000.
 * ImageKeyList maps ImageKeys values to ImageStruct string keys for the normal, selected and
 * transparent states, and each table is built independently on first access of its property.
 * ListSubitemName and ItemTypeCheck classify raw item-type numbers, treating 106 through 119 as
 * files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.ExImage;
using Selveno.Talraro.Common.ExAttribute;
using GALTENIX.Config;

namespace GALTENIX
{
    /// <summary>
    /// 画像管理
    /// </summary>
    public class ImageManager
    {
        /// <summary>
        /// ノード・拡張子画像の開始番号
        /// </summary>
        private const int OutResorce = 10000;

        /// <summary>
        /// 画像ファイルリソース
        /// </summary>
        public struct ImageFile
        {
            /// <summary>
            /// Enum value that identifies this entry; when no explicit key is given, the
            /// constructor also derives ImageKey from it.
            /// </summary>
            public ImageResorces ImageResorce;
            /// <summary>
            /// Path relative to the Resources folder; the File property combines it with that
            /// folder's full path and builds a new FileInfo on every access.
            /// </summary>
            public string FileName;
            /// <summary>
            /// String key used to look the image up, either an enum name such as "Back", a
            /// system-element key or a file extension.
            /// </summary>
            public string ImageKey;
            /// <summary>
            /// Chooses the result for a missing file: true gives the embedded NowMaking image,
            /// false gives null.
            /// </summary>
            public bool NotExistShow;
            /// <summary>
            /// Trans and Scaling are exclusive in effect, because the getter checks Trans first and
            /// returns at once.
            /// </summary>
            public bool Trans;
            public bool Scaling;
            /// <summary>
            /// Width and Height are read only when Scaling is true and Trans is false; otherwise
            /// the default of 1 is never used.
            /// </summary>
            public int Width;
            public int Height;

            /// <summary>
            /// ファイル情報
            /// </summary>
            public FileInfo File { get { return new FileInfo(Path.Combine(Selveno.Talraro.Common.GALTENIX.SystemStruct.GetFullPath(SystemStruct.EN.Resources), this.FileName)); } }
            
            /// <summary>
            /// 画像
            /// </summary>
            public Image Image
            {
                // Nothing is cached, so every read checks the file again and loads it from disk
                // anew, and each call may return a different Image object.
                get
                {
                    try
                    {
                        // The two missing-file checks together cover both values of NotExistShow,
                        // so later steps run only when the file exists.
                        if (!this.File.Exists && this.NotExistShow) return GALTENIX.AECls.Properties.Resource.NowMaking;
                        if (!this.File.Exists && !this.NotExistShow) return null;

                        // Passes the full path and 0.5f to ArufaTrans; the four Trans* entries set
                        // in InitializeImageFile take this branch.
                        if (this.Trans) return Selveno.Talraro.Common.ExImage.Trans.ArufaTrans(this.File.FullName, 0.5f);

                        //リサイズ
                        if (this.Scaling) return Selveno.Talraro.Common.ExImage.Trans.CreateThumbnail(this.File.FullName, this.Width, this.Height);

                        //通常出力
                        return Image.FromFile(this.File.FullName);
                    }
                    catch (Exception err)
                    {
                        // Any exception from the checks or loaders ends here: a message box
                        // reports FileName and the exception's Source property, and the NowMaking
                        // image is returned instead.
                        MessageBox.Show(this.FileName + "に異常があります。" + err.Source);
                        return GALTENIX.AECls.Properties.Resource.NowMaking;
                    }
                }
            }

            /// <summary>
            /// Defaults give a visible placeholder for missing files, no transparency, no scaling
            /// and a 1×1 size, which is what node entries in InitializeImageFile rely on.
            /// </summary>
            public ImageFile(ImageResorces imgres, string filename, string imgkey = null, bool existshow = true, bool trans = false, bool scaling = false, int width = 1, int height = 1)
            {
                this.ImageResorce = imgres;
                this.FileName = filename;
                // With a null imgkey the key is the enum name, for example
                // ImageResorces.FolderOpen gives "FolderOpen". A value cast from a number with no
                // named member, such as 10000, gives "10000".
                if (imgkey == null) { this.ImageKey = this.ImageResorce.ToString(); } else { this.ImageKey = imgkey; }
                this.NotExistShow = existshow;
                this.Trans = trans;
                this.Scaling = scaling;
                this.Width = width;
                this.Height = height;
            }
        }

        /// <summary>
        /// 画像リソース
        /// </summary>
        public enum ImageResorces
        {
            /// <summary>
            /// Non is 0 and AquaStyle is set to 1, so the named members run from 1 up to Incre10 at
            /// 76, well below the 10000 where generated numbers start.
            /// </summary>
            Non,
            [LabelAttribute("AquaStyle.png")] AquaStyle = 1,
            [LabelAttribute("AquaStyleMenu.png")] AquaStyleMenu,
            [LabelAttribute("Back.png")] Back,
            [LabelAttribute("BlackStyle.png")] BlackStyle,
            [LabelAttribute("BlackStyleMenu.png")] BlackStyleMenu,
            [LabelAttribute("BlueStyle.png")] BlueStyle,
            [LabelAttribute("BlueStyleMenu.png")] BlueStyleMenu,
            [LabelAttribute("File.png")] File,
            [LabelAttribute("FolderClose.png")] FolderClose,
            [LabelAttribute("FolderOpen.png")] FolderOpen,
            /// <summary>
            /// Shares FolderClose.png with FolderClose; only the Trans flag passed in
            /// InitializeImageFile makes the two entries load differently.
            /// </summary>
            [LabelAttribute("FolderClose.png")] TransFolderClose,
            [LabelAttribute("FolderOpen.png")] TransFolderOpen,
            [LabelAttribute("Forward.png")] Forward,
            [LabelAttribute("GoUp.png")] GoUp,
            [LabelAttribute("History.png")] History,
            [LabelAttribute("Infomation.png")] Infomation,
            [LabelAttribute("InfomationOnMouse.png")] InfomationOnMouse,
            [LabelAttribute("KenzaiDownload.png")] KenzaiDownload,
            [LabelAttribute("logo.png")] logo,
            [LabelAttribute("NewMake.png")] NewMake,
            [LabelAttribute("NowMaking.png")] NowMaking,
            [LabelAttribute("OpenCAD.png")] OpenCAD,
            [LabelAttribute("OpenFile.png")] OpenFile,
            [LabelAttribute("Parts.png")] Parts,
            [LabelAttribute("PC.png")] PC,
            [LabelAttribute("PlanCopy.png")] PlanCopy,
            [LabelAttribute("PlanFile.png")] PlanFile,
            [LabelAttribute("PlanFile.png")] TransPlanFile,
            [LabelAttribute("PlanFolder.png")] PlanFolder,
            [LabelAttribute("PlanFolder.png")] TransPlanFolder,
            [LabelAttribute("RealFolderClose.png")] RealFolderClose,
            [LabelAttribute("RealFolderCloseOut.bmp")] RealFolderCloseOut,
            [LabelAttribute("RealFolderCloseOutOther.bmp")] RealFolderCloseOutOther,
            [LabelAttribute("RealFolderOpen.png")] RealFolderOpen,
            [LabelAttribute("RealFolderOpenout.bmp")] RealFolderOpenout,
            [LabelAttribute("RealFolderOpenoutOther.bmp")] RealFolderOpenoutOther,
            [LabelAttribute("Serch.png")] Serch,
            [LabelAttribute("Share.png")] Share,
            [LabelAttribute("ShareUnconnect.png")] ShareUnconnect,
            [LabelAttribute("SilverStyle.png")] SilverStyle,
            [LabelAttribute("SilverStyleMenu.png")] SilverStyleMenu,
            [LabelAttribute("splash.bmp")] splash,
            [LabelAttribute("SystemUpdate.png")] SystemUpdate,
            [LabelAttribute("Tategu.png")] Tategu,
            [LabelAttribute("Texture.png")] Texture,
            [LabelAttribute("TrashBoxFull.png")] TrashBoxFull,
            [LabelAttribute("TrashBoxNone.png")] TrashBoxNone,
            [LabelAttribute("UnloadImage.bmp")] UnloadImage,
            [LabelAttribute("HouseLibrary.png")] HouseLibrary,
            [LabelAttribute("SEK_IMP_P.png")] SekImpP,
            [LabelAttribute("SEK_NEW.png")] SekNew,
            [LabelAttribute("ID_CAD.png")] ID_CAD,
            [LabelAttribute("ID_SS2.png")] ID_SS2,
            [LabelAttribute("ID_SS2_NEW.png")] ID_SS2_NEW,
            [LabelAttribute("ID_SS2_OPEN.png")] ID_SS2_OPEN,
            [LabelAttribute("ID_MIT.png")] ID_MIT,
            [LabelAttribute("ID_HEAR.png")] ID_HEAR,
            [LabelAttribute("ID_HEAR_NEW.png")] ID_HEAR_NEW,
            [LabelAttribute("ID_HEAR_IN.png")] ID_HEAR_IN,
            [LabelAttribute("ID_HEAR_OPEN.png")] ID_HEAR_OPEN,
            [LabelAttribute("ID_UPDATE.png")] ID_UPDATE,
            [LabelAttribute("ID_UPSOFT.png")] ID_UPSOFT,
            [LabelAttribute("ID_DOWN_PARTS.png")] ID_DOWN_PARTS,
            [LabelAttribute("MiNew.png")] MiNEW,
            [LabelAttribute("Favo.png")] Favo,
            [LabelAttribute("Catalog.png")] Catalog,
            [LabelAttribute("RssNew.png")] RssNew,
            [LabelAttribute("ID_EDIT_MIFORM.png")] MiFEDIT,
            /// <summary>
            /// Incre3 to Incre10 carry no label and are not passed to al, so they only enter
            /// ImageFileList if a NodeSet node element uses them.
            /// </summary>
            Incre3,
            Incre4,
            Incre5,
            Incre6,
            Incre7,
            Incre8,
            Incre9,
            Incre10, 
        }

        /// <summary>
        /// 画像リソースインスタンス
        /// </summary>
        private static Dictionary<ImageResorces, ImageFile> _ImageFileList;
        /// <summary>
        /// 初期化:_ImageFileList(画像ファイルリソース)
        /// </summary>
        private static void InitializeImageFile()
        {
            // Listnum starts at OutResorce (10000) and is shared by the system-node and extension
            // loops, so their generated numbers never overlap each other or the named members.
            int Listnum = OutResorce;

            //インスタンス化
            _ImageFileList = new Dictionary<ImageResorces, ImageFile>();
            //ALTAリソースの追加
            al(ImageResorces.AquaStyle, null, false, false, false, 1, 1);//AquaStyle
            // Arguments after the enum value are imgkey, existshow, trans, scaling, width and
            // height. Every call passes a null key, so each key becomes the enum name. The style
            // images pass existshow false and yield null when their file is missing.
            al(ImageResorces.AquaStyleMenu, null, false, false, false, 1, 1);//AquaStyleMenu
            al(ImageResorces.Back, null, true, false, false, 1, 1);//Back
            al(ImageResorces.BlackStyle, null, false, false, false, 1, 1);//BlackStyle
            al(ImageResorces.BlackStyleMenu, null, false, false, false, 1, 1);//BlackStyleMenu
            al(ImageResorces.BlueStyle, null, false, false, false, 1, 1);//BlueStyle
            al(ImageResorces.BlueStyleMenu, null, false, false, false, 1, 1);//BlueStyleMenu
            al(ImageResorces.File, null, true, false, false, 1, 1);//File
            al(ImageResorces.FolderClose, null, true, false, false, 1, 1);//FolderClose
            al(ImageResorces.FolderOpen, null, true, false, false, 1, 1);//FolderOpen
            // The Trans* entries pass trans true, so their Image is built with ArufaTrans from the
            // same file as their plain counterpart.
            al(ImageResorces.TransFolderClose, null, true, true, false, 1, 1);//TransFolderClose
            al(ImageResorces.TransFolderOpen, null, true, true, false, 1, 1);//TransFolderOpen
            al(ImageResorces.Forward, null, true, false, false, 1, 1);//Forward
            al(ImageResorces.GoUp, null, true, false, false, 1, 1);//GoUp
            al(ImageResorces.History, null, true, false, false, 1, 1);//History
            al(ImageResorces.Infomation, null, false, false, false, 1, 1);//Infomation
            al(ImageResorces.InfomationOnMouse, null, false, false, false, 1, 1);//InfomationOnMouse
            al(ImageResorces.KenzaiDownload, null, true, false, false, 1, 1);//KenzaiDownload
            al(ImageResorces.logo, null, true, false, false, 1, 1);//logo
            al(ImageResorces.NewMake, null, true, false, false, 1, 1);//NewMake
            al(ImageResorces.NowMaking, null, true, false, false, 1, 1);//NowMaking
            al(ImageResorces.OpenCAD, null, true, false, false, 1, 1);//OpenCAD
            al(ImageResorces.OpenFile, null, true, false, false, 1, 1);//OpenFile
            al(ImageResorces.PlanCopy, null, true, false, false, 1, 1);//PlanCopy
            al(ImageResorces.PlanFile, null, true, false, false, 1, 1);//PlanFile
            al(ImageResorces.TransPlanFile, null, true, true, false, 1, 1);//TransPlanFile
            al(ImageResorces.PlanFolder, null, true, false, false, 1, 1);//PlanFolder
            al(ImageResorces.TransPlanFolder, null, true, true, false, 1, 1);//TransPlanFolder
            al(ImageResorces.RealFolderClose, null, true, false, false, 1, 1);//RealFolderClose
            al(ImageResorces.RealFolderCloseOut, null, true, false, false, 1, 1);//RealFolderCloseOut
            al(ImageResorces.RealFolderCloseOutOther, null, true, false, false, 1, 1);//RealFolderCloseOutOther
            al(ImageResorces.RealFolderOpen, null, true, false, false, 1, 1);//RealFolderOpen
            al(ImageResorces.RealFolderOpenout, null, true, false, false, 1, 1);//RealFolderOpenout
            al(ImageResorces.RealFolderOpenoutOther, null, true, false, false, 1, 1);//RealFolderOpenoutOther
            al(ImageResorces.Serch, null, true, false, false, 1, 1);//Serch
            al(ImageResorces.HouseLibrary, null, true, false, false, 1, 1);//HouseLibrary
            al(ImageResorces.SekImpP, null, true, false, false, 1, 1);//SEK_IMP_P
            al(ImageResorces.SekNew, null, true, false, false, 1, 1);//SEK_NEW
            al(ImageResorces.Share, null, true, false, false, 1, 1);//Share
            al(ImageResorces.ShareUnconnect, null, true, false, false, 1, 1);//ShareUnconnect
            al(ImageResorces.SilverStyle, null, false, false, false, 1, 1);//SilverStyle
            al(ImageResorces.SilverStyleMenu, null, false, false, false, 1, 1);//SilverStyleMenu
            // splash, like Infomation and the style images, gets null instead of the NowMaking
            // placeholder when its file is absent.
            al(ImageResorces.splash, null, false, false, false, 1, 1);//splash
            al(ImageResorces.SystemUpdate, null, true, false, false, 1, 1);//SystemUpdate
            al(ImageResorces.TrashBoxFull, null, true, false, false, 1, 1);//TrashBoxFull
            al(ImageResorces.TrashBoxNone, null, true, false, false, 1, 1);//TrashBoxNone
            al(ImageResorces.UnloadImage, null, true, false, false, 1, 1);//UnloadImage
            al(ImageResorces.RssNew, null, true, false, false, 1, 1);//RssNew
            al(ImageResorces.MiNEW, null, true, false, false, 1, 1);//ID_MIFORM_NEW
            al(ImageResorces.MiFEDIT, null, true, false, false, 1, 1);//ID_MIFORM_EDIT
            al(ImageResorces.ID_CAD, null, true, false, false, 1, 1);//ID_CAD
            al(ImageResorces.ID_SS2, null, true, false, false, 1, 1);//ID_SS2
            al(ImageResorces.ID_SS2_NEW, null, true, false, false, 1, 1);//ID_SS2_NEW
            al(ImageResorces.ID_SS2_OPEN, null, true, false, false, 1, 1);//ID_SS2_OPEN
            al(ImageResorces.ID_MIT, null, true, false, false, 1, 1);//ID_MIT
            al(ImageResorces.ID_HEAR, null, true, false, false, 1, 1);//ID_HEAR
            al(ImageResorces.ID_HEAR_NEW, null, true, false, false, 1, 1);//ID_HEAR_NEW
            al(ImageResorces.ID_HEAR_OPEN, null, true, false, false, 1, 1);//ID_HEAR_OPEN
            al(ImageResorces.ID_UPDATE, null, true, false, false, 1, 1);//ID_UPDATE
            al(ImageResorces.ID_UPSOFT, null, true, false, false, 1, 1);//ID_UPSOFT
            al(ImageResorces.ID_DOWN_PARTS, null, true, false, false, 1, 1);//ID_DOWN_PARTS
            // NodeSet entries are added after the fixed ones. Dictionary.Add throws on a duplicate
            // key, so a node reusing an enum value already added through al would stop the build.
            NodeSet nst = NodeSet.Instance;
            //ノード
            foreach (NodeSet.NodeElement node in nst.NodeElements)
            {
                // Node entries use the constructor defaults, so their key is the enum name of
                // node.ImageResorce and missing files show the placeholder.
                _ImageFileList.Add(node.ImageResorce, new ImageFile(node.ImageResorce, node.ImageFile));
                //システムノード
                if (node.SystemElements != null)
                {
                    foreach (NodeSet.SystemElement sele in node.SystemElements)
                    {
                        // Writes the generated number back into the NodeSet system element so
                        // later code can look its image up through sele.ImageResorce. This
                        // assignment compiles only because SystemElement is a reference type.
                        // Example: two system elements across all nodes get 10000 and 10001.
                        sele.ImageResorce = (ImageResorces)Listnum;
                        _ImageFileList.Add(sele.ImageResorce, new ImageFile(sele.ImageResorce, sele.ImageFile, sele.ImageKey));
                        Listnum++;
                    }
                }
            }
            //拡張子
            foreach (NodeSet.ExtentionElement ele in nst.ExtentionElements)
            {
                // Extension entries are keyed by number, but their ImageKey is the extension
                // string. The number is not stored back, so lookups go through that key; after two
                // system elements, three extensions would get 10002, 10003 and 10004.
                _ImageFileList.Add((ImageResorces)Listnum, new ImageFile((ImageResorces)Listnum, ele.ImageFile, ele.Extention));
                Listnum++;
            }
        }

        /// <summary>
        /// 画像ファイルリソースの追加
        /// </summary>
        internal static void al(ImageResorces imgres, string imgkey, bool existshow, bool trans = false, bool scaling = false, int width = 1, int height = 1)
        {
            // Takes the file name from the enum member's label, for example Back gives "Back.png".
            // It requires _ImageFileList to exist already, which only InitializeImageFile
            // guarantees.
            _ImageFileList.Add(imgres, new ImageFile(imgres, LabelAttribute.GetLabel(imgres), imgkey, existshow, trans, scaling, width, height));
        }

        /// <summary>
        /// 画像リソースファイル
        /// </summary>
        public static Dictionary<ImageResorces, ImageFile> ImageFileList { get { if (_ImageFileList == null) InitializeImageFile(); return _ImageFileList; } }

        /// <summary>
        /// 画像キー
        /// </summary>
        public enum ImageKeys
        {
            //代替情報
            Folder = 0,
            /// <summary>
            /// Folder is 0, so the members count up as Plans 1, Parts 2 and on to Catalog 6, then
            /// Incre3 7 through Incre10 14.
            /// </summary>
            Plans,
            Parts,
            Tategu,
            Texture,
            Favorites,
            Catalog,
            Incre3,
            Incre4,
            Incre5,
            Incre6,
            Incre7,
            Incre8,
            Incre9,
            Incre10,
            //リソース情報
            TrashBoxFull = 99,
            /// <summary>
            /// Members after TrashBoxNone count on from 100: PC 101, PlanFile 104, PlanFolder 106,
            /// PartsFolder 107 and on to Incre10Folder 119, then ShareUnconnect 120 and NormalFile
            /// 121.
            /// </summary>
            TrashBoxNone = 100,
            PC,
            Share,
            Network,
            PlanFile,
            RealFolder,
            PlanFolder,
            PartsFolder,
            TateguFolder,
            TextureFolder,
            FavoritesFolder,
            CatalogFolder,
            Incre3Folder,
            Incre4Folder,
            Incre5Folder,
            Incre6Folder,
            Incre7Folder,
            Incre8Folder,
            Incre9Folder,
            Incre10Folder,
            //条件
            ShareUnconnect,
            NormalFile
        }

        /// <summary>
        /// Holds the four image keys a tree or list item uses: normal, selected, and the
        /// transparent forms of both.
        /// </summary>
        public struct ImageStruct
        {
            public ImageKeys Key;
            public string ImageKey;
            public string SelectedImageKey;
            public string TransImageKey;
            public string TransSelectedImageKey;
            public ImageStruct(ImageKeys key, string[] value)
            {
                this.Key = key;
                // The value array needs at least two entries, or indexing throws
                // IndexOutOfRangeException.
                this.ImageKey = value[0];
                this.SelectedImageKey = value[1];
                // With only two entries, the transparent keys fall back to the normal ones, for
                // example {"Share","Share"} gives "Share" for all four keys.
                this.TransImageKey = value.Length > 2 ?value[2] : this.ImageKey;
                this.TransSelectedImageKey = value.Length > 3 ? value[3] : this.SelectedImageKey;
            }
        }
        

        /// <summary>
        /// 画像キーインスタンス
        /// </summary>
        private static Dictionary<ImageKeys, ImageStruct> _ImageKeyList;
        /// <summary>
        /// 初期化:_ImageKeyList(画像キー)
        /// </summary>
        private static void InitializeImageKey()
        {
            //インスタンス化
            _ImageKeyList = new Dictionary<ImageKeys, ImageStruct>();
            //特殊リソースの追加
            Action<ImageKeys, string[]> al = (key, keyname) => { _ImageKeyList.Add(key, new ImageStruct(key, keyname)); };
            // The local Action named al hides the static al method inside this method; it builds
            // an ImageStruct from the array. Every ImageKeys member is added here exactly once (38
            // entries), so lookups by any member succeed. Folder gets four keys, so it switches to
            // TransFolderClose and TransFolderOpen when transparent.
            al(ImageKeys.Folder, new string[] { "FolderClose", "FolderOpen", "TransFolderClose", "TransFolderOpen" });//Folder
            al(ImageKeys.TrashBoxNone, new string[] { "TrashBoxNone", "TrashBoxNone" });//TrashBoxNone
            al(ImageKeys.TrashBoxFull, new string[] { "TrashBoxFull", "TrashBoxFull" });//TrashBoxFull
            al(ImageKeys.Share, new string[] { "Share", "Share" });//Share
            al(ImageKeys.Network, new string[] { "Network", "Network" });//Network
            al(ImageKeys.PlanFile, new string[] { "PlanFile", "PlanFile", "TransPlanFile", "TransPlanFile" });//PlanFile
            al(ImageKeys.RealFolder, new string[] { "RealFolderClose", "RealFolderOpen" });//RealFolder
            al(ImageKeys.PlanFolder, new string[] { "PlanFolder", "PlanFolder", "TransPlanFolder", "TransPlanFolder" });//PlanFolder
            al(ImageKeys.ShareUnconnect, new string[] { "ShareUnconnect", "ShareUnconnect" });//ShareUnconnect
            al(ImageKeys.NormalFile, new string[] { "File", "File" });//NormalFile
            al(ImageKeys.PC, new string[] { "PC", "PC" });//PC
            // Plans reuses the "PC" image keys rather than a key of its own.
            al(ImageKeys.Plans, new string[] { "PC", "PC" });//Plans
            al(ImageKeys.Parts, new string[] { "Parts", "Parts" });//Parts
            al(ImageKeys.PartsFolder, new string[] { "Parts", "Parts" });//PartsFolder
            al(ImageKeys.Tategu, new string[] { "Tategu", "Tategu" });//Tategu
            al(ImageKeys.TateguFolder, new string[] { "Tategu", "Tategu" });//TateguFolder
            al(ImageKeys.Texture, new string[] { "Texture", "Texture" });//Texture
            al(ImageKeys.TextureFolder, new string[] { "Texture", "Texture" });//TextureFolder
            al(ImageKeys.Favorites, new string[] { "Favo", "Favo" });//Favorites
            al(ImageKeys.FavoritesFolder, new string[] { "Favo", "Favo" });//FavoritesFolder
            al(ImageKeys.Catalog, new string[] { "Catalog", "Catalog" });//Catalog
            al(ImageKeys.CatalogFolder, new string[] { "Catalog", "Catalog" });//CatalogFolder
            al(ImageKeys.Incre3, new string[] { "Incre3", "Incre3" });//Incre3
            al(ImageKeys.Incre3Folder, new string[] { "Incre3", "Incre3" });//Incre3Folder
            al(ImageKeys.Incre4, new string[] { "Incre4", "Incre4" });//Incre4
            al(ImageKeys.Incre4Folder, new string[] { "Incre4", "Incre4" });//Incre4Folder
            al(ImageKeys.Incre5, new string[] { "Incre5", "Incre5" });//Incre5
            al(ImageKeys.Incre5Folder, new string[] { "Incre5", "Incre5" });//Incre5Folder
            al(ImageKeys.Incre6, new string[] { "Incre6", "Incre6" });//Incre6
            al(ImageKeys.Incre6Folder, new string[] { "Incre6", "Incre6" });//Incre6Folder
            al(ImageKeys.Incre7, new string[] { "Incre7", "Incre7" });//Incre7
            al(ImageKeys.Incre7Folder, new string[] { "Incre7", "Incre7" });//Incre7Folder
            al(ImageKeys.Incre8, new string[] { "Incre8", "Incre8" });//Incre8
            al(ImageKeys.Incre8Folder, new string[] { "Incre8", "Incre8" });//Incre8Folder
            al(ImageKeys.Incre9, new string[] { "Incre9", "Incre9" });//Incre9
            al(ImageKeys.Incre9Folder, new string[] { "Incre9", "Incre9" });//Incre9Folder
            al(ImageKeys.Incre10, new string[] { "Incre10", "Incre10" });//Incre10
            al(ImageKeys.Incre10Folder, new string[] { "Incre10", "Incre10" });//Incre10Folder
        }

        /// <summary>
        /// 画像キーコレクション
        /// </summary>
        public static Dictionary<ImageKeys, ImageStruct> ImageKeyList { get { if (_ImageKeyList == null) InitializeImageKey(); return _ImageKeyList; } }

        /// <summary>
        /// リストのサブアイテム名の取得
        /// </summary>
        /// <param name="kind">ノードアイテム番号＝ノード種類</param>
        /// <param name="itemtype">アイテム種類</param>
        /// <returns></returns>
        public static string ListSubitemName(int kind, int itemtype)
        {
            // Stays empty unless itemtype is 0 or lies in 106 to 119, so any other type yields "".
            string name = "";
            // The node element is fetched by kind before itemtype is checked, so this lookup runs
            // even when the result stays empty.
            NodeSet.NodeElement nst = NodeSet.Instance.GetNodeElement(kind);
            switch (itemtype)
            {
                case 0://フォルダ
                    name = nst.NodeName + "フォルダ";
                    break;
                // Every value from 106 to 119 falls through to one label, for example itemtype 110
                // gives the node's NodeName followed by "ファイル".
                case 106://PlanFile
                case 107://PartsFile
                case 108://TateguFile
                case 109://TextureFile
                case 110://FavoritesFile
                case 111://CatalogFile
                case 112://Incre3File
                case 113://Incre4File
                case 114://Incre5File
                case 115://Incre6File
                case 116://Incre7File
                case 117://Incre8File
                case 118://Incre9File
                case 119://Incre10File
                    name = nst.NodeName + "ファイル";
                    break;
            }
            return name;
        }
        /// <summary>
        /// アイテムタイプのチェック:ファイルのみ
        /// </summary>
        /// <param name="itemtype"></param>
        /// <returns></returns>
        public static bool ItemTypeCheck(int itemtype)
        {
            // Returns true exactly for 106 to 119, the same range that ListSubitemName labels as
            // files, for example 105 gives false, 119 true and 120 false.
            if (itemtype == 106)//PlanFile
            {
                return true;
            }
            if (itemtype == 107)//PartsFile
            {
                return true;
            }
            if (itemtype == 108)//TateguFile
            {
                return true;
            }
            if (itemtype == 109) //TextureFile
            {
                return true;
            }
            if (itemtype == 110) //FavoritesFile
            {
                return true;
            }
            if (itemtype == 111) //CatalogFile
            {
                return true;
            }
            if (itemtype == 112) //Incre3File
            {
                return true;
            }
            if (itemtype == 113) //Incre4File
            {
                return true;
            }
            if (itemtype == 114) //Incre5File
            {
                return true;
            }
            if (itemtype == 115) //Incre6File
            {
                return true;
            }
            if (itemtype == 116) //Incre7File
            {
                return true;
            }
            if (itemtype == 117) //Incre8File
            {
                return true;
            }
            if (itemtype == 118) //Incre9File
            {
                return true;
            }
            if (itemtype == 119) //Incre10File
            {
                return true;
            }
            // Any value outside 106 to 119, including 0 for folders and negative numbers, ends
            // here as false.
            return false;
        }
    }
}
