/*
 * Resolves per-user folder and file paths under two roots built from CCadIni's company and product
 * names: Roaming under the application data folder, and Local under the system temp path. The
 * folder properties create their folder on every access, so callers can write straight into the
 * returned path. The file properties only build a path and never create or check the file. WEBAUTH
 * picks WEBAUTHD.dat when HaspType is 2 and WEBAUTH.dat otherwise.
 */
using System;
using System.IO;

namespace Selveno.Talraro.Common.GALTENIX
{
    /// <summary>
    /// 一時ディレクトリ管理
    /// </summary>
    public class Temp
    {
        /// <summary>
        /// ローミングパス
        /// </summary>
        public static string Roaming => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                   CCadIni.CompanyName, CCadIni.ProductName);

        /// <summary>
        /// ローカルパス（経過措置）
        /// </summary>
        public static string Local => Path.Combine(Path.GetTempPath(), CCadIni.CompanyName, CCadIni.ProductName);


        /// <summary>
        /// dfiles一時保存先
        /// </summary>
        public static string dfiles
        {
            // With temp path C:\T, company A and product B, this returns C:\T\A\B\dfiles.
            get
            {
                string dir = Path.Combine(Local, "dfiles");
                // CreateDirectory does nothing when the folder already exists, and otherwise also
                // creates Local and any missing parents; the other folder properties below repeat
                // this step.
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
        /// <summary>
        /// ftdlfiles一時保存先
        /// </summary>
        public static string ftdlfiles
        {
            get
            {
                string dir = Path.Combine(Local, "ftdlfiles");
                // Because the call repeats on every read, a folder deleted while the program runs
                // is created again the next time this property is read.
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
        /// <summary>
        /// ihwfiles一時保存先
        /// </summary>
        public static string ihwfiles
        {
            get
            {
                string dir = Path.Combine(Local, "ihwfiles");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
        /// <summary>
        /// zcfiles一時保存先
        /// </summary>
        public static string zcfiles
        {
            get
            {
                string dir = Path.Combine(Local, "zcfiles");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
        /// <summary>
        /// zdfiles一時保存先
        /// </summary>
        public static string zdfiles
        {
            get
            {
                string dir = Path.Combine(Local, "zdfiles");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
        /// <summary>
        /// サムネイル------> ファイルと一緒に画像を添付した時
        /// </summary>
        public static string Thumbnail
        {
            get
            {
                string dir = Path.Combine(Local, "thumbnail");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }


        /// <summary>
        /// データステーションログファイル
        /// </summary>
        [Obsolete("Ver8.00までの古いバージョン用です")]
        public static string DATASTATION => Path.Combine(Roaming, "DataStation.config");



        /// <summary>
        /// データステーションログファイル
        /// </summary>
        public static string DATASTATION2 => Path.Combine(Roaming, "DataStation2.config");
        /// <summary>
        /// データステーションアップデートフォルダ
        /// </summary>
        public static string dstation
        {
            get
            {
                // The update folder sits under Local, not Roaming, unlike the DataStation config
                // files above.
                string dir = Path.Combine(Local, "dstation");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }


        /// <summary>
        /// 証明書
        /// </summary>
        public static string certAdat => Path.Combine(Roaming, "certA.dat");
        /// <summary>
        /// 証明書
        /// </summary>
        public static string certAtxt => Path.Combine(Roaming, "certA.txt");
        /// <summary>
        /// 認証情報ファイル
        /// </summary>
        public static string WEBAUTH { get { return Path.Combine(Roaming, CCadIni.HaspType == 2 ? "WEBAUTHD.dat" : "WEBAUTH.dat"); } }
        /// <summary>
        /// 認証情報ファイル
        /// </summary>
        public static string WEBAUTHD => Path.Combine(Roaming, "WEBAUTH.xml");
        /// <summary>
        /// 認証情報ファイル
        /// </summary>
        public static string WEBAUTHID => Path.Combine(Roaming, "WEBAUTHID.dat");
        /// <summary>
        /// 認証情報ファイル
        /// </summary>
        public static string WEBAUTHIDD => Path.Combine(Roaming, "WEBAUTHIDD.dat");
        /// <summary>
        /// 認証プロキシファイル ※廃止
        /// </summary>
        public static string WEBAUTHPROXY => Path.Combine(Roaming, "WEBAUTHPROXY.dat");
    }
}
