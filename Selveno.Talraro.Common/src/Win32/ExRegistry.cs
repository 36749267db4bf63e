/*
 * Reads and writes registry string values under the local machine and current user hives. Every
 * read goes through one helper that opens the hive in the requested view, so a missing key or
 * value yields null rather than an exception.
 */
using Microsoft.Win32;

namespace Selveno.Talraro.Common.Win32
{
    /// <summary>
    /// レジストリの読み書き
    /// </summary>
    public static class ExRegistry
    {
        private static string GetValue(RegistryHive hive, string key, string name, RegistryView view)
        {
            using var baseKey = RegistryKey.OpenBaseKey(hive, view);
            using var subKey = baseKey.OpenSubKey(key);
            // Both null-conditional steps matter: OpenSubKey gives null for an absent key, and
            // GetValue gives null for an absent name.
            return subKey?.GetValue(name)?.ToString();
        }

        /// <summary>HKLM の値（無い時は null）</summary>
        public static string LocalMachineGetValue(string key, string name, RegistryView view = RegistryView.Default) =>
            GetValue(RegistryHive.LocalMachine, key, name, view);

        /// <summary>HKLM の数値（無い時は0）</summary>
        public static int LocalMachineGetValueInt(string key, string name) =>
            int.TryParse(LocalMachineGetValue(key, name), out var i) ? i : 0;

        public static void LocalMachineSetValue(string key, string name, string value, RegistryView view = RegistryView.Default)
        {
            using var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
            // CreateSubKey opens the key or creates it when absent, so a missing path is made
            // rather than reported.
            using var subKey = baseKey.CreateSubKey(key);
            subKey.SetValue(name, value);
        }

        /// <summary>HKCU の値（無い時は null）</summary>
        public static string CurrentUserGetValue(string key, string name) =>
            GetValue(RegistryHive.CurrentUser, key, name, RegistryView.Default);
    }
}
