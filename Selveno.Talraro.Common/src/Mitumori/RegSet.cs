using Selveno.Talraro.Common;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.Win32;
using System.IO;

namespace Selveno.Talraro.Common.Mitumori
{
    /// <summary>
    /// リソースファイルとかに定義できない、レジストリキーとかのまとめ
    /// ※基本メソッドじゃなくてプロパティのほうが使用範囲広いかも
    /// </summary>
    public class RegSet
    {

        #region レジストリキー (定数)

        /// <summary> レジストリーのメインｷｰ </summary>
        public const string REG_MitumoriKey = @"VB and VBA Program Settings";
        /// <summary> レジストリーのサブキー </summary>
        public const string REG_MitumoriKeyHiroi = "GaltenixHiroi";
        /// <summary> レジストリーのサブキー </summary>
        public const string REG_MitumoriKeyM = "GaltenixM";
        /// <summary> レジストリーのサブキー </summary>
        public const string REG_MitumoriKeyMF = "GaltenixMF";

        #endregion

        /// <summary> LOCAL_MACHINE\SOFTWARE\GaltenixM </summary>
        public static string LM_KeyM { get { return Path.Combine(GALTENIX.RegSet.GetBaseKey, REG_MitumoriKeyM); } }
        /// <summary> LOCAL_MACHINE\SOFTWARE\GaltenixMF  </summary>
        public static string Mit_LM_KeyMF { get { return Path.Combine(GALTENIX.RegSet.GetBaseKey, REG_MitumoriKeyMF); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings </summary>
        public static string Mit_CurrentUserKey { get { return Path.Combine("software", REG_MitumoriKey); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="CCadIni"/>.CompanyName\<see cref="CCadIni"/>.ProductName </summary>
        public static string Mit_CU_BuckKey { get { return Path.Combine(Mit_CurrentUserKey, Path.Combine(CCadIni.CompanyName, CCadIni.ProductName)); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="CCadIni"/>.CompanyName\<see cref="CCadIni"/>.ProductName\GaltenixM </summary>
        public static string Mit_CU_BuckKeyM { get { return Path.Combine(Mit_CU_BuckKey, REG_MitumoriKeyM); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="CCadIni"/>.CompanyName\<see cref="CCadIni"/>.ProductName\GaltenixMF </summary>
        public static string Mit_CU_BuckKeyMF { get { return Path.Combine(Mit_CU_BuckKey, REG_MitumoriKeyMF); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="CCadIni"/>.CompanyName\<see cref="CCadIni"/>.ProductName\GaltenixHiroi </summary>
        public static string Mit_CU_BuckKeyHiroi { get { return Path.Combine(Mit_CU_BuckKey, REG_MitumoriKeyHiroi); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="Mit_CU_CompanyNameM"/>\<see cref="Mit_CU_ProductNameM"/> </summary>
        public static string Mit_CU_BeforeKey { get { return Mit_CU_CompanyNameM == null || Mit_CU_ProductNameM == null ? null : Path.Combine(Mit_CurrentUserKey, Path.Combine(Mit_CU_CompanyNameM, Mit_CU_ProductNameM)); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="Mit_CU_CompanyNameM"/>\<see cref="Mit_CU_ProductNameM"/>\GaltenixM </summary>
        public static string Mit_CU_BeforeKeyM { get { return Mit_CU_BeforeKey == null ? null : Path.Combine(Mit_CU_BeforeKey, REG_MitumoriKeyM); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="Mit_CU_CompanyNameM"/>\<see cref="Mit_CU_ProductNameM"/>\GaltenixMF </summary>
        public static string Mit_CU_BeforeKeyMF { get { return Mit_CU_BeforeKey == null ? null : Path.Combine(Mit_CU_BeforeKey, REG_MitumoriKeyMF); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="Mit_CU_CompanyNameM"/>\<see cref="Mit_CU_ProductNameM"/>\GaltenixHiroi </summary>
        public static string Mit_CU_BeforeKeyHiroi { get { return Mit_CU_BeforeKey == null ? null : Path.Combine(Mit_CU_BeforeKey, REG_MitumoriKeyHiroi); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="CCadIni"/>.CompanyName\<see cref="CCadIni"/>.ProductName\GaltenixM の Company </summary>
        public static string Mit_CU_BuckCompanyNameM { get { return ExRegistry.CurrentUserGetValue(Mit_CU_BuckKeyM, "Company"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="CCadIni"/>.CompanyName\<see cref="CCadIni"/>.ProductName\GaltenixM の Product </summary>
        public static string Mit_CU_BuckProductNameM { get { return ExRegistry.CurrentUserGetValue(Mit_CU_BuckKeyM, "Product"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="CCadIni"/>.CompanyName\<see cref="CCadIni"/>.ProductName\GaltenixMF の Company </summary>
        public static string Mit_CU_BuckCompanyNameMF { get { return ExRegistry.CurrentUserGetValue(Mit_CU_BuckKeyMF, "Company"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\<see cref="CCadIni"/>.CompanyName\<see cref="CCadIni"/>.ProductName\GaltenixMF の Product </summary>
        public static string Mit_CU_BuckProductNameMF { get { return ExRegistry.CurrentUserGetValue(Mit_CU_BuckKeyMF, "Product"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixM  </summary>
        public static string Mit_CU_KeyM { get { return Path.Combine(Mit_CurrentUserKey, REG_MitumoriKeyM); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixMF  </summary>
        public static string Mit_CU_KeyMF { get { return Path.Combine(Mit_CurrentUserKey, REG_MitumoriKeyMF); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixHiroi </summary>
        public static string Mit_CU_KeyHiroi { get { return Path.Combine(Mit_CurrentUserKey, REG_MitumoriKeyHiroi); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixM の Company </summary>
        public static string Mit_CU_CompanyNameM { get { return ExRegistry.CurrentUserGetValue(Mit_CU_KeyM, @"Company"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixM の Product </summary>
        public static string Mit_CU_ProductNameM { get { return ExRegistry.CurrentUserGetValue(Mit_CU_KeyM, @"Product"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixM の InstallPath </summary>
        public static string Mit_CU_InstallPathM { get { return ExRegistry.CurrentUserGetValue(Mit_CU_KeyM, @"InstallPath"); } }

        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixMF  </summary>
        public static string Mit_CU_CompanyNameMF { get { return ExRegistry.CurrentUserGetValue(Mit_CU_KeyMF, @"Company"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixMF  </summary>
        public static string Mit_CU_ProductNameMF { get { return ExRegistry.CurrentUserGetValue(Mit_CU_KeyMF, @"Product"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\GaltenixMF  </summary>
        public static string Mit_CU_InstallPathMF { get { return ExRegistry.CurrentUserGetValue(Mit_CU_KeyMF, @"InstallPath"); } }
        /// <summary> CURRENT_USER\software\VB and VBA Program Settings\VST7\standard  </summary>
        public static string Mit_CU_ContentsCD
        {
            // Path.Combine joins with the Windows directory separator, so the key path
            // ends in "\VST7", the same backslash form the registry uses; every path built
            // in this class relies on that. The lookup starts at the shared root
            // Mit_CurrentUserKey ("software\VB and VBA Program Settings") rather than under a
            // module subkey or the CCadIni company and product key, so its result does not depend
            // on CCadIni.CompanyName, CCadIni.ProductName or the stored Company and Product
            // values. Like the other getters here, nothing is cached: each access reads the
            // registry again, so a value written while the program runs is seen on the next read.
            get { return ExRegistry.CurrentUserGetValue(Path.Combine(Mit_CurrentUserKey, "VST7"), "standard"); }
        }

    }
}
