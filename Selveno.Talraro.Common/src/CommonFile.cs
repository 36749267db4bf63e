/*
 * Describes a file kind as a base name plus an extension that includes its leading dot, and keeps
 * shared zip and ini kinds whose base name is empty, so their Name is just the extension and
 * NameWild is "*.zip" or "*.ini".
 */
using System.IO;

namespace Selveno.Talraro.Common
{
    /// <summary>
    /// 汎用ファイル名
    /// </summary>
    public class CommonFile
    {
        /// <summary>ファイル名と拡張子</summary>
        public class BaseFile
        {
            public string FileName { get; set; }
            public string Extention { get; set; }
            /// <summary>ファイル名＋拡張子</summary>
            public string Name => FileName + Extention;
            /// <summary>検索パターン（*＋拡張子）</summary>
            public string NameWild => "*" + Extention;
            /// <summary>
            /// Appends the extension as is, so "a\b" becomes "a\b.zip" and "a\b.txt" becomes
            /// "a\b.txt.zip".
            /// </summary>
            public string AddExtention(string path) => path + Extention;
            /// <summary>
            /// Path.ChangeExtension swaps the last extension instead, so "a\b.txt" becomes
            /// "a\b.zip".
            /// </summary>
            public string ReplaceExtention(string path) => Path.ChangeExtension(path, Extention);
        }

        public static readonly BaseFile Zip = new() { FileName = "", Extention = ".zip" };
        public static readonly BaseFile Ini = new() { FileName = "", Extention = ".ini" };
    }
}
