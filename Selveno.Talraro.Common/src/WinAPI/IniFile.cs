/*
 * Wraps the Windows profile API for sectioned ini files and parses section-less key=value files by
 * hand. Integer reads go through the string read and fall back to a default when the text is
 * absent or is not a number.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Selveno.Talraro.Common.WinAPI
{
    /// <summary>
    /// 設定ファイル（ini）の読み書き
    /// </summary>
    public static class IniFile
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault,
            StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        public static string GetString(string section, string key, string def, string path)
        {
            // The buffer holds 1024 characters, so the API returns at most 1023 characters of a
            // longer value.
            var sb = new StringBuilder(1024);
            // The API copies def into the buffer when the key or section is missing; the count it
            // returns is not used.
            GetPrivateProfileString(section, key, def, sb, sb.Capacity, path);
            return sb.ToString();
        }

        public static string GetString(string section, string key, string path) => GetString(section, key, string.Empty, path);

        /// <summary>数値を読む（無い時・数値でない時は def）</summary>
        public static int GetInt(string section, string key, int def, string path) =>
            int.TryParse(GetString(section, key, path), out var i) ? i : def;

        public static int GetInt(string section, string key, string path) => GetInt(section, key, 0, path);

        public static void WriteInt(string section, string key, int value, string path) =>
            WritePrivateProfileString(section, key, value.ToString(), path);

        /// <summary>セクションの無いファイルの key=値 を読む（無い時は空文字）</summary>
        public static string GetStringNotSection(string path, string key)
        {
            if (!File.Exists(path)) return string.Empty;
            // Each line splits at its first '=' only, so "a = b=c" gives key "a" and value "b=c".
            // Lines with no '=' drop out, keys compare trimmed and case-sensitively, and the first
            // match wins.
            return File.ReadAllLines(path, ExResources.UseEncoding)
                .Select(line => line.Split(['='], 2))
                .Where(kv => kv.Length == 2 && kv[0].Trim() == key)
                .Select(kv => kv[1].Trim()).FirstOrDefault() ?? string.Empty;
        }
    }
}
