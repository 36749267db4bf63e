/*
 * Maps an installed product's folders and files to paths under one shared root, and reads install
 * locations and versions of several products from the machine's uninstall registry entries.
 * GetPath turns an EN value into a relative path by joining the Label names of its parent entries
 * and then its own. GetFullPath puts the static Root in front, and the ini-file properties build
 * on GetFullPath. Root starts from RegSet.InstallPath and is shared by all callers, so setting it,
 * directly or through the string constructor, changes every path computed afterwards. Registry
 * values are read again on each property access and never cached.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using Selveno.Talraro.Common.ExAttribute;
using Selveno.Talraro.Common.Win32;

namespace Selveno.Talraro.Common.GALTENIX
{
    /// <summary>
    /// Every member shown apart from the constructors is static, so paths never depend on which
    /// instance is used.
    /// </summary>
    public class SystemStruct : CustomLabel
    {
        /// <summary>
        /// Passes the current Root, so the shared Root stays as it is.
        /// </summary>
        public SystemStruct() : this(Root)
        {

        }
        /// <summary>
        /// Assigns the shared static Root, not a per-instance field, so constructing one object
        /// with another root redirects GetFullPath and the ini-file properties for the whole
        /// process.
        /// </summary>
        public SystemStruct(string root)
        {
            Root = root;
        }
        /// <summary>
        /// Reads InstallLocation from
        /// HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\&lt;product&gt; in the 32-bit
        /// registry view, so on 64-bit Windows the WOW6432Node branch is read. Path.Combine here
        /// only joins the key name and the product code with a backslash.
        /// </summary>
        static string GetInstallPath(string product) => ExRegistry.LocalMachineGetValue(Path.Combine("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", product), "InstallLocation", RegistryView.Registry32);
        /// <summary>
        /// The Obsolete attribute, given only a message, makes callers get a compiler warning, not
        /// an error, and points them to REVO_InstallPath.
        /// </summary>
        [Obsolete("旧ALTAの製品コードです。Revoの場合は、REVO_InstallPathを使用してください。")]
        public static string GALTENIX_InstallPath => GetInstallPath("{F29D8A5F-FDD1-4C29-94CE-9DB2529BA33C}");
        /// <summary>
        /// Each of these properties does a fresh registry read on every access. A product that is
        /// not installed yields whatever LocalMachineGetValue returns for a missing key.
        /// </summary>
        public static string REVO_InstallPath => GetInstallPath("{36304C7D-8923-445C-8B86-F8C71EABD78D}");
        public static string AIM_InstallPath => GetInstallPath("{4B2DEA42-770E-4004-940B-99CE28377B9C}");
        public static string ANY_InstallPath => GetInstallPath("{D40B144E-3195-41B3-951C-C9A7F75AED40}");
        public static string BMATE_InstallPath => GetInstallPath("{9F509727-A27E-437B-9483-4C1D60C4A60C}");
        public static string NAC_InstallPath => GetInstallPath("{84211C63-1EF5-4BB2-937A-7F28027B4CD9}");
        public static string YESS_InstallPath => GetInstallPath("{6029B9B4-76D8-4290-B168-A2A329CF36ED}");
        public static string KZCAD_InstallPath => GetInstallPath("{39576E6F-8203-4F6B-80DB-80258F80BED2}");
        /// <summary>
        /// Uses the same uninstall key as GetInstallPath but reads the DisplayVersion value instead
        /// of InstallLocation.
        /// </summary>
        private static string getVersion(string product) => ExRegistry.LocalMachineGetValue(Path.Combine("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", product), "DisplayVersion", RegistryView.Registry32);
        [Obsolete("旧ALTAの製品コードです。Revoの場合は、REVO_Versionを使用してください。")]
        public static string GALTENIX_Version => getVersion("{F29D8A5F-FDD1-4C29-94CE-9DB2529BA33C}");
        public static string REVO_Version => getVersion("{36304C7D-8923-445C-8B86-F8C71EABD78D}");
        public static string AIM_Version => getVersion("{4B2DEA42-770E-4004-940B-99CE28377B9C}");
        public static string ANY_Version => getVersion("{D40B144E-3195-41B3-951C-C9A7F75AED40}");
        public static string BMATE_Version => getVersion("{9F509727-A27E-437B-9483-4C1D60C4A60C}");
        public static string NAC_Version => getVersion("{84211C63-1EF5-4BB2-937A-7F28027B4CD9}");
        public static string YESS_Version => getVersion("{6029B9B4-76D8-4290-B168-A2A329CF36ED}");
        /// <summary>
        /// Unlike the product lookups, this uses RegistryView.Default, which is the view matching
        /// the bitness of the running process, and reads from the Windows NT CurrentVersion key.
        /// </summary>
        public static string ProductId() => ExRegistry.LocalMachineGetValue("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ProductId", RegistryView.Default);
        
        /// <summary>
        /// Each member's Label gives the folder or file name that GetPath uses, while its parent
        /// folders are decided in GetPath's switch. Non, InstallPath, fAppInfo and fCCadINI carry
        /// no Label. These four, plus 建具 and fregValue, have no case in GetPath, so GetPath returns
        /// an empty string for them and GetFullPath returns just Root.
        /// </summary>
        public enum EN
        {
            Non,
            [Label("Bin")]
            Bin,
            [Label("Bin64")]
            Bin64,
            [Label("AutoPersModule")]
            AutoPersModule,
            [Label("SELVENOResources")]
            SELVENOResources,
            [Label("MiGaltenix")]
            MiGaltenix,
            [Label("MiForms")]
            MiForms,
            [Label("PriceMasters")]
            PriceMasters,
            [Label("MiBooks")]
            MiBooks,
            [Label("MiSamples")]
            MiSamples,
            [Label("PartsConv")]
            PartsConv,
            [Label("PBoards")]
            PBoards,
            [Label("relief")]
            relief,
            [Label("sg2")]
            sg2,
            [Label("Resources")]
            Resources,
            [Label("SvGaltenix")]
            SvGaltenix,
            [Label("ScGaltenix")]
            ScGaltenix,
            [Label("Sv4Galtenix64")]
            Sv4Galtenix64,
            [Label("UpdateHasp")]
            UpdateHasp,
            [Label("clip")]
            clip,
            [Label("hearing_temp")]
            hearing_temp,
            [Label("manual")]
            manual,
            [Label("master")]
            master,
            [Label("autozip")]
            autozip,
            [Label("background")]
            background,
            [Label("background_RC")]
            background_RC,
            /// <summary>
            /// component is still mapped to master\component by GetPath. The Obsolete flag only
            /// warns code that names it.
            /// </summary>
            [Label("component"), Obsolete("廃止されました")]
            component,
            [Label("Contents")]
            Contents,
            [Label("default_material")]
            default_material,
            [Label("DigitalSketch")]
            DigitalSketch,
            [Label("elem")]
            elem,
            /// <summary>
            /// 建具 has no case of its own in GetPath. It only serves as the middle folder of IppanH,
            /// ShosaiH, Osamari and Kana, e.g. master\elem\建具\Kana.
            /// </summary>
            [Label("建具")]
            建具,
            [Label("IppanH")]
            IppanH,
            [Label("ShosaiH")]
            ShosaiH,
            [Label("Osamari")]
            Osamari,
            [Label("Kana")]
            Kana,
            [Label("evacuate")]
            evacuate,
            [Label("favorites")]
            favorites,
            [Label("genCurtain")]
            genCurtain,
            [Label("genElem")]
            genElem,
            [Label("genExte")]
            genExte,
            [Label("genExteA")]
            genExteA,
            [Label("genLight")]
            genLight,
            [Label("genRender")]
            genRender,
            [Label("GUID")]
            GUID,
            /// <summary>
            /// DATASTATION_VER2のGUIDフォルダ
            /// </summary>
            [Label("GuidV2")]
            GuidV2,
            [Label("handImage")]
            handImage,
            [Label("hatching")]
            hatching,
            [Label("hearing")]
            hearing,
            [Label("heimen")]
            heimen,
            [Label("houki")]
            houki,
            [Label("icon")]
            icon,
            [Label("layout")]
            layout,
            [Label("layoutUnit")]
            layoutUnit,
            [Label("manage")]
            manage,
            [Label("memo")]
            memo,
            /// <summary>
            /// The Label's capital O differs from the member name, and paths use the Label, e.g.
            /// master\icon\OverLay.
            /// </summary>
            [Label("OverLay")]
            overLay,
            [Label("partMaterial")]
            partMaterial,
            [Label("property")]
            property,
            [Label("raytraceRegist")]
            raytraceRegist,
            [Label("renderRegist")]
            renderRegist,
            [Label("stock")]
            stock,
            [Label("tatekeitai")]
            tatekeitai,
            [Label("template")]
            template,
            [Label("zumen")]
            zumen,
            [Label("仕上表")]
            仕上表,
            [Label("temp")]
            temp,
            [Label("tools")]
            tools,
            [Label("建築V変換ツール")]
            建築V変換ツール,
            [Label("GaltenixEnvChecker")]
            GaltenixEnvChecker,
            /// <summary>
            /// An identifier can't hold a hyphen, so the member name drops it while the Label keeps
            /// the folder name VR-mini環境設定.
            /// </summary>
            [Label("VR-mini環境設定")]
            VRmini環境設定,
            [Label("VR")]
            VR,
            [Label("VR-mini")]
            VRmini,
            InstallPath,
            fAppInfo,
            fCCadINI,
            [Label("ccad.ini__#SELVENO#")]
            fCCadIniExt,
            [Label("CStart.exe")]
            fCStart,
            /// <summary>
            /// fCad, fCadSG2 and fCad64 share the file name CCad.exe. GetPath places them under
            /// Bin, Bin\relief\sg2 and Bin64 respectively.
            /// </summary>
            [Label("CCad.exe")]
            fCad,
            [Label("CCad.exe")]
            fCadSG2,
            [Label("CCad.exe")]
            fCad64,
            [Label("GALTENIX.ico")]
            fico,
            /// <summary>
            /// fCCadViveBase and fCCadVive share the name CCadVive.ini. The first resolves to
            /// tools\VR-mini環境設定\CCadVive.ini, the second to Bin\CCadVive.ini.
            /// </summary>
            [Label("CCadVive.ini")]
            fCCadViveBase,
            [Label("CCadVive.ini")]
            fCCadVive,
            [Label("DSTART.exe")]
            fDSTART,
            [Label("GbCad.exe")]
            fGbCad,
            [Label("regValue.dat")]
            fregValue,
            [Label("StageCAD.exe")]
            fStageCAD,
            [Label("SvCad.exe")]
            fSvCad,
            [Label("PartsDownload.xml")]
            fPartsDownload,
            [Label("parts.db")]
            fPartsDB,
            [Label("favo.db")]
            fFavoDB,
            [Label("SysDlvToGaltenix.exe")]
            fSysDlvToGaltenix,
            [Label("DStation.db")]
            fDStationDB,
            [Label("DMerge.db")]
            fDMergeDB,
            [Label("IconOverLay.clk")]
            fIconOverLay,
        }
        /// <summary>
        /// Kinds of the cart folders (wk_cart.Kind): DirFavor is that of the favourites, 5.
        /// </summary>
        public enum SMC
        {
            DirFavor = 5,
        }
        /// <summary>
        /// A new FileInfo is built from the running executable's path on every access.
        /// </summary>
        public static FileInfo AppInfo => new FileInfo(Application.ExecutablePath);

        /// <summary>
        /// This file sits beside the running executable, so unlike the properties below it ignores
        /// Root.
        /// </summary>
        public static string CCadINI => Path.Combine(AppInfo.DirectoryName, "ccad.ini");
        public static string CCadINIExtention => GetFullPath(EN.fCCadIniExt);
        public static string CCadINI32 => Path.Combine(GetFullPath(EN.Bin), "ccad.ini");
        /// <summary>
        /// With Root set to C:\X this gives C:\X\Bin\relief\sg2\ccad.ini, because GetPath nests sg2
        /// inside relief.
        /// </summary>
        public static string CCadINISG2 => Path.Combine(GetFullPath(EN.sg2), "ccad.ini");
        public static string CCadINI64 => Path.Combine(GetFullPath(EN.Bin64), "ccad.ini");

        /// <summary>
        /// Returns a path relative to Root, built only from Label names. getLabel gives the entry
        /// alone, and getRootLabel, getRootLabel2 and getRootLabel3 put one, two or three ancestor
        /// labels in front, outermost first. Trace: fIconOverLay goes to getRootLabel3(master,
        /// icon, overLay) and gives master\icon\OverLay\IconOverLay.clk.
        /// </summary>
        public static string GetPath(EN folder)
        {
            Func<string> getLabel = () => LabelAttribute.GetLabel(folder);
            Func<EN, string> getRootLabel = (en) => Path.Combine(LabelAttribute.GetLabel(en), LabelAttribute.GetLabel(folder));
            Func<EN, EN, string> getRootLabel2 = (en, en2) => Path.Combine(LabelAttribute.GetLabel(en), LabelAttribute.GetLabel(en2), LabelAttribute.GetLabel(folder));
            Func<EN, EN, EN, string> getRootLabel3 = (en, en2, en3) => Path.Combine(LabelAttribute.GetLabel(en), LabelAttribute.GetLabel(en2), LabelAttribute.GetLabel(en3), LabelAttribute.GetLabel(folder));
            switch (folder)
            {
                // Bin and Bin64 sit side by side directly under Root.
                case EN.Bin: return getLabel();
                case EN.Bin64: return getLabel();
                case EN.AutoPersModule: return getRootLabel(EN.Bin);
                case EN.SELVENOResources: return getRootLabel(EN.Bin);
                case EN.MiGaltenix: return getRootLabel(EN.Bin);
                case EN.MiForms: return getRootLabel2(EN.Bin, EN.MiGaltenix);
                case EN.PriceMasters: return getRootLabel2(EN.Bin, EN.MiGaltenix);
                case EN.MiBooks: return getRootLabel2(EN.Bin, EN.MiGaltenix);
                case EN.MiSamples: return getRootLabel2(EN.Bin, EN.MiGaltenix);
                case EN.PartsConv: return getRootLabel(EN.Bin);
                case EN.PBoards: return getRootLabel(EN.Bin);
                case EN.relief: return getRootLabel(EN.Bin);
                // sg2 lives inside relief, giving Bin\relief\sg2, and both CCadINISG2 and fCadSG2
                // build on this result.
                case EN.sg2: return getRootLabel2(EN.Bin, EN.relief);
                case EN.Resources: return getRootLabel(EN.Bin);
                case EN.ScGaltenix: return getRootLabel(EN.Bin);
                case EN.Sv4Galtenix64: return getRootLabel(EN.Bin);
                case EN.SvGaltenix: return getRootLabel(EN.Bin);
                case EN.UpdateHasp: return getRootLabel(EN.Bin);
                case EN.clip: return getLabel();
                case EN.hearing_temp: return getLabel();
                case EN.manual: return getLabel();
                case EN.master: return getLabel();
                // Every master child below is one level deep, e.g. master\autozip, unless its case
                // names further ancestors.
                case EN.autozip: return getRootLabel(EN.master);
                case EN.background: return getRootLabel(EN.master);
                case EN.background_RC: return getRootLabel(EN.master);
                case EN.component: return getRootLabel(EN.master);
                case EN.Contents: return getRootLabel(EN.master);
                case EN.default_material: return getRootLabel(EN.master);
                case EN.DigitalSketch: return getRootLabel(EN.master);
                case EN.elem: return getRootLabel(EN.master);
                case EN.ShosaiH: return getRootLabel3(EN.master, EN.elem, EN.建具);
                case EN.Osamari: return getRootLabel3(EN.master, EN.elem, EN.建具);
                case EN.Kana: return getRootLabel3(EN.master, EN.elem, EN.建具);
                case EN.IppanH: return getRootLabel3(EN.master, EN.elem, EN.建具);
                case EN.evacuate: return getRootLabel(EN.master);
                case EN.favorites: return getRootLabel(EN.master);
                case EN.genCurtain: return getRootLabel(EN.master);
                case EN.genElem: return getRootLabel(EN.master);
                case EN.genExte: return getRootLabel(EN.master);
                case EN.genExteA: return getRootLabel(EN.master);
                case EN.genLight: return getRootLabel(EN.master);
                case EN.genRender: return getRootLabel(EN.master);
                case EN.GUID: return getRootLabel(EN.master);
                case EN.GuidV2: return getRootLabel(EN.master);
                case EN.handImage: return getRootLabel(EN.master);
                case EN.hatching: return getRootLabel(EN.master);
                case EN.hearing: return getRootLabel(EN.master);
                case EN.heimen: return getRootLabel(EN.master);
                case EN.houki: return getRootLabel(EN.master);
                case EN.icon: return getRootLabel(EN.master);
                // overLay nests under icon, and fIconOverLay in turn nests under overLay.
                case EN.overLay: return getRootLabel2(EN.master, EN.icon);
                case EN.layout: return getRootLabel(EN.master);
                case EN.layoutUnit: return getRootLabel(EN.master);
                case EN.manage: return getRootLabel(EN.master);
                case EN.memo: return getRootLabel(EN.master);
                case EN.partMaterial: return getRootLabel(EN.master);
                case EN.property: return getRootLabel(EN.master);
                case EN.raytraceRegist: return getRootLabel(EN.master);
                case EN.renderRegist: return getRootLabel(EN.master);
                case EN.stock: return getRootLabel(EN.master);
                case EN.tatekeitai: return getRootLabel(EN.master);
                case EN.template: return getRootLabel(EN.master);
                case EN.zumen: return getRootLabel(EN.master);
                case EN.仕上表: return getRootLabel(EN.master);
                case EN.temp: return getLabel();
                case EN.tools: return getLabel();
                case EN.建築V変換ツール: return getRootLabel(EN.tools);
                case EN.GaltenixEnvChecker: return getRootLabel(EN.tools);
                case EN.VRmini環境設定: return getRootLabel(EN.tools);
                case EN.VR: return getLabel();
                case EN.VRmini: return getRootLabel(EN.VR);
                case EN.fCCadIniExt: return getRootLabel(EN.Bin);
                case EN.fCStart: return getRootLabel(EN.Bin);
                case EN.fCad: return getRootLabel(EN.Bin);
                // Only this case goes through GetFullPath, so it returns
                // Root\Bin\relief\sg2\CCad.exe rather than a relative path. When Root is rooted,
                // GetFullPath(fCadSG2) still gives that same path, because Path.Combine discards
                // the first part when the second part is rooted.
                case EN.fCadSG2: return Path.Combine(GetFullPath(EN.sg2), LabelAttribute.GetLabel(folder));
                case EN.fCad64: return getRootLabel(EN.Bin64);
                case EN.fico: return getRootLabel(EN.Bin);
                case EN.fCCadViveBase: return getRootLabel2(EN.tools, EN.VRmini環境設定);
                case EN.fCCadVive: return getRootLabel(EN.Bin);
                case EN.fDSTART: return getRootLabel(EN.Bin);
                // Each of these three executables sits in its own Bin subfolder, e.g.
                // Bin\Sv4Galtenix64\SvCad.exe for fSvCad.
                case EN.fGbCad: return getRootLabel2(EN.Bin, EN.SvGaltenix);
                case EN.fStageCAD: return getRootLabel2(EN.Bin, EN.ScGaltenix);
                case EN.fSvCad: return getRootLabel2(EN.Bin, EN.Sv4Galtenix64);
                case EN.fPartsDownload: return getRootLabel(EN.Bin);
                // parts.db, DStation.db and DMerge.db all resolve to master\GUID, not to the
                // GuidV2 folder.
                case EN.fPartsDB: return getRootLabel2(EN.master, EN.GUID);
                case EN.fFavoDB: return getRootLabel2(EN.master, EN.favorites);
                case EN.fSysDlvToGaltenix: return getRootLabel(EN.Bin);
                case EN.fDStationDB: return getRootLabel2(EN.master, EN.GUID);
                case EN.fDMergeDB: return getRootLabel2(EN.master, EN.GUID);
                case EN.fIconOverLay: return getRootLabel3(EN.master, EN.icon, EN.overLay);
            }

            // Reached by any value with no case above, so callers get an empty relative path
            // rather than an exception.
            return string.Empty;
        }
        /// <summary>
        /// Example: with Root set to C:\X, GetFullPath(EN.MiForms) gives C:\X\Bin\MiGaltenix\MiForms.
        /// </summary>
        public static string GetFullPath(EN folder) => Path.Combine(Root, GetPath(folder));

        public static bool AbsolutePath
        {
            set; get;
        } = false;
        /// <summary>
        /// Root is initialised once from RegSet.InstallPath when the type is first used. Every
        /// GetFullPath-based property reads its value at call time, so a later assignment moves all
        /// paths computed after it, while strings obtained earlier keep the old root.
        /// </summary>
        public static string Root
        {
            set; get;
        } = RegSet.InstallPath;
    }
}
