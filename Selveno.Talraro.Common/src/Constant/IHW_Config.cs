/*
 * Holds connection settings as public fields: two server URLs, a user ID, a password and a
 * timeout. It moves them to and from an XML file through XmlSerializer. Save writes one instance
 * with FileMode.Create, replacing any earlier file. Load reads the file back, or returns a fresh
 * instance with the field defaults when the file is missing. The static iGALTENIXWebUrl calls Load
 * on ConfigFilePath every time it is read.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using static Selveno.Talraro.Common.GALTENIX.SystemStruct;

namespace Selveno.Talraro.Common.Constant
{
    /// <summary>
    /// XmlSerializer needs the public fields and the implicit parameterless constructor. It first
    /// builds the object with its field initialisers, so any element absent from the XML keeps its
    /// default here.
    /// </summary>
    [Serializable]
    public class IHW_Config
    {
        /// <summary>
        /// GALTENIX Web のURL(ここに保存する必要もないのでプロパティ扱い)
        /// </summary>
        public string iGALTENIXServerUrl = "";

        /// <summary>
        /// iHW　管理サーバーのURL
        /// </summary>
        public string ServerUrl = "http://manage.example/"; 

        /// <summary>
        /// ユーザーID(GUID)
        /// </summary>
        public string UserId = "";

        /// <summary>
        /// ユーザーパスワード
        /// </summary>
        public string Password = "";

        /// <summary>
        /// Web Timeout (ms)
        /// </summary>
        public int Timeout = 60000;


        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        public static string ConfigFilePath => Path.Combine(AppInfo.DirectoryName, "ihw_config.xml");
        /// <summary>
        /// Every access opens and deserializes the whole file. When the file is missing, the result
        /// is the empty-string default.
        /// </summary>
        static public string iGALTENIXWebUrl => Load(ConfigFilePath).iGALTENIXServerUrl;

        /// <summary>
        /// ファイルへの保存
        /// </summary>
        /// <param name="cnf"></param>
        public static void Save(IHW_Config cnf, string strSavePath)
        {
            // XmlSerializerオブジェクトを作成
            XmlSerializer serializer = new XmlSerializer(typeof(IHW_Config));
            // 書き込むファイルを開く
            using (System.IO.FileStream fs = new System.IO.FileStream(strSavePath, System.IO.FileMode.Create))
            {
                // シリアル化し、XMLファイルに保存する
                serializer.Serialize(fs, cnf);
                // ファイルを閉じる
                fs.Close();
            }
        }

        /// <summary>
        /// ファイルから復元
        /// </summary>
        /// <param name="strSavePath"></param>
        public static IHW_Config Load(string strSavePath)
        {
            IHW_Config ret = null;
            // A missing file is not treated as an error. The defaults are returned instead, so a
            // caller cannot tell a missing file from one that holds only default values.
            if (System.IO.File.Exists(strSavePath))
            {
                // XmlSerializerオブジェクトを作成
                XmlSerializer serializer = new XmlSerializer(typeof(IHW_Config));
                // ファイル保存場所
                using (System.IO.FileStream fs = new System.IO.FileStream(strSavePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    // XMLファイルを読み込み、逆シリアル化する
                    ret = (IHW_Config)serializer.Deserialize(fs);
                    fs.Close();
                }
            }
            else
            {
                // The timeout is 60000 in a new instance, and both URL fields, the user ID and the
                // password keep their initialisers.
                ret = new IHW_Config();
            }

            return ret;
        }
    }
}
