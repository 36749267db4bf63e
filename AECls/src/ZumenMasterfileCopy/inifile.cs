/*
 * Reads and writes settings in one ini file through the Win32 profile functions in kernel32, using
 * the path passed to the constructor for every call. GetValues lists the section names, reads each
 * key=value line of each section, keeps only the part after the first '=' and drops repeated
 * values. GetValue reads one key through a fixed 256-character buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace GALTENIX.ZumenMasterfileCopy
{
    /// 設定ファイル操作クラス
    public class IniFile
    {
        //iniファイルのパス
        private string filePath;

        //セクション名のリストを取得するためのWindowsAPI
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer,
                uint nSize, string lpFileName);
        //keyとvalueのペアのリストを取得するためのWindowsAPI
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern uint GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, uint nSize, string lpFileName);
        //設定ファイルから値を取得する
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(
            string lpApplicationName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedstring,
            int nSize,
            string lpFileName);
        //設定ファイルに値を書き込む
        [DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(
            string lpApplicationName,
            string lpKeyName,
            string lpstring,
            string lpFileName);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="filePath">iniファイルのパス</param>
        public IniFile(string filePath)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// iniファイルから値を読み取る
        /// </summary>
        /// <returns>読み取った値</returns>
        public string[] GetValues()
        {
            // Equal values from different keys or sections collapse into one entry, and entries
            // keep the order in which they first appear.
            List<string> _ret = new List<string>();
            var secs = GetSections();
            foreach (var sec in secs)
            {
                var rs = ReadSection(sec);
                foreach (var v in rs)
                {
                    var split = DivKeyValue(v);
                    if (!_ret.Contains(split))
                    {
                        _ret.Add(split);
                    }
                }
            }
            return _ret.ToArray();
        }
        private string DivKeyValue(string s)
        {
            // With no '=', IndexOf returns -1, the increment makes it 0 and the whole line is
            // returned; "Path=C:\a=b" gives "C:\a=b".
            int i = s.IndexOf("=");
            i++;
            return s.Substring(i);
        }
        /// <summary>
        /// iniファイルから値を読み取る
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultvalue">規定値</param>
        /// <returns>読み取った値</returns>
        public string GetValue(string section, string key, string defaultvalue)
        {
            // Values longer than 255 characters come back truncated, and a missing key yields
            // defaultvalue.
            StringBuilder retVal = new StringBuilder(256);

            GetPrivateProfileString(section, key, defaultvalue, retVal, 256,
                this.filePath);

            return retVal.ToString();
        }

        /// <summary>
        /// iniファイルシクション名を取得
        /// </summary>
        private string[] GetSections()
        {
            // Allocates a 1024-character ANSI buffer; section names beyond what fits are cut off.
            IntPtr pRet = Marshal.StringToHGlobalAnsi(new string('\0', 1024));
            try
            {
                int pbRet = GetPrivateProfileSectionNames(pRet, 1024, filePath);
                if (0 < pbRet)
                {
                    // The count excludes the list's final null, so "A\0B\0" splits into A, B and a
                    // trailing empty string, which ReadSection turns into an empty result; a
                    // missing file returns 0 and gives an empty array.
                    return Marshal.PtrToStringAnsi(pRet, pbRet).Split('\0');
                }
                else
                {
                    return new string[0];
                }
            }
            finally
            {
                // Freed in finally so the buffer is released even if reading or splitting throws.
                Marshal.FreeHGlobal(pRet);
            }
        }

        /// <summary>
        /// iniファイル内のセクションからキーと値のペアを取得する
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <returns>キーと値のペアのリスト</returns>
        private string[] ReadSection(string sectionName)
        {
            // Skips the empty name that the split in GetSections leaves at the end.
            if (sectionName == "")
            {
                return new string[0];
            }

            IntPtr pReturnedString = IntPtr.Zero;

            try
            {
                // When the section does not fit, the function returns bufferSize - 2. A
                // 300-character section therefore returns 254 for a 256-character buffer, the test
                // holds, and the 512-character buffer then returns 300 and ends the loop.
                int bufferSize = 0;
                int charsReturned = 0;

                // ペアがすべて取得できるまで繰り返す
                // Windows API の GetPrivateProfileSection は、取得できなかったペアをバッファに入れないため
                do
                {
                    // バッファのサイズを変更
                    bufferSize += 256;
                    // Starting from IntPtr.Zero, the first call allocates; the size is in bytes,
                    // so 256 characters take 512 bytes because sizeof(char) is 2.
                    pReturnedString = Marshal.ReAllocCoTaskMem(pReturnedString, bufferSize * sizeof(char));

                    // ペアをすべて取得
                    charsReturned = (int)GetPrivateProfileSection(sectionName, pReturnedString,
                        (uint)bufferSize, this.filePath);
                } while (charsReturned + 2 == bufferSize);

                if (charsReturned <= 0)
                {
                    return new string[0];
                }

                // Reading charsReturned - 1 characters drops the last separator, so "a=1\0b=2\0"
                // (8 characters) splits into a=1 and b=2 with no empty tail; PtrToStringAuto reads
                // UTF-16 on Windows, matching the Unicode import.
                return Marshal.PtrToStringAuto(pReturnedString, charsReturned - 1).Split('\0');
            }
            finally
            {
                // Releases the buffer on every exit, including the empty-result return.
                Marshal.FreeCoTaskMem(pReturnedString);
            }
        }
    }
}
