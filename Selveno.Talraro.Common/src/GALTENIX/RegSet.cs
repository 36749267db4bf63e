/*
 * Builds registry key paths from the company and product names in CCadIni and reads values under
 * them. The base key and the standard subkey are built once and cached, so later changes to
 * CompanyName or ProductName do not reach them. InstallPath and SystemRevision read
 * HKEY_LOCAL_MACHINE through the 32-bit view. OpenGUID and OpenSystem read a file path from the
 * current user's Work key and return folder names taken from it.
 */
using Selveno.Talraro.Common.Win32;
using System.IO;
using ExRegistry = Selveno.Talraro.Common.Win32.ExRegistry;

namespace Selveno.Talraro.Common.GALTENIX
{
    /// <summary>
    /// レジストリ管理
    /// </summary>
    public class RegSet
    {
        private static string _LocalMachineKey;
        /// <summary>
        /// LOCAL_MACHINEキー
        /// </summary>
        public static string GetBaseKey
        {
            get
            {
                // Built as software\company\product on first use; for example, company A and
                // product B give software\A\B.
                if (_LocalMachineKey == null)
                {
                    _LocalMachineKey = Path.Combine("software", Selveno.Talraro.Common.GALTENIX.CCadIni.CompanyName, Selveno.Talraro.Common.GALTENIX.CCadIni.ProductName);
                }
                return _LocalMachineKey;
            }
        }


        private static string _LM_Key;
        /// <summary>
        /// LOCAL_MACHINEキー
        /// </summary>
        public static string LM_Key
        {
            get
            {
                if (_LM_Key == null)
                {
                    // Appends standard to the cached base key, giving
                    // software\company\product\standard.
                    _LM_Key = Path.Combine(GetBaseKey, "standard");
                }
                return _LM_Key;
            }
        }


        /// <summary>
        /// インストールパス
        /// </summary>
        private static string _InstallPath;
        public static string InstallPath
        {
            get
            {
                // Only a non-null result is kept; if the registry read gives null, the next access
                // tries again.
                if (_InstallPath == null)
                {
                    _InstallPath = Selveno.Talraro.Common.Win32.ExRegistry.LocalMachineGetValue(LM_Key, "InstallPath", Microsoft.Win32.RegistryView.Registry32);
                }
                return _InstallPath;
            }
        }
        /// <summary>
        /// システムリビジョンを取得する
        /// </summary>
        public static string SystemRevision
        {
            // Not cached, and a missing value becomes an empty string so callers can compare
            // without a null check.
            get
            {
                /* インストール時に作成しているため、GetStringで取得します */
                return ExRegistry.LocalMachineGetValue(LM_Key, 
                    "SystemRevision", 
                    Microsoft.Win32.RegistryView.Registry32) ?? string.Empty;
            }
        }

        /// <summary>
        /// Workキー
        /// </summary>
        public static string Work
        {
            get
            {
                // Work and Workspace hang off the base key, not the standard subkey, and are
                // rebuilt on each access from the cached base.
                return Path.Combine(GetBaseKey, "Work");
            }
        }
        /// <summary>
        /// Workspaceキー
        /// </summary>
        public static string Workspace
        {
            get
            {
                return Path.Combine(GetBaseKey, "Workspace");
            }
        }
        /// <summary>
        /// exeへrunasでパスを渡すレジストリ
        /// </summary>
        private static string OpenFile
        {
            get
            {
                // Read from HKEY_CURRENT_USER, unlike the other values here, and turned into an
                // empty string when missing.
                return Selveno.Talraro.Common.Win32.ExRegistry.CurrentUserGetValue(RegSet.Work, "__targv01") ?? string.Empty;
            }
        }
        /// <summary>
        /// GUIDを返却する（パス内に含まれている）
        /// </summary>
        public static string OpenGUID
        {
            get
            {
                string guid = string.Empty;
                string path = OpenFile;
                // An empty path returns an empty GUID without touching the file system; FileInfo
                // only parses the path and does not need the file to exist.
                if (string.IsNullOrEmpty(path) == false)
                {
                    var fi = new FileInfo(path);
                    // The GUID folder is the grandparent of the file. For example,
                    // "C:\a\b\c\f.spx" gives "b".
                    guid = fi.Directory.Parent.Name;
                }
                return guid;
            }
        }
        /// <summary>
        /// システムを返却する（パス内に含まれている）
        /// </summary>
        public static string OpenSystem
        {
            get
            {
                string system = string.Empty;
                string path = OpenFile;
                if (string.IsNullOrEmpty(path) == false)
                {
                    var fi = new FileInfo(path);
                    // The system name is the folder that directly holds the file, so
                    // "C:\a\b\c\f.spx" gives "c".
                    system = fi.Directory.Name;
                }
                return system;
            }
        }
    }
}
