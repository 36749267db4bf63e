/*
 * Static entry point to protector data and certification setup. Serial numbers and serial checks
 * are delegated to GmProtectInfo, and the system ID is read through GbHasp and then encrypted.
 * SetAuthInit sets the authentication type, copies the owner window and proxy into
 * Certification.Current, and reloads its saved data.
 */
using System.Windows.Forms;
using Selveno.Talraro.Common.Auth.CooLV.Certification;
using Selveno.Talraro.Common.GALTENIX;

namespace Selveno.Talraro.Common.Auth
{
    /// <summary>
    /// プロテクタ情報（GmProtectInfo / GbHasp の公開窓口）
    /// </summary>
    public static class ProtectInfo
    {
        /// <summary>
        /// シリアルNo（プロテクタから読めない時は空文字）
        /// </summary>
        public static string SerialNo
        {
            get
            {
                string serial = string.Empty;
                // If GmGetSerialNo leaves the value unchanged, the empty string is returned.
                GmProtectInfo.GmGetSerialNo(ref serial);
                return serial;
            }
        }

        /// <summary>
        /// HASPのシステムID（暗号化済み）。HASP の ID が読めない時は空文字
        /// </summary>
        public static string GetSystemID()
        {
            int haspID = 0;
            // Only a return value of 1 counts as success. Any other value yields an empty string.
            if (GbHasp.gbHaspID(ref haspID) != 1)
            {
                return string.Empty;
            }
            return StringEncryptDecode.EncryptString(haspID.ToString());
        }

        /// <summary>開発用のシリアルか</summary>
        public static bool IsDevelop(string serial)
        {
            return GmProtectInfo.IsDevelop(serial);
        }

        /// <summary>貸出用のシリアルか</summary>
        public static bool IsHearingLend(string serial)
        {
            return GmProtectInfo.IsHearingLend(serial);
        }

        /// <summary>
        /// 認証初期化: 認証の種類を設定してその認証情報を読み直す。null の引数は設定しない
        /// </summary>
        /// <param name="haspType">認証の種類 (CCadIni.HaspType)</param>
        /// <param name="owner">認証画面の親ウィンドウ</param>
        /// <param name="proxy">認証サーバーへのプロキシ</param>
        public static void SetAuthInit(int haspType, IWin32Window owner, ProxySet proxy)
        {
            // Set first, because Certification picks its default server URL from HaspType on each
            // call.
            CCadIni.HaspType = haspType;
            Certification cert = Certification.Current;
            if (owner != null)
            {
                cert.IWOwner = owner;
            }
            if (proxy != null)
            {
                cert.useWebProxy = proxy.use;
                cert.webProxyAddress = proxy.address;
                cert.webProxyPort = proxy.port;
                cert.webProxyUserName = proxy.userName;
                cert.webProxyPassword = proxy.password;
            }
            // Reloads even when Current was created on the line above and has just loaded, so data
            // matching the new type is read in either case.
            cert.mSet.LoadXMLDecrypt(null, true);
        }
    }
}
