using System;
using System.IO;

namespace Selveno.Talraro.Common.WinAPI
{
    /// <summary>
    /// アセンブリ(PE ファイル)の情報
    /// </summary>
    public static class Assembly
    {
        /// <summary>
        /// ビルド日時を取得する（PE ヘッダのリンカのタイムスタンプ、UTC 1970/1/1 からの秒数をローカル時刻で返す）
        /// </summary>
        /// <param name="path">exe / dll のパス</param>
        /// <returns>ビルド日時</returns>
        public static DateTime GetBuildDateTime(string path)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                // e_lfanew (0x3C) points at "PE\0\0"; the COFF TimeDateStamp follows Machine and NumberOfSections.
                reader.BaseStream.Seek(0x3C, SeekOrigin.Begin);
                int peHeader = reader.ReadInt32();
                reader.BaseStream.Seek(peHeader + 8, SeekOrigin.Begin);
                uint seconds = reader.ReadUInt32();
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
            }
        }
    }
}
