/*
 * Reads three string settings from the viveset section of dockset.ini, which sits beside the
 * running executable; each access reads the file again, and nothing is cached.
 */
using System.Text;
using Selveno.Talraro.Common;
using System.Windows.Forms;
using System.IO;

using Selveno.Talraro.Common.WinAPI;

namespace Selveno.Talraro.Common.GALTENIX
{
    /// <summary>
    /// Cad DockSet.ini読み込みクラス
    /// </summary>
	public class DocKIni
    {
        public static string GetIniPath
        {
            get
                {
                    // Application.ExecutablePath points at the running program, so a different
                    // executable reads its own dockset.ini.
                    return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "dockset.ini");
                }
        }

        public static string Vive_EditPC
        {
            get {
                return IniFile.GetString("viveset", "edit", "", GetIniPath);
            }
        }

        public static string Vive_ContPC
        {
            get
            {
                return IniFile.GetString("viveset", "cont", "", GetIniPath);
            }
        }

        public static string Vive_Restart
        {
            get
            {
                // When the file or key is missing, the built-in message asking for a restart is
                // returned instead.
                return IniFile.GetString("viveset", "restart", "設定が完了しました。再起動を行ってください。",GetIniPath);
            }
        }
    }
}
