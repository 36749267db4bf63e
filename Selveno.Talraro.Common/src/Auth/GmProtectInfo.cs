/*
 * Sends feature and protection queries from managed code to the exports of one native library,
 * choosing on each call between the 32-bit stdcall-decorated imports and the undecorated 64-bit
 * imports according to Environment.Is64BitProcess. Two private static flags, read at the top of
 * most wrappers, can skip the native call: the development flag returns 1 (and for some getters a
 * fixed text) before any import is bound, and the Rook flag puts fixed results in place of a
 * handful of queries. Most wrappers treat a native return of exactly 1 as success and copy string
 * or integer output to the caller only then. Two date readers parse native text into DateTime
 * values, and HaspState gathers several of the queries into one text report.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;


namespace Selveno.Talraro.Common.Auth
{
    /// <summary>
    /// All members are static, so the two mode flags and every wrapper apply to the whole process
    /// rather than to an instance; the type is sealed and internal, which keeps the native surface
    /// inside this assembly.
    /// </summary>
    internal sealed class GmProtectInfo
    {
        /// <summary>
        /// File name used by the 32-bit imports. P/Invoke resolves and loads it the first time one
        /// of those imports is called, not when the class is loaded, so a missing file shows up as
        /// DllNotFoundException at that call.
        /// </summary>
        private const string GmProtectInfo32 = "GmProtectInfo.dll";
        /// <summary>
        /// Same file name as the 32-bit constant. The binary that actually loads depends on the
        /// process bitness and the DLL search path; only the export names differ between the two
        /// import sets.
        /// </summary>
        private const string GmProtectInfo64 = "GmProtectInfo.dll";

        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetSystem@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetSystemAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetSystemName@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetSystemNameAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        /// <summary>
        /// Returns its answer as the return value itself and takes no buffer; the wrapper passes
        /// that number on without checking it.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetEdition@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetEditionAPI();
        /// <summary>
        /// Same buffer contract as the system-name import; the wrapper below gives it 500
        /// characters.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetEditionName@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetEditionNameAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetCompanyName@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetCompanyNameAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetCopyRight@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetCopyRightAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanBootMainExe@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanBootMainExeAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmFinshMainExe@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmFinshMainExeAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmIsTrialTime@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmIsTrialTimeAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCheckHaspMistake@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCheckHaspMistakeAPI();

        /// <summary>
        /// Its wrapper treats a return of 1 as success and only then reads the buffer. HaspState
        /// later prints that text or a failure label.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetSerialNo@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetSerialNoAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanSave@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanSaveAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanPrint@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanPrintAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanRayTrace@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanRayTraceAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanExport@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanExportAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanExportADX@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanExportADXAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanExportCEDXM@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanExportCEDXMAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseExportECX@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseExportECXAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseFusezu@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseFusezuAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanExportHiroiInfo@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanExportHiroiInfoAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUpdateContaints@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdateContaintsAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmIsVisibleCreateFileToECX@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmIsVisibleCreateFileToECXAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetOption@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetOptionAPI(
            ref int buffer);
        /// <summary>
        /// Option2 to Option4 share this pointer shape. Their wrappers pass a local temporary here,
        /// not the caller's variable.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetOption2@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetOption2API(
            ref int buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetOption3@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetOption3API(
            ref int buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetOption4@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetOption4API(
            ref int buffer);
        /// <summary>
        /// This read import and the set import below take no arguments and report their status only
        /// through the return value.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmReadRegHaspInfo@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmReadRegHaspInfoAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmSetHaspInfoToRegValue@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmSetHaspInfoToRegValueAPI();
        /// <summary>
        /// URL and login getters from here on fill a caller buffer with text; each wrapper
        /// allocates 500 characters and keeps the result only on a return of 1.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUpdatePartsURL@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdatePartsURLAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetPartsLogin@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetPartsLoginAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUpdateParts@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdatePartsAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUpdateContentsURL@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateContentsURLAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetContentsLogin@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsLoginAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetContentsLogout@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsLogoutAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetContentsDownload@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsDownloadAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetContentsList@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsListAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetContentsBuzaiList@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsBuzaiListAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetDownloadSiteURL@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetDownloadSiteURLAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetDownloadSiteLogin@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetDownloadSiteLoginAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanAccessDownloadSite@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanAccessDownloadSiteAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUpdateSystemURL@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateSystemURLAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUpdateSystemLogin@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateSystemLoginAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUpdateSystem@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdateSystemAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUpdateTateguURL@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateTateguURLAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUpdateTateguLogin@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateTateguLoginAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUpdateTategu@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdateTateguAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUpdateTextureURL@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateTextureURLAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUpdateTextureLogin@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateTextureLoginAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUpdateTexture@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdateTextureAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetEBookFilePath@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetEBookFilePathAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanConnectAnotopen@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanConnectAnotopenAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanConnectOperius@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanConnectOperiusAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseWelfare@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseWelfareAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseEstimate@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseEstimateAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUsePreDoc@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUsePreDocAPI();
        /// <summary>
        /// Unlike the option getters, the wrapper hands the caller's own int to this import, so
        /// native code writes directly into it.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetManageState@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetManageStateAPI(ref int buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmSetManageState@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmSetManageStateAPI(int buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetVersionSS@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetVersionSSAPI();// 詳細バージョン
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseSSSeinou@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseSSSeinouAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseSSSekisan@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseSSSekisanAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetUserID@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUserIDAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetProductID@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetProductIDAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetMenuID@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetMenuIDAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetMasterID@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetMasterIDAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseInterlockPlan@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseInterlockPlanAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseEstimateToCleverlySystem@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseEstimateToCleverlySystemAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseHekiryo@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseHekiryoAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseMultiPers@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseMultiPersAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseEarthQuakeCheck@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseEarthQuakeCheckAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUse3dPrinter@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUse3dPrinterAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseZumen@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseZumenAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseIALTA@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseIALTAAPI(); // IALTA 4.0 使う
        /// <summary>
        /// The managed method name and the exported name differ; binding follows EntryPoint alone,
        /// so renaming the managed method does not change which export is called.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseExGALTENIX@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseExALTAAPI(); // ExGALTENIX 4.0 使う
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseSdDesigner@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseSdDesignerAPI();// SDDesigner 3.0？ 使う
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseVR@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseVRAPI();// VR 3.0 使う ？
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseROOK@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseROOKAPI();// ROOK 1.0 使う
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseTufu@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseTufuAPI();// TUFU 1.0 使う
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseGaltenix2X4@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseGaltenix2X4API();// GALTENIX2X4 3.0 使う
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUsePermission@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUsePermissionAPI();// Permission 3.0 使う
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUsePlans@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUsePlansAPI();// Plans 3.0 使う ？
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseTwinmotion@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseTwinmotionAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmCanUseUsersDB@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseUsersDBAPI();// UsersDB 3.0 使う
        /// <summary>
        /// Same pointer-to-int shape as the option imports; its wrapper also copies the result
        /// through a temporary.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetVersionNumber@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetVersionNumberAPI(ref int buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmIsProtected@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmIsProtectedAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetLimitDay@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetLimitDayAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo32, EntryPoint = "_GmSetLimitDay@8", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmSetLimitDayAPI(
            [MarshalAs(UnmanagedType.LPStr), In] string password,
            [MarshalAs(UnmanagedType.LPStr), In] string buffer);
        /// <summary>
        /// Fills a date-time text; its caller gives it a 32-character buffer instead of the 500
        /// used by the other text getters.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetExecuteTime@4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetExecxuteTimeAPI(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        /// <summary>
        /// Declared void, so nothing is returned to managed code; only the last-error value
        /// captured through SetLastError is left after the call.
        /// </summary>
        [DllImport(GmProtectInfo32, EntryPoint = "_GmLogout@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern void GmLogoutAPI();
        [DllImport(GmProtectInfo32, EntryPoint = "_GmGetExecuteType@0", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetExecuteTypeAPI();

        // 64bit用
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetSystem", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetSystemAPI64();
        /// <summary>
        /// The 64-bit set binds plain, undecorated export names because x64 has a single calling
        /// convention with no stdcall suffix; the argument shapes match their 32-bit counterparts
        /// one for one.
        /// </summary>
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetSystemName", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetSystemNameAPI64(StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetEdition", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetEditionAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetEditionName", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetEditionNameAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetCompanyName", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetCompanyNameAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetCopyRight", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetCopyRightAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanBootMainExe", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanBootMainExeAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmFinshMainExe", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmFinshMainExeAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmIsTrialTime", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmIsTrialTimeAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCheckHaspMistake", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCheckHaspMistakeAPI64();

        [DllImport(GmProtectInfo64, EntryPoint = "GmGetSerialNo", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetSerialNoAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanSave", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanSaveAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanPrint", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanPrintAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanRayTrace", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanRayTraceAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanExport", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanExportAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanExportADX", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanExportADXAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanExportCEDXM", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanExportCEDXMAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseExportECX", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseExportECXAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseFusezu", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseFusezuAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanExportHiroiInfo", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanExportHiroiInfoAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUpdateContaints", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdateContaintsAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmIsVisibleCreateFileToECX", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmIsVisibleCreateFileToECXAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetOption", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetOptionAPI64(
            ref int buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetOption2", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetOption2API64(
            ref int buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetOption3", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetOption3API64(
            ref int buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetOption4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetOption4API64(
            ref int buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmReadRegHaspInfo", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmReadRegHaspInfoAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmSetHaspInfoToRegValue", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmSetHaspInfoToRegValueAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUpdatePartsURL", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdatePartsURLAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetPartsLogin", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetPartsLoginAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUpdateParts", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdatePartsAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUpdateContentsURL", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateContentsURLAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetContentsLogin", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsLoginAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetContentsLogout", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsLogoutAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetContentsDownload", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsDownloadAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetContentsList", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsListAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetContentsBuzaiList", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetContentsBuzaiListAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetDownloadSiteURL", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetDownloadSiteURLAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetDownloadSiteLogin", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetDownloadSiteLoginAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanAccessDownloadSite", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanAccessDownloadSiteAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUpdateSystemURL", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateSystemURLAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUpdateSystemLogin", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateSystemLoginAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUpdateSystem", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdateSystemAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUpdateTateguURL", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateTateguURLAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUpdateTateguLogin", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateTateguLoginAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUpdateTategu", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdateTateguAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUpdateTextureURL", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateTextureURLAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUpdateTextureLogin", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUpdateTextureLoginAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUpdateTexture", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUpdateTextureAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetEBookFilePath", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetEBookFilePathAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanConnectAnotopen", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanConnectAnotopenAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanConnectOperius", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanConnectOperiusAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseWelfare", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseWelfareAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseEstimate", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseEstimateAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUsePreDoc", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUsePreDocAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetManageState", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetManageStateAPI64(ref int buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmSetManageState", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmSetManageStateAPI64(int buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetVersionSS", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetVersionSSAPI64();// 詳細バージョン
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseSSSeinou", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseSSSeinouAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseSSSekisan", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseSSSekisanAPI64();

        [DllImport(GmProtectInfo64, EntryPoint = "GmGetUserID", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetUserIDAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetProductID", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetProductIDAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetMenuID", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetMenuIDAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetMasterID", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetMasterIDAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseInterlockPlan", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseInterlockPlanAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseEstimateToCleverlySystem", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseEstimateToCleverlySystemAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseHekiryo", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseHekiryoAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseMultiPers", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseMultiPersAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseEarthQuakeCheck", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseEarthQuakeCheckAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUse3dPrinter", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUse3dPrinterAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseZumen", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseZumenAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseIALTA", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseIALTAAPI64(); // IALTA 4.0 使う
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseExGALTENIX", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseExALTAAPI64(); // ExGALTENIX 4.0 使う
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseSdDesigner", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseSdDesignerAPI64();// SDDesigner 3.0？ 使う
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseVR", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseVRAPI64();// VR 3.0 使う ？
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseROOK", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseROOKAPI64();// ROOK 1.0 使う
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseTufu", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseTufuAPI64();// TUFU 1.0 使う
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseGaltenix2X4", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseGaltenix2X4API64();// GALTENIX2X4 3.0 使う
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUsePermission", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUsePermissionAPI64();// Permission 3.0 使う
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUsePlans", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUsePlansAPI64();// Plans 3.0 使う ？
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseTwinmotion", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseTwinmotionAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmCanUseUsersDB", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmCanUseUsersDBAPI64();// UsersDB 3.0 使う
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetVersionNumber", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetVersionNumberAPI64(ref int buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmIsProtected", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmIsProtectedAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetLimitDay", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetLimitDayAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        /// <summary>
        /// Two ANSI input strings, with no byte-count suffix on the name because x64 exports carry
        /// none.
        /// </summary>
        [DllImport(GmProtectInfo64, EntryPoint = "GmSetLimitDay", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmSetLimitDayAPI64(
            [MarshalAs(UnmanagedType.LPStr), In] string password,
            [MarshalAs(UnmanagedType.LPStr), In] string buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetExecuteTime", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetExecxuteTimeAPI64(
            [MarshalAs(UnmanagedType.LPStr), Out] StringBuilder buffer);
        [DllImport(GmProtectInfo64, EntryPoint = "GmLogout", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern void GmLogoutAPI64();
        [DllImport(GmProtectInfo64, EntryPoint = "GmGetExecuteType", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GmGetExecuteTypeAPI64();



        /// <summary>
        /// Returns the system code: 1001 whenever the development or Rook flag is on, otherwise
        /// whatever the native export returns, passed on unchanged.
        /// </summary>
        internal static int GmGetSystem()
        {
            // Checked before anything else, so in development mode no import is bound and the
            // native file does not need to be present.
            if (mIsDevelopmentMode)
            {
                return 1001;
            }

            int ret;
            // Rook mode is tested before bitness, so the fixed 1001 applies in both 32- and 64-bit
            // processes.
            if (IsRook)
            {
                ret = 1001;
            }
            else if (Environment.Is64BitProcess)
            {
                // Environment.Is64BitProcess is true only in a 64-bit process, which can load only
                // 64-bit code, so this branch uses the undecorated imports.
                ret = GmGetSystemAPI64();
            }
            else
            {
                ret = GmGetSystemAPI();
            }
            return ret;
        }

        /// <summary>
        /// Reads text into a 500-character buffer and assigns it to the caller only when the export
        /// returns 1. Development mode returns 1 but leaves buffer as it was passed, so the
        /// caller's initial value is what it sees.
        /// </summary>
        internal static int GmGetSystemName(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;

            // The capacity sets the size of the native buffer; the export can return at most that
            // much text through the marshaler.
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetSystemNameAPI64(work);
            }
            else
            {
                ret = GmGetSystemNameAPI(work);
            }
            // Only exactly 1 counts as success: a return of 0, -1 or any other number keeps the
            // caller's previous string, so an empty string passed in stays empty.
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Passes the edition number straight through; development mode returns 1 without a native
        /// call.
        /// </summary>
        internal static int GmGetEdition()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmGetEditionAPI64();
            }
            else
            {
                ret = GmGetEditionAPI();
            }

            return ret;
        }
        /// <summary>
        /// Same flow as GmGetSystemName, bound to the edition-name exports.
        /// </summary>
        internal static int GmGetEditionName(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;

            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetEditionNameAPI64(work);
            }
            else
            {
                ret = GmGetEditionNameAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Same text-getter flow for the company-name exports; development mode again returns 1 and
        /// leaves buffer untouched.
        /// </summary>
        internal static int GmGetCompanyName(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;

            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetCompanyNameAPI64(work);
            }
            else
            {
                ret = GmGetCompanyNameAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        internal static int GmGetCopyRight(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;

            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetCopyRightAPI64(work);
            }
            else
            {
                ret = GmGetCopyRightAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Only the development flag changes this result; in Rook mode the native export is still
        /// asked.
        /// </summary>
        internal static int GmCanBootMainExe()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanBootMainExeAPI64();
            }
            else
            {
                ret = GmCanBootMainExeAPI();
            }

            return ret;
        }
        /// <summary>
        /// Uses the same dispatch and returns the export's value unchanged.
        /// </summary>
        internal static int GmFinshMainExe()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmFinshMainExeAPI64();
            }
            else
            {
                ret = GmFinshMainExeAPI();
            }

            return ret;
        }
        /// <summary>
        /// Returns the trial query's raw value without reducing it to 0 or 1, so callers get
        /// whatever number the export gives.
        /// </summary>
        internal static int GmIsTrialTime()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmIsTrialTimeAPI64();
            }
            else
            {
                ret = GmIsTrialTimeAPI();
            }

            return ret;
        }
        /// <summary>
        /// Same dispatch; the development-mode 1 is its only fixed answer.
        /// </summary>
        internal static int GmCheckHaspMistake()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCheckHaspMistakeAPI64();
            }
            else
            {
                ret = GmCheckHaspMistakeAPI();
            }

            return ret;
        }
        /// <summary>
        /// Serial text comes back through the same 500-character flow. HaspState relies on it and
        /// shows a failure label when it returns 0.
        /// </summary>
        internal static int GmGetSerialNo(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetSerialNoAPI64(work);
            }
            else
            {
                ret = GmGetSerialNoAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Save permission. HaspState reports 0 as not savable and every other value as savable.
        /// </summary>
        internal static int GmCanSave()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanSaveAPI64();
            }
            else
            {
                ret = GmCanSaveAPI();
            }

            return ret;
        }
        /// <summary>
        /// Print permission is not affected by the Rook flag; outside development mode the native
        /// export decides.
        /// </summary>
        internal static int GmCanPrint()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanPrintAPI64();
            }
            else
            {
                ret = GmCanPrintAPI();
            }

            return ret;
        }
        /// <summary>
        /// Passes the export's integer through; no temporary is needed because nothing is returned
        /// through a parameter.
        /// </summary>
        internal static int GmCanRayTrace()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanRayTraceAPI64();
            }
            else
            {
                ret = GmCanRayTraceAPI();
            }

            return ret;
        }
        /// <summary>
        /// General export permission. It has no link in code to the ADX, CEDXM or ECX checks that
        /// follow; each one asks its own export.
        /// </summary>
        internal static int GmCanExport()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanExportAPI64();
            }
            else
            {
                ret = GmCanExportAPI();
            }

            return ret;
        }
        internal static int GmCanExportADX()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanExportADXAPI64();
            }
            else
            {
                ret = GmCanExportADXAPI();
            }

            return ret;
        }
        /// <summary>
        /// Same dispatch as its neighbours; only the bound export changes.
        /// </summary>
        internal static int GmCanExportCEDXM()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanExportCEDXMAPI64();
            }
            else
            {
                ret = GmCanExportCEDXMAPI();
            }

            return ret;
        }
        internal static int GmCanUseExportECX()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseExportECXAPI64();
            }
            else
            {
                ret = GmCanUseExportECXAPI();
            }

            return ret;
        }
        /// <summary>
        /// Along with GmGetSystem, GmCanConnectAnotopen and GmCanUseZumen, this is one of the
        /// checks that Rook mode forces to 1 instead of asking the native export.
        /// </summary>
        internal static int GmCanUseFusezu()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }

            int ret;
            if (IsRook)
            {
                ret = 1;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmCanUseFusezuAPI64();
            }
            else
            {
                ret = GmCanUseFusezuAPI();
            }

            return ret;
        }
        /// <summary>
        /// Plain pass-through; Rook mode does not change it, unlike GmCanUseFusezu just above.
        /// </summary>
        internal static int GmCanExportHiroiInfo()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanExportHiroiInfoAPI64();
            }
            else
            {
                ret = GmCanExportHiroiInfoAPI();
            }

            return ret;
        }
        /// <summary>
        /// Keeps the export's spelling in its name; the development-mode answer is 1 like the rest.
        /// </summary>
        internal static int GmCanUpdateContaints()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUpdateContaintsAPI64();
            }
            else
            {
                ret = GmCanUpdateContaintsAPI();
            }

            return ret;
        }
        /// <summary>
        /// Integer pass-through of the visibility query.
        /// </summary>
        internal static int GmIsVisibleCreateFileToECX()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmIsVisibleCreateFileToECXAPI64();
            }
            else
            {
                ret = GmIsVisibleCreateFileToECXAPI();
            }

            return ret;
        }
        /// <summary>
        /// Copies the native option value through a local temporary so the caller's int changes
        /// only on success. Development mode returns 1 before that copy and leaves buffer as
        /// passed; Rook mode supplies a fixed value and success.
        /// </summary>
        internal static int GmGetOption(ref int buffer)
        {
            // Starts at 0 so the temporary always holds a defined value; it is copied out only if
            // the return is 1.
            int tmpBuffer = 0;
            int ret;
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            else if (IsRook)
            {
                ret = 1;
                // Fixed option value used in Rook mode; it reaches the caller through the success
                // copy below.
                tmpBuffer = 0x10;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmGetOptionAPI64(ref tmpBuffer);
            }
            else
            {
                ret = GmGetOptionAPI(ref tmpBuffer);
            }
            // In Rook mode ret is 1, so buffer receives the fixed value; a native return of 0
            // leaves buffer unchanged.
            if (ret == 1)
            {
                buffer = tmpBuffer;
            }

            return ret;
        }
        /// <summary>
        /// Same temporary-and-copy flow as GmGetOption, with its own fixed Rook value.
        /// </summary>
        internal static int GmGetOption2(ref int buffer)
        {
            int tmpBuffer = 0;
            int ret;
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            else if (IsRook)
            {
                ret = 1;
                tmpBuffer = 0xFFBF;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmGetOption2API64(ref tmpBuffer);
            }
            else
            {
                ret = GmGetOption2API(ref tmpBuffer);
            }
            if (ret == 1)
            {
                buffer = tmpBuffer;
            }

            return ret;
        }
        internal static int GmGetOption3(ref int buffer)
        {
            int tmpBuffer = 0;
            int ret;
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            else if (IsRook)
            {
                ret = 1;
                // The fixed Rook value here is negative; it is copied to the caller as it is, like
                // the positive values in the other option getters.
                tmpBuffer = -4200449;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmGetOption3API64(ref tmpBuffer);
            }
            else
            {
                ret = GmGetOption3API(ref tmpBuffer);
            }
            if (ret == 1)
            {
                buffer = tmpBuffer;
            }

            return ret;
        }
        /// <summary>
        /// Fourth option getter; its fixed Rook value is written in decimal rather than hex, but
        /// the same copy rule applies.
        /// </summary>
        internal static int GmGetOption4(ref int buffer)
        {
            int tmpBuffer = 0;
            int ret;
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            else if (IsRook)
            {
                ret = 1;
                tmpBuffer = 65311;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmGetOption4API64(ref tmpBuffer);
            }
            else
            {
                ret = GmGetOption4API(ref tmpBuffer);
            }
            if (ret == 1)
            {
                buffer = tmpBuffer;
            }

            return ret;
        }
        /// <summary>
        /// Pass-through for the read export; no flag other than development affects it.
        /// </summary>
        internal static int GmReadRegHaspInfo()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmReadRegHaspInfoAPI64();
            }
            else
            {
                ret = GmReadRegHaspInfoAPI();
            }

            return ret;
        }
        /// <summary>
        /// Counterpart setter with the same dispatch; its return is the only indication of success.
        /// </summary>
        internal static int GmSetHaspInfoToRegValue()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmSetHaspInfoToRegValueAPI64();
            }
            else
            {
                ret = GmSetHaspInfoToRegValueAPI();
            }

            return ret;
        }
        /// <summary>
        /// In development mode this and the other URL and login getters fill buffer with a fixed
        /// text and return 1, unlike the name getters, which leave buffer alone.
        /// </summary>
        internal static int GmGetUpdatePartsURL(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "parts.vendor-site.example/vst3/";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUpdatePartsURLAPI64(work);
            }
            else
            {
                ret = GmGetUpdatePartsURLAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        internal static int GmGetPartsLogin(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "login?ser=vStr&c=vst";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetPartsLoginAPI64(work);
            }
            else
            {
                ret = GmGetPartsLoginAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Update permission comes only from the export outside development mode.
        /// </summary>
        internal static int GmCanUpdateParts()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUpdatePartsAPI64();
            }
            else
            {
                ret = GmCanUpdatePartsAPI();
            }

            return ret;
        }
        internal static int GmGetUpdateContentsURL(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "www.contents-site.example/contents/";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUpdateContentsURLAPI64(work);
            }
            else
            {
                ret = GmGetUpdateContentsURLAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Development mode supplies a fixed login text; otherwise the text comes only from the
        /// native export and is kept only on a return of 1.
        /// </summary>
        internal static int GmGetContentsLogin(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "login.php?serial=VS10009036";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetContentsLoginAPI64(work);
            }
            else
            {
                ret = GmGetContentsLoginAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        internal static int GmGetContentsLogout(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "logout.php";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetContentsLogoutAPI64(work);
            }
            else
            {
                ret = GmGetContentsLogoutAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// The fixed development text ends in an empty query value, so any name has to be added
        /// after it by the caller.
        /// </summary>
        internal static int GmGetContentsDownload(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "download.php?fileName=";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetContentsDownloadAPI64(work);
            }
            else
            {
                ret = GmGetContentsDownloadAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// List endpoint text; its development value and the one for GmGetContentsBuzaiList below
        /// are both fixed names without a host part.
        /// </summary>
        internal static int GmGetContentsList(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "contentslist.php";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetContentsListAPI64(work);
            }
            else
            {
                ret = GmGetContentsListAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        internal static int GmGetContentsBuzaiList(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "buzailist.php";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetContentsBuzaiListAPI64(work);
            }
            else
            {
                ret = GmGetContentsBuzaiListAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// The download-site, system, tategu and texture URL getters all share the same fixed
        /// development address, while their login texts differ.
        /// </summary>
        internal static int GmGetDownloadSiteURL(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "parts.vendor-site.example/vst6/";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetDownloadSiteURLAPI64(work);
            }
            else
            {
                ret = GmGetDownloadSiteURLAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        internal static int GmGetDownloadSiteLogin(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "login?ser=vStr&c=vst";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetDownloadSiteLoginAPI64(work);
            }
            else
            {
                ret = GmGetDownloadSiteLoginAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Access permission for the download site, passed through from the export.
        /// </summary>
        internal static int GmCanAccessDownloadSite()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanAccessDownloadSiteAPI64();
            }
            else
            {
                ret = GmCanAccessDownloadSiteAPI();
            }

            return ret;
        }
        internal static int GmGetUpdateSystemURL(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "parts.vendor-site.example/vst6/";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUpdateSystemURLAPI64(work);
            }
            else
            {
                ret = GmGetUpdateSystemURLAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Development login text for the system update; apart from that fixed text, it follows the
        /// same flow as the other login getters.
        /// </summary>
        internal static int GmGetUpdateSystemLogin(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "loginSys?ser=vStr&c=vst";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUpdateSystemLoginAPI64(work);
            }
            else
            {
                ret = GmGetUpdateSystemLoginAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Integer permission for system updates, with no Rook override.
        /// </summary>
        internal static int GmCanUpdateSystem()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUpdateSystemAPI64();
            }
            else
            {
                ret = GmCanUpdateSystemAPI();
            }

            return ret;
        }
        internal static int GmGetUpdateTateguURL(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "parts.vendor-site.example/vst6/";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUpdateTateguURLAPI64(work);
            }
            else
            {
                ret = GmGetUpdateTateguURLAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        internal static int GmGetUpdateTateguLogin(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "loginTate?ser=vStr&c=vst";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUpdateTateguLoginAPI64(work);
            }
            else
            {
                ret = GmGetUpdateTateguLoginAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Same permission shape for the tategu update.
        /// </summary>
        internal static int GmCanUpdateTategu()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUpdateTateguAPI64();
            }
            else
            {
                ret = GmCanUpdateTateguAPI();
            }

            return ret;
        }
        internal static int GmGetUpdateTextureURL(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "parts.vendor-site.example/vst6/";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUpdateTextureURLAPI64(work);
            }
            else
            {
                ret = GmGetUpdateTextureURLAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        internal static int GmGetUpdateTextureLogin(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                buffer = "loginTex?ser=vStr&c=vst";
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUpdateTextureLoginAPI64(work);
            }
            else
            {
                ret = GmGetUpdateTextureLoginAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Same permission shape for the texture update.
        /// </summary>
        internal static int GmCanUpdateTexture()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUpdateTextureAPI64();
            }
            else
            {
                ret = GmCanUpdateTextureAPI();
            }

            return ret;
        }
        /// <summary>
        /// Path getter. Unlike the URL getters, development mode gives no fixed text here and
        /// leaves buffer as passed.
        /// </summary>
        internal static int GmGetEBookFilePath(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetEBookFilePathAPI64(work);
            }
            else
            {
                ret = GmGetEBookFilePathAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Rook mode answers 1 here without calling the native export.
        /// </summary>
        internal static int GmCanConnectAnotopen()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (IsRook)
            {
                ret = 1;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmCanConnectAnotopenAPI64();
            }
            else
            {
                ret = GmCanConnectAnotopenAPI();
            }

            return ret;
        }
        /// <summary>
        /// No Rook override, unlike GmCanConnectAnotopen directly above it.
        /// </summary>
        internal static int GmCanConnectOperius()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanConnectOperiusAPI64();
            }
            else
            {
                ret = GmCanConnectOperiusAPI();
            }

            return ret;
        }
        internal static int GmCanUseWelfare()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseWelfareAPI64();
            }
            else
            {
                ret = GmCanUseWelfareAPI();
            }

            return ret;
        }
        /// <summary>
        /// Estimate permission, passed through from the export.
        /// </summary>
        internal static int GmCanUseEstimate()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseEstimateAPI64();
            }
            else
            {
                ret = GmCanUseEstimateAPI();
            }

            return ret;
        }
        internal static int GmCanUsePreDoc()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUsePreDocAPI64();
            }
            else
            {
                ret = GmCanUsePreDocAPI();
            }

            return ret;
        }
        /// <summary>
        /// The caller's int goes straight to the export, so it may be written even when the return
        /// is not 1. Development mode returns 1 and leaves it as passed.
        /// </summary>
        internal static int GmGetManageState(ref int buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmGetManageStateAPI64(ref buffer);
            }
            else
            {
                ret = GmGetManageStateAPI(ref buffer);
            }

            return ret;
        }
        /// <summary>
        /// Passes the value to the native setter; in development mode the value is never sent and 1
        /// is returned.
        /// </summary>
        internal static int GmSetManageState(int buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmSetManageStateAPI64(buffer);
            }
            else
            {
                ret = GmSetManageStateAPI(buffer);
            }

            return ret;
        }
        /// <summary>
        /// The export's return value is the detailed version itself, so development mode's 1 is
        /// indistinguishable from a real version of 1.
        /// </summary>
        internal static int GmGetVersionSS()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmGetVersionSSAPI64();
            }
            else
            {
                ret = GmGetVersionSSAPI();
            }

            return ret;
        }
        /// <summary>
        /// Pass-through permission check, with the same shape as GmCanUseSSSekisan below.
        /// </summary>
        internal static int GmCanUseSSSeinou()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseSSSeinouAPI64();
            }
            else
            {
                ret = GmCanUseSSSeinouAPI();
            }

            return ret;
        }
        internal static int GmCanUseSSSekisan()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseSSSekisanAPI64();
            }
            else
            {
                ret = GmCanUseSSSekisanAPI();
            }

            return ret;
        }

        /// <summary>
        /// The user ID is returned as the return value rather than through a buffer, so there is no
        /// separate success code.
        /// </summary>
        internal static int GmGetUserID()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmGetUserIDAPI64();
            }
            else
            {
                ret = GmGetUserIDAPI();
            }

            return ret;
        }
        /// <summary>
        /// Product ID text getter; in development mode buffer keeps the caller's value.
        /// </summary>
        internal static int GmGetProductID(ref string buffer)
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            StringBuilder work = new StringBuilder(500);
            if (Environment.Is64BitProcess)
            {
                ret = GmGetProductIDAPI64(work);
            }
            else
            {
                ret = GmGetProductIDAPI(work);
            }
            if (ret == 1)
            {
                buffer = work.ToString();
            }

            return ret;
        }
        /// <summary>
        /// Menu ID returned directly, like GmGetUserID.
        /// </summary>
        internal static int GmGetMenuID()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmGetMenuIDAPI64();
            }
            else
            {
                ret = GmGetMenuIDAPI();
            }

            return ret;
        }
        /// <summary>
        /// Master ID returned directly; development mode gives 1.
        /// </summary>
        internal static int GmGetMasterID()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmGetMasterIDAPI64();
            }
            else
            {
                ret = GmGetMasterIDAPI();
            }

            return ret;
        }
        /// <summary>
        /// Interlock-plan permission, passed through from the export.
        /// </summary>
        internal static int GmCanUseInterlockPlan()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseInterlockPlanAPI64();
            }
            else
            {
                ret = GmCanUseInterlockPlanAPI();
            }

            return ret;
        }
        internal static int GmCanUseEstimateToCleverlySystem()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseEstimateToCleverlySystemAPI64();
            }
            else
            {
                ret = GmCanUseEstimateToCleverlySystemAPI();
            }

            return ret;
        }
        internal static int GmCanUseHekiryo()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseHekiryoAPI64();
            }
            else
            {
                ret = GmCanUseHekiryoAPI();
            }

            return ret;
        }
        internal static int GmCanUseMultiPers()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseMultiPersAPI64();
            }
            else
            {
                ret = GmCanUseMultiPersAPI();
            }

            return ret;
        }
        internal static int GmCanUseEarthQuakeCheck()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseEarthQuakeCheckAPI64();
            }
            else
            {
                ret = GmCanUseEarthQuakeCheckAPI();
            }

            return ret;
        }
        internal static int GmCanUse3dPrinter()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUse3dPrinterAPI64();
            }
            else
            {
                ret = GmCanUse3dPrinterAPI();
            }

            return ret;
        }
        /// <summary>
        /// Rook mode forces 1 here as well; every other case follows the usual dispatch.
        /// </summary>
        internal static int GmCanUseZumen()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }

            int ret;
            if (IsRook)
            {
                ret = 1;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmCanUseZumenAPI64();
            }
            else
            {
                ret = GmCanUseZumenAPI();
            }

            return ret;
        }
        /// <summary>
        /// Pass-through permission check; no Rook override.
        /// </summary>
        internal static int GmCanUseIALTA()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseIALTAAPI64();
            }
            else
            {
                ret = GmCanUseIALTAAPI();
            }

            return ret;
        }
        /// <summary>
        /// Calls the imports declared as GmCanUseExALTAAPI and GmCanUseExALTAAPI64, which are bound
        /// to the GmCanUseExGALTENIX exports; this wrapper's name matches the exports.
        /// </summary>
        internal static int GmCanUseExGALTENIX()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseExALTAAPI64();
            }
            else
            {
                ret = GmCanUseExALTAAPI();
            }

            return ret;
        }
        internal static int GmCanUseSdDesigner()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseSdDesignerAPI64();
            }
            else
            {
                ret = GmCanUseSdDesignerAPI();
            }

            return ret;
        }
        internal static int GmCanUseVR()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseVRAPI64();
            }
            else
            {
                ret = GmCanUseVRAPI();
            }

            return ret;
        }
        /// <summary>
        /// Asks the native export, unlike GmCanUseRook further down, which answers from the mode
        /// flags only; the two can differ.
        /// </summary>
        internal static int GmCanUseROOK()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseROOKAPI64();
            }
            else
            {
                ret = GmCanUseROOKAPI();
            }

            return ret;
        }
        internal static int GmCanUseTufu()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseTufuAPI64();
            }
            else
            {
                ret = GmCanUseTufuAPI();
            }

            return ret;
        }
        internal static int GmCanUseGaltenix2X4()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseGaltenix2X4API64();
            }
            else
            {
                ret = GmCanUseGaltenix2X4API();
            }

            return ret;
        }
        internal static int GmCanUsePermission()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUsePermissionAPI64();
            }
            else
            {
                ret = GmCanUsePermissionAPI();
            }

            return ret;
        }
        /// <summary>
        /// Pass-through permission check; it returns the export's raw value.
        /// </summary>
        internal static int GmCanUseUsersDB()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseUsersDBAPI64();
            }
            else
            {
                ret = GmCanUseUsersDBAPI();
            }

            return ret;
        }
        internal static int GmCanUsePlans()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUsePlansAPI64();
            }
            else
            {
                ret = GmCanUsePlansAPI();
            }

            return ret;
        }
        internal static int GmCanUseTwinmotion()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmCanUseTwinmotionAPI64();
            }
            else
            {
                ret = GmCanUseTwinmotionAPI();
            }

            return ret;
        }
        /// <summary>
        /// Reads the version number through a temporary, as the option getters do; Rook mode
        /// reports a fixed value with success, and development mode returns 1 with buffer
        /// untouched.
        /// </summary>
        internal static int GmGetVersionNumber(ref int buffer)
        {
            int tmpBuffer = 0;
            int ret;
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            else if (IsRook)
            {
                ret = 1;
                tmpBuffer = 0x50;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmGetVersionNumberAPI64(ref tmpBuffer);
            }
            else
            {
                ret = GmGetVersionNumberAPI(ref tmpBuffer);
            }
            if (ret == 1)
            {
                buffer = tmpBuffer;
            }

            return ret;
        }
        /// <summary>
        /// Answers from the mode flags alone, with no native call: 1 when development mode is on or
        /// Rook mode is off. With both flags false it returns 1; with Rook on and development off
        /// it returns 0.
        /// </summary>
        internal static int GmCanUseGALTENIX()
        {
            int ret = 0;
            if (mIsDevelopmentMode || IsGALTENIX)
            {
                ret = 1;
            }

            return ret;
        }

        /// <summary>
        /// Also flag-only: 1 when either development or Rook mode is on, so with both flags false
        /// it returns 0.
        /// </summary>
        internal static int GmCanUseRook()
        {
            int ret = 0;
            if (mIsDevelopmentMode || IsRook)
            {
                ret = 1;
            }

            return ret;
        }

        /// <summary>
        /// Has no early return. In development or Rook mode it yields 1, which HaspState shows with
        /// its third connection label because only -1 and 0 have labels of their own.
        /// </summary>
        internal static int GmIsProtected()
        {
            int ret = 0;
            if (mIsDevelopmentMode || IsRook)
            {
                ret = 1;
            }
            else if (Environment.Is64BitProcess)
            {
                ret = GmIsProtectedAPI64();
            }
            else
            {
                ret = GmIsProtectedAPI();
            }

            return ret;
        }
        /// <summary>
        /// Calls the native export in every mode, including development, so the library must be
        /// loadable whenever this method runs.
        /// </summary>
        internal static void GmLogout()
        {
            if (Environment.Is64BitProcess)
            {
                GmLogoutAPI64();
            }
            else
            {
                GmLogoutAPI();
            }
        }
        /// <summary>
        /// Returns the execute-type value directly; development mode gives 1.
        /// </summary>
        internal static int GmGetExecuteType()
        {
            if (mIsDevelopmentMode)
            {
                return 1;
            }
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmGetExecuteTypeAPI64();
            }
            else
            {
                ret = GmGetExecuteTypeAPI();
            }

            return ret;
        }

        // Add GALTENIX 7.0.3 ---->
        internal static bool IsGALTENIX
        {
            // Defined as the negation of the Rook flag, so exactly one of IsGALTENIX and IsRook is
            // true at any moment.
            get
            {
                return !mIsRookMode;
            }
        }
        /// <summary>
        /// Read by several wrappers above to replace native answers with fixed ones.
        /// </summary>
        internal static bool IsRook
        {
            get
            {
                return mIsRookMode;
            }
        }
        // <---- Add GALTENIX 7.0.3
        internal static DateTime LimitDay()
        {
            // Reads the limit-date text into a 32-character buffer and parses its first ten
            // characters as year, month and day separated by slashes. A native return of 0 or any
            // parse failure yields default(DateTime), which equals DateTime.MinValue. Neither mode
            // flag is checked, so this always calls native code.
            StringBuilder wk = new StringBuilder(32);
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmGetLimitDayAPI64(wk);
            }
            else
            {
                ret = GmGetLimitDayAPI(wk);
            }

            // Only 0 ends the method here; any other return, including -1, goes on to parse
            // whatever text the buffer holds.
            if (ret == 0)
            {
                return new DateTime();
            }
            string date;
            DateTime retDate;
            try
            {
                // Ten characters hold a four-digit year, a two-digit month and day, and two
                // slashes (4+2+2+2=10). Text shorter than ten characters throws
                // ArgumentOutOfRangeException, which is caught below.
                date = wk.ToString().Substring(0, 10);
                string[] data = date.Split('/');
                // data[0], data[1] and data[2] become year, month and day. A missing part throws
                // IndexOutOfRangeException and non-digit text throws FormatException; both are
                // caught.
                int[] time = { int.Parse(data[0]), int.Parse(data[1]), int.Parse(data[2]) };
                // The DateTime constructor rejects impossible values, such as month 13 or day 31
                // in a 30-day month, with ArgumentOutOfRangeException, which also ends up in the
                // catch.
                retDate = new DateTime(time[0], time[1], time[2]);
            }
            catch (Exception)
            {
                // Every failure gives the same default value as a native return of 0, so callers
                // cannot tell the two cases apart.
                retDate = new DateTime();
            }

            return retDate;
        }
        /// <summary>
        /// Passes both strings to the native setter and returns its raw status; no mode flag
        /// applies, so the library is needed even in development mode.
        /// </summary>
        internal static int GmSetLimitDay(string password, string buffer)
        {
            int ret;
            if (Environment.Is64BitProcess)
            {
                ret = GmSetLimitDayAPI64(password, buffer);
            }
            else
            {
                ret = GmSetLimitDayAPI(password, buffer);
            }

            return ret;
        }
        internal static DateTime ExecuteTime()
        {
            // Same flow as LimitDay, but with sixteen characters: year, month, day, hour and
            // minute joined by four slashes (4+2+2+2+2+4=16). Seconds are fixed at 0.
            StringBuilder wk = new StringBuilder(32);
            int ret;

            if (Environment.Is64BitProcess)
            {
                ret = GmGetExecxuteTimeAPI64(wk);
            }
            else
            {
                ret = GmGetExecxuteTimeAPI(wk);
            }

            if (ret == 0)
            {
                return new DateTime();
            }
            string date;
            DateTime retDate;
            try
            {
                date = wk.ToString().Substring(0, 16);
                // If the native text separates the time with any character other than a slash, the
                // split yields fewer than five parts and the catch returns the default value.
                string[] data = date.Split('/');
                // time[5] is the literal 0 for seconds, so two readings within the same minute
                // produce equal values.
                int[] time = { int.Parse(data[0]), int.Parse(data[1]), int.Parse(data[2]), int.Parse(data[3]), int.Parse(data[4]), 0 };
                retDate = new DateTime(time[0], time[1], time[2], time[3], time[4], time[5]);
            }
            catch (Exception)
            {
                // As in LimitDay, a parse failure and a native return of 0 both produce the
                // default DateTime.
                retDate = new DateTime();
            }

            return retDate;
        }
        /// <summary>
        /// Fixed serial list checked only by IsDevelop; the comparison there ignores case.
        /// </summary>
        private static string[] DevelopSirial = new string[] {
            "VS10009003","VS10009030", "VS10009031", "VS10009032", "VS10009033", "VS10009034", "VS10009035", "VS10009036", "VS10009093"
            , "BA10007001"};

        /// <summary>
        /// Linear, ordinal, case-insensitive membership test using Enumerable.Contains with a
        /// comparer. A null or empty serial matches nothing in the list and returns false.
        /// </summary>
        internal static bool IsDevelop(string serial)
        {
            return DevelopSirial.Contains(serial, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Second fixed serial list, used only by IsHearingLend; it shares no entries with the list
        /// above.
        /// </summary>
        private static string[] HearingLendSirial = new string[] { 
            "BA30029073",//曙橋1
            "BA30029074",//曙橋2
            "BA30029075",//曙橋3
            "BA30029076",//曙橋4
            "BA30029088"};//曙橋1
        /// <summary>
        /// Same membership test against the second list, so a serial in one list returns false from
        /// the other method.
        /// </summary>
        internal static bool IsHearingLend(string serial)
        {
            return HearingLendSirial.Contains(serial, StringComparer.OrdinalIgnoreCase);
        }
        //------------------
        // Local
        //------------------
        private static bool mIsRookMode = false;
        /// <summary>
        /// Development flag checked first by most wrappers; when it is true, they return before any
        /// import is bound. Both flags start false and are static, so they apply to every caller in
        /// the process.
        /// </summary>
        private static bool mIsDevelopmentMode = false;
        //------------------
        // Methods
        //------------------
        internal static StringBuilder HaspState()
        {
            // Builds a multi-line report that starts with a blank line and adds one labelled line
            // per query. The queries run in order: connection state (GmIsProtected, called up to
            // twice), system code, serial, system name, edition and save permission.
            System.Text.StringBuilder buffer = new System.Text.StringBuilder();
            string tmp = string.Empty;
            int result = 0;

            buffer.AppendLine();
            // Nested conditional: -1 selects the not-connected label, 0 the first protector label
            // and anything else the second. The second GmIsProtected call happens only when the
            // first did not return -1.
            buffer.AppendLine("接続状態：" + ((GmProtectInfo.GmIsProtected() == -1) ? "未接続" : ((GmProtectInfo.GmIsProtected() == 0) ? "VSTプロテクタ接続" : "ALTA専用プロテクタ接続")));
            buffer.AppendLine("システムコード：" + GmProtectInfo.GmGetSystem().ToString());
            // tmp is shared by the serial and system-name queries; each one assigns it only on a
            // return of 1.
            result = GmProtectInfo.GmGetSerialNo(ref tmp);
            // Prints the failure label for a result of 0 and the contents of tmp for any other
            // result.
            buffer.AppendLine("シリアルNo：" + ((result == 0) ? "失敗" : tmp));
            result = GmProtectInfo.GmGetSystemName(ref tmp);
            buffer.AppendLine("システム名：" + ((result == 0) ? "失敗" : tmp));
            // Edition appears as a plain number; in development mode it reads 1.
            buffer.AppendLine("Edition：" + GmProtectInfo.GmGetEdition().ToString());
            // 0 prints the not-savable label and every other value the savable one.
            buffer.AppendLine("保存状態：" + ((GmProtectInfo.GmCanSave() == 0) ? "保存不可" : "保存可"));
            // Returns the StringBuilder itself, so callers can append more lines or call ToString.
            return buffer;
        }
    }
}
