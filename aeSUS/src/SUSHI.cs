/*
 * Builds the objects sent to the update service. getHaspInfo copies a string dictionary, keyed by
 * names such as GmGetSystem, into a HaspInfo; numeric fields are parsed with int.Parse and text
 * fields are kept as given. getUserInfo fills a UserInfo with the caller's flag and the system
 * revision. getHaspInfo first stores the dictionary in a static field and getDictionaryValue reads
 * it from there, so lookups work only after getHaspInfo has stored it.
 */
using System.Collections.Generic;
using Selveno.Talraro.Common.GALTENIX;

namespace aeSUS
{
    public static class SUSHI
    {
        /// <summary>
        /// Shared across all calls and threads, it still holds the last dictionary passed to
        /// getHaspInfo after that call returns.
        /// </summary>
        static Dictionary<string, string> m_dicHaspInfo;
        /// <summary>
        /// Returns the stored value for a present key. For an absent key, bInt picks the fallback:
        /// "0", so int.Parse yields 0, or "" for text fields. A null stored dictionary throws on
        /// ContainsKey.
        /// </summary>
        static string getDictionaryValue(string strKey, bool bInt)
        {
            if (m_dicHaspInfo.ContainsKey(strKey)) return m_dicHaspInfo[strKey];
            if (bInt) return "0";
            return "";
        }

        public static SystemUpdateService.HaspInfo getHaspInfo(Dictionary<string, string> dicHI)
        {
            SystemUpdateService.HaspInfo iRetVal = new SystemUpdateService.HaspInfo();
            // This must come before the first getDictionaryValue call below, which reads this
            // field.
            m_dicHaspInfo = dicHI;

            // With "GmGetSystem" mapped to "3", System becomes 3, and with the key absent it
            // becomes 0. A present but non-numeric value, such as "abc" or an empty string, makes
            // int.Parse throw FormatException; nothing here catches it, so no HaspInfo is
            // returned.
            iRetVal.System = int.Parse(getDictionaryValue("GmGetSystem", true));
            // Text fields take the stored string unchanged, and an absent key gives an empty
            // string.
            iRetVal.SystemName = getDictionaryValue("GmGetSystemName", false);
            iRetVal.Edition = int.Parse(getDictionaryValue("GmGetEdition", true));
            iRetVal.EditionName = getDictionaryValue("GmGetEditionName", false);
            iRetVal.CompanyName = getDictionaryValue("GmGetCompanyName", false);
            iRetVal.CopyRight = getDictionaryValue("GmGetCopyRight", false);
            iRetVal.BootMainExe = int.Parse(getDictionaryValue("GmCanBootMainExe", true));
            iRetVal.FinshMainExe = int.Parse(getDictionaryValue("GmFinshMainExe", true));
            iRetVal.IsTrialTime = int.Parse(getDictionaryValue("GmIsTrialTime", true));
            iRetVal.CheckHaspMistake = int.Parse(getDictionaryValue("GmCheckHaspMistake", true));
            iRetVal.SerialNo = getDictionaryValue("GmGetSerialNo", false);
            iRetVal.Save = int.Parse(getDictionaryValue("GmCanSave", true));
            iRetVal.Print = int.Parse(getDictionaryValue("GmCanPrint", true));
            iRetVal.RayTrace = int.Parse(getDictionaryValue("GmCanRayTrace", true));
            iRetVal.Export = int.Parse(getDictionaryValue("GmCanExport", true));
            iRetVal.ExportADX = int.Parse(getDictionaryValue("GmCanExportADX", true));
            iRetVal.ExportCEDXM = int.Parse(getDictionaryValue("GmCanExportCEDXM", true));
            iRetVal.UseFusezu = int.Parse(getDictionaryValue("GmCanUseFusezu", true));
            iRetVal.ExportHiroiInfo = int.Parse(getDictionaryValue("GmCanExportHiroiInfo", true));
            iRetVal.UpdateContaints = int.Parse(getDictionaryValue("GmCanUpdateContaints", true));
            iRetVal.IsVisibleCreateFileToECX = int.Parse(getDictionaryValue("GmIsVisibleCreateFileToECX", true));
            iRetVal.Option = int.Parse(getDictionaryValue("GmGetOption", true));
            iRetVal.Option2 = int.Parse(getDictionaryValue("GmGetOption2", true));
            iRetVal.Option3 = int.Parse(getDictionaryValue("GmGetOption3", true));
            iRetVal.Option4 = int.Parse(getDictionaryValue("GmGetOption4", true));
            // URL and login fields stay plain strings, so whatever text the dictionary holds
            // passes through without any format check.
            iRetVal.UpdatePartsURL = getDictionaryValue("GmGetUpdatePartsURL", false);
            iRetVal.PartsLogin = getDictionaryValue("GmGetPartsLogin", false);
            iRetVal.UpdateParts = int.Parse(getDictionaryValue("GmCanUpdateParts", true));
            iRetVal.UpdateContentsURL = getDictionaryValue("GmGetUpdateContentsURL", false);
            iRetVal.ContentsLogin = getDictionaryValue("GmGetContentsLogin", false);
            iRetVal.ContentsLogout = getDictionaryValue("GmGetContentsLogout", false);
            iRetVal.ContentsDownload = getDictionaryValue("GmGetContentsDownload", false);
            iRetVal.ContentsList = getDictionaryValue("GmGetContentsList", false);
            iRetVal.ContentsBuzaiList = getDictionaryValue("GmGetContentsBuzaiList", false);
            iRetVal.DownloadSiteURL = getDictionaryValue("GmGetDownloadSiteURL", false);
            iRetVal.DownloadSiteLogin = getDictionaryValue("GmGetDownloadSiteLogin", false);
            iRetVal.AccessDownloadSite = int.Parse(getDictionaryValue("GmCanAccessDownloadSite", true));
            iRetVal.UpdateSystemLogin = getDictionaryValue("GmGetUpdateSystemLogin", false);
            iRetVal.UpdateSystem = int.Parse(getDictionaryValue("GmCanUpdateSystem", true));
            iRetVal.UpdateTateguURL = getDictionaryValue("GmGetUpdateTateguURL", false);
            iRetVal.UpdateTateguLogin = getDictionaryValue("GmGetUpdateTateguLogin", false);
            iRetVal.UpdateTategu = int.Parse(getDictionaryValue("GmCanUpdateTategu", true));
            iRetVal.UpdateTextureURL = getDictionaryValue("GmGetUpdateTextureURL", false);
            iRetVal.UpdateTextureLogin = getDictionaryValue("GmGetUpdateTextureLogin", false);
            iRetVal.UpdateTexture = int.Parse(getDictionaryValue("GmCanUpdateTexture", true));
            iRetVal.ConnectAnotopen = int.Parse(getDictionaryValue("GmCanConnectAnotopen", true));
            iRetVal.ConnectOperius = int.Parse(getDictionaryValue("GmCanConnectOperius", true));
            iRetVal.UseWelfare = int.Parse(getDictionaryValue("GmCanUseWelfare", true));
            iRetVal.UseEstimate = int.Parse(getDictionaryValue("GmCanUseEstimate", true));
            iRetVal.UseInterlockPlan = int.Parse(getDictionaryValue("GmCanUseInterlockPlan", true));
            iRetVal.UseEstimateToCleverlySystem = int.Parse(getDictionaryValue("GmCanUseEstimateToCleverlySystem", true));
            // bWriteDb is not set here and keeps its default false; ConfirmRss.Confirm sets it to
            // true just before sending.
            return iRetVal;
        }

        /// <summary>
        /// bRss is copied as given. If reading RegSet.SystemRevision throws, GaltenixVersion keeps its
        /// default, and the object is still returned.
        /// </summary>
        public static SystemUpdateService.UserInfo getUserInfo(bool bRss = false)
        {
            SystemUpdateService.UserInfo iRetVal = new SystemUpdateService.UserInfo();
            // Nothing is added to this list, so aryEtc always goes out as an empty array, never
            // null.
            List<string> rng = new List<string>();
            try
            {
                iRetVal.bRss = bRss;
                iRetVal.GaltenixVersion = RegSet.SystemRevision;
            }
            catch (System.Exception)
            {
            }
            iRetVal.aryEtc = rng.ToArray();
            return iRetVal;
        }
    }
}
