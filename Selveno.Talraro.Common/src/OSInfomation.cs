/*
 * Works out the running Windows edition once, at construction, and exposes it as a label string
 * and a 32/64-bit string. The constructor stores Environment.OSVersion and the operating system's
 * 64-bit flag, then calls setOSVersion. That method hands only the NT platform on to Win32NT,
 * which maps the major and minor version numbers to an EOS value. Where a client and a server
 * edition share a version number, Win32NT asks the shell through IsServer which one applies. Any
 * platform or version not matched leaves OS at Unknown.
 */
using Selveno.Talraro.Common.ExAttribute;
using System;
using System.Runtime.InteropServices;

namespace Selveno.Talraro.Common
{
    /// <summary>
    /// OS
    /// </summary>
    public class OSInfomation
    {
        /// <summary>
        /// OS Version
        /// </summary>
        public OperatingSystem OSInfo = null;
        /// <summary>
        /// Editions Win32NT can choose from; GetOS turns the chosen member into text through its
        /// LabelAttribute, and Unknown is the value kept when no branch matches.
        /// </summary>
        public enum EOS
        {
            [LabelAttribute("未対応")]
            Unknown,
            [LabelAttribute("Windows 2000")]
            Windows2000,
            [LabelAttribute("Windows XP")]
            WindowsXP,
            WindowsHomeServer,
            [LabelAttribute("Windows Server 2003")]
            WindowsServer2003,
            [LabelAttribute("Windows Server 2003 R2")]
            WindowsServer2003R2,
            [LabelAttribute("Windows XP Professional x64 Edition")]
            WindowsXP64,
            [LabelAttribute("Windows Vista")]
            WindowsVista,
            [LabelAttribute("Windows Server 2008")]
            WindowsServer2008,
            [LabelAttribute("Windows Server 2008 R2")]
            WindowsServer2008R2,
            WindowsHomeServer2011,
            [LabelAttribute("Windows 7")]
            Windows7,
            [LabelAttribute("Windows 8")]
            Windows8,
            [LabelAttribute("Windows 8.1")]
            Windows81,
            [LabelAttribute("Windows Server 2012")]
            WindowsServer2012,
            [LabelAttribute("Windows Server 2012 R2")]
            WindowsServer2012R2,
            [LabelAttribute("Windows 10")]
            Windows10,
            [LabelAttribute("Windows Server 2016")]
            WindowsServer2016,
        };
        /// <summary>
        /// OS
        /// </summary>
        public EOS OS = EOS.Unknown;
        /// <summary>
        /// If 64bit ,is Ture
        /// </summary>
        private bool Is64bit = false;

        /// <summary>
        /// Value IsServer passes to IsOS; that call's result is what separates server editions from
        /// client editions in Win32NT.
        /// </summary>
        const int OS_ANYSERVER = 29;
        /// <summary>
        /// ビルドの存在を確認します。
        /// </summary>
        /// <param name="os">確認するビルド番号</param>
        /// <returns>引数のビルドが存在したときにtrueを返します。</returns>
        [DllImport("shlwapi.dll", SetLastError = true, EntryPoint = "#437")]
        public static extern bool IsOS(int os);

        /// <summary>GetSystemMetrics関数の宣言</summary>
        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int smIndex);

        /// <summary>
        /// All detection happens here, so OS reflects the machine when the object is built; OSInfo
        /// must be assigned before setOSVersion runs, because Win32NT reads it.
        /// </summary>
        public OSInfomation()
        {
            OSInfo = Environment.OSVersion; //使用OperatingSystem类
            Is64bit = Environment.Is64BitOperatingSystem;//使用了Environment类
            setOSVersion();
        }

        /// <summary>
        /// Version
        /// </summary>
        public string GetOS
        {
            get
            {
                return LabelAttribute.GetLabel(OS);
            }
        }

        /// <summary>
        /// 32/64bit
        /// </summary>
        public string GetIs64
        {
            get
            {
                // Reflects the operating system's bitness, not the process's, so a 32-bit process
                // on 64-bit Windows still gets "64-Bit".
                if (Is64bit)
                {
                    return "64-Bit";
                }
                else
                {
                    return "32-Bit";
                }
            }
        }

        /// <summary>
        /// OS Version
        /// </summary>
        private void setOSVersion()
        {
            // Only Win32NT is handled; every other PlatformID falls through to default and leaves
            // OS as Unknown.
            switch (OSInfo.Platform)
            {
                case PlatformID.Win32NT:
                    Win32NT();
                    break;
                case PlatformID.Win32S:
                case PlatformID.Win32Windows:
                case PlatformID.WinCE:
                case PlatformID.Unix:
                case PlatformID.Xbox:
                case PlatformID.MacOSX:
                default:
                    break;
            }
        }

        private void Win32NT()
        {
            // The major version picks the family (5, 6 or 10) and the minor version the release
            // within it; e.g. 6.1 on a non-server machine ends at Windows7, and on a server at
            // WindowsServer2008R2.
            int major = OSInfo.Version.Major;
            switch (major)
            {
                case 5:
                    switch (OSInfo.Version.Minor)
                    {
                        case 0:
                            OS = EOS.Windows2000;
                            break;
                        case 1:
                            OS = EOS.WindowsXP;
                            break;
                        case 2:
                            // Version 5.2 is shared by XP x64 and the Server 2003 pair, so the
                            // server check decides; a non-server 5.2 machine is taken to be XP
                            // x64.
                            if (IsServer)
                            {
                                // システム製作上Multiにはできない
                                // 2003R2:0x00000002
                                if (GetSystemMetrics(89) == 0)
                                {
                                    // A zero result from GetSystemMetrics with index 89 keeps
                                    // plain Server 2003; any nonzero result selects R2 instead.
                                    OS = EOS.WindowsServer2003;
                                }
                                else
                                {
                                    OS = EOS.WindowsServer2003R2;
                                }
                            }
                            else
                            {
                                OS = EOS.WindowsXP64;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case 6:
                    switch (OSInfo.Version.Minor)
                    {
                        case 0:
                            // From 6.0 onward each minor version pairs one client and one server
                            // edition, and IsServer alone picks between them.
                            if (IsServer)
                            {
                                OS = EOS.WindowsServer2008;
                            }
                            else
                            {
                                OS = EOS.WindowsVista;
                            }
                            break;
                        case 1:
                            if (IsServer)
                            {
                                OS = EOS.WindowsServer2008R2;
                            }
                            else
                            {
                                OS = EOS.Windows7;
                            }
                            break;
                        case 2:
                            if (IsServer)
                            {
                                OS = EOS.WindowsServer2012;
                            }
                            else
                            {
                                OS = EOS.Windows8;
                            }
                            break;

                        case 3:
                            if (IsServer)
                            {
                                OS = EOS.WindowsServer2012R2;
                            }
                            else
                            {
                                OS = EOS.Windows81;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                // Major 10 recognises only minor 0, and both Windows10 and WindowsServer2016 come
                // from 10.0, split by IsServer.
                case 10:
                    switch (OSInfo.Version.Minor)
                    {
                        case 0:
                            if (IsServer)
                            {
                                OS = EOS.WindowsServer2016;
                            }
                            else
                            {
                                OS = EOS.Windows10;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// サーバーかチェック
        /// </summary>
        private bool IsServer
        {
            get
            {
                // Calls the shlwapi export, which is imported by ordinal rather than by name; the
                // result is not cached, so each read makes a fresh call.
                return IsOS(OS_ANYSERVER);
            }
        }
    }
}
