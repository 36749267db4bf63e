/*
 * Decides which permission levels this machine may switch to, and performs the switch.
 * SetEnableList opens the GaltenixConfDat archive and reads its password-protected entry
 * "galtenix_conf.dat" as comma-separated lines. It finds the line whose first field equals
 * ProtectInfo.SerialNo and builds EnableAuth from how many fields that line has. ChangeAuth
 * accepts only a level already in EnableAuth. For Admin it prompts for a password and checks it
 * through CheckAdministratorPassword, which reads the same entry again. On success it records the
 * level in UserAuth and OutPutAuth and flags admin rights in SystemXml.cSystemXml. The constructor
 * enables only User, so SetEnableList must run before ChangeAuth can grant anything higher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Ionic.Zip;

namespace GALTENIX.Auth
{
    public class AdminRights
    {
        /// <summary>
        /// 設定ファイル有無フラグ
        /// </summary>
        public bool HasConfDat;
        
        /// <summary>
        /// ハスプシリアルNo
        /// </summary>
        public string HaspSerial;
        
        /// <summary>
        /// パスワード
        /// </summary>
        public string Password;

        /// <summary>
        /// ユーザID
        /// </summary>
        public string UserID;

        /// <summary>
        /// 権限リスト
        /// </summary>
        public List<Auth> EnableAuth;

        /// <summary>
        /// (デバッグ用)ユーザ権限
        /// </summary>
        public Auth UserAuth;

        /// <summary>
        /// (デバッグ用)出力権限
        /// </summary>
        public Auth OutPutAuth;

        /// <summary>
        /// (デバッグ用)処理結果
        /// </summary>
        public bool Reboot;

        /// <summary>
        /// Starts with only User enabled and samples whether the archive exists; SetEnableList
        /// later resets and refreshes both.
        /// </summary>
        public AdminRights()
        {
            HaspSerial = "";
            Password   = "";
            UserID     = "";
            EnableAuth = new List<Auth>();
            EnableAuth.Add(Auth.User);
            OutPutAuth = Auth.User;
            HasConfDat = GALTENIXPath.GaltenixConfDat.Exists;
            Reboot     = false;
        }

        /// <summary>
        /// Returns null when the level is not enabled, when User is requested, or when the Admin
        /// password step fails or is cancelled; otherwise returns the mode name in parentheses,
        /// e.g. MakerSE gives "(営業SE)".
        /// </summary>
        public string ChangeAuth(IWin32Window owner, Auth auth)
        {
            string ret = null;
            // Applies a successful switch: marks admin rights active, sets UserID as the updater
            // in the system settings, and shows a confirmation naming the mode and user.
            Action<string> Select = (name) =>
                                    {
                                        SystemXml.cSystemXml.bActiveAdminRights = true;
                                        SystemXml.cSystemXml.UpdateID = UserID;
                                        UserAuth = auth;
                                        // Admin is reported outward as MakerSE, so OutPutAuth
                                        // never holds Admin while UserAuth keeps the real level.
                                        if (auth == Auth.Admin)
                                        {
                                            OutPutAuth = Auth.MakerSE;
                                        }
                                        else
                                        {
                                            OutPutAuth = auth;
                                        }
                                        // ret is still null here, and concatenating onto null
                                        // yields just the formatted name.
                                        ret   += string.Format("({0})", name);
                                        MessageBox.Show(owner, name + "：" + UserID + " として動作します。");
                                    };
            if (EnableAuth.Contains(auth))
            {
                // Auth.User has no case, so asking for it returns null and changes nothing.
                switch (auth)
                { 
                    case Auth.PowerUser:
                        Select("一般管理モード");
                        break;
                    case Auth.MakerSE:
                        Select("営業SE");
                        break;
                    case Auth.Admin:
                        // 3回目までパスワードを聞く
                        for (int loopCount = 0; loopCount < 3; loopCount++)
                        {
                            string inputPw = InputDialog.Show(owner, "建材管理モード", "パスワードを入力して下さい。", true);
                            // An empty entry is treated as a cancel and stops prompting at once; a
                            // wrong password just asks again, and after the third miss ret stays
                            // null with no message.
                            if (inputPw.Equals(""))
                            {
                                break;
                            }

                            // A match also overwrites HaspSerial, Password and UserID from the
                            // matched line, so Select then shows that line's user ID.
                            if (CheckAdministratorPassword(inputPw))
                            {
                                Select("建材管理モード");
                                break;
                            }
                        }
                        break;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Enabled levels build up with the matching line's fields: "SN" adds PowerUser; "SN," adds
        /// MakerSE as well; "SN,x" or "SN,x,id" also adds Admin, and a third field becomes UserID.
        /// </summary>
        public void SetEnableList()
        {
            // The same value opens the entry in CheckAdministratorPassword; both must agree or the
            // read fails.
            string pw = "CONF_ARCHIVE_PASSWORD_PLACEHOLDER";
            HasConfDat = GALTENIXPath.GaltenixConfDat.Exists;
            // Resetting first means a missing archive, missing entry, unmatched serial or read
            // error leaves only User with empty serial and ID.
            EnableAuth.Clear();
            EnableAuth.Add(Auth.User);
            HaspSerial = string.Empty;
            UserID = string.Empty;
            
            if (HasConfDat)
            {
                var read = new ReadOptions();
                read.Encoding = Selveno.Talraro.Common.ExResources.UseEncoding;
                using (ZipFile zip = ZipFile.Read(GALTENIXPath.GaltenixConfDat.FullName, read))
                {
                    ZipEntry e = zip["galtenix_conf.dat"];
                    if (e != null)
                    {
                        e.Password = pw;
                        try
                        {

                            using (Ionic.Crc.CrcCalculatorStream s = e.OpenReader())
                            using (StreamReader sr = new StreamReader(s))
                            {
                                string buf;
                                while ((buf = sr.ReadLine()) != null)
                                {
                                    string[] vals = buf.Split(',');

                                    // Only the first line whose first field matches the serial is
                                    // used; the break skips the rest.
                                    if (Selveno.Talraro.Common.Auth.ProtectInfo.SerialNo.Equals(vals[0]))
                                    {
                                        HaspSerial = vals[0];
                                        EnableAuth.Add(Auth.PowerUser);
                                        if (vals.Length > 1)
                                        {
                                            EnableAuth.Add(Auth.MakerSE);
                                            if (vals[1].Length > 0)
                                            {
                                                EnableAuth.Add(Auth.Admin);
                                            }
                                        }
                                        // Without a third field, the ID falls back to
                                        // SystemData.User.NowUseUser.
                                        UserID = vals.Length > 2 ? vals[2] : SystemData.User.NowUseUser;
                                        
                                        break;
                                    }
                                }
                            }
                            return;
                        }
                        catch (Exception)
                        {
                            // Read errors such as a wrong entry password are swallowed; levels
                            // added before the failure stay in the list.
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only for a line with at least three fields whose second field equals the
        /// input and whose first equals the machine serial; any read error gives false, and state
        /// changes only on a match.
        /// </summary>
        private bool CheckAdministratorPassword(string password)
        {
            string pw = "CONF_ARCHIVE_PASSWORD_PLACEHOLDER";
            bool result = false;
            if (HasConfDat)
            {
                var read = new ReadOptions();
                read.Encoding = Selveno.Talraro.Common.ExResources.UseEncoding;
                using (ZipFile zip = ZipFile.Read(GALTENIXPath.GaltenixConfDat.FullName, read))
                {
                    ZipEntry e = zip["galtenix_conf.dat"];
                    if (e != null)
                    {
                        e.Password = pw;
                        try
                        {

                            using (Ionic.Crc.CrcCalculatorStream s = e.OpenReader())
                            using (StreamReader sr = new StreamReader(s))
                            {
                                string buf;
                                while ((buf = sr.ReadLine()) != null)
                                {
                                    string[] vals = buf.Split(',');

                                    // Lines shorter than three fields never pass here, even though
                                    // SetEnableList enables Admin for any non-empty second field.
                                    if ((vals.Length >= 3))
                                    {
                                        if (password.Equals(vals[1]) &&
                                            Selveno.Talraro.Common.Auth.ProtectInfo.SerialNo.Equals(vals[0]))
                                        {
                                            HaspSerial = vals[0];
                                            Password = vals[1];
                                            UserID = vals[2];
                                            result = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// This class tests these values only by equality and list membership, never by numeric
        /// order.
        /// </summary>
        public enum Auth
        { 
            User      = 0x00,  // デフォルト(Primaryライセンス)
            PowerUser = 0x01,  // 特権ユーザ(Onlyライセンス)
            MakerSE   = 0x02,  // 担当者権限(工務店)
            Admin     = 0x03,  // 管理者権限(建材メーカー)
        }
    }
}
