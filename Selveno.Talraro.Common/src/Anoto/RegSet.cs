/*
 * Reads and writes a few string values under one fixed key in HKEY_LOCAL_MACHINE, always through
 * the 32-bit registry view. The three getters read the registry on each access, with no caching.
 * The two setters write values that the getters read back: SetConvertExe stores a full executable
 * path, and SetFlag stores the literal "on" under the value that Flag reads.
 */
using System.IO;
using Selveno.Talraro.Common.Win32;
using ExRegistry = Selveno.Talraro.Common.Win32.ExRegistry;

namespace Selveno.Talraro.Common.Anoto
{
    /// <summary>
    /// レジストリ管理
    /// </summary>
    public class RegSet
    {
        /// <summary>
        /// LOCAL_MACHINEキー
        /// </summary>
        private static string LM_AnotoKey
        {
            get
            {
                // Path.Combine joins with a backslash on Windows, which is also the registry's key
                // separator, so the result is a key path relative to the hive root.
                return Path.Combine("software", "vk_anoto");
            }
        }
        /// <summary>
        /// 情報の出力先
        /// </summary>
        public static string Output
        {
            get
            {
                // Registry32 sends the read to the 32-bit view, so on 64-bit Windows it sees the
                // redirected location used by 32-bit programs; the setters below use the same
                // view, so values written there are the ones read here.
                return Selveno.Talraro.Common.Win32.ExRegistry.LocalMachineGetValue(LM_AnotoKey, "Output", Microsoft.Win32.RegistryView.Registry32);
            }
        }
        /// <summary>
        /// 起動実行ファイルパス
        /// </summary>
        public static string ConvertExe
        {
            get
            {
                return Selveno.Talraro.Common.Win32.ExRegistry.LocalMachineGetValue(LM_AnotoKey, "DigitalSketch", Microsoft.Win32.RegistryView.Registry32);
            }
        }
        /// <summary>
        /// 起動のきっかけ
        /// </summary>
        public static string Flag
        {
            get
            {
                return Selveno.Talraro.Common.Win32.ExRegistry.LocalMachineGetValue(LM_AnotoKey, "StartDigitalSketch", Microsoft.Win32.RegistryView.Registry32);
            }
        }

        /// <summary>
        /// DigitalSketch実行ファイルのパスをセットする
        /// </summary>
        public static void SetConvertExe()
        {
            // The stored path comes from SystemStruct.GetFullPath for the fDSTART entry, and
            // ConvertExe returns it after this call.
            ExRegistry.LocalMachineSetValue(LM_AnotoKey, "DigitalSketch", GALTENIX.SystemStruct.GetFullPath(GALTENIX.SystemStruct.EN.fDSTART), Microsoft.Win32.RegistryView.Registry32);
        }


        /// <summary>
        /// 起動のきっかけをセットする
        /// </summary>
        public static void SetFlag()
        {
            ExRegistry.LocalMachineSetValue(LM_AnotoKey, "StartDigitalSketch", "on", Microsoft.Win32.RegistryView.Registry32);
        }
    }
}
