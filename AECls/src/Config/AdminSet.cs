/*
 * Keeps administrator output paths and per-kind selected database IDs in one lazily created shared
 * instance, persisted as XML in PartsMaster.config under the application-data settings folder.
 * LoadFromXmlFile replaces Instance with whatever the XML reader returns. SaveToXmlFile writes the
 * current Instance back, creating the folder first when asked.
 */
using System;
using System.IO;

using Selveno.Talraro.Common.XML;

namespace GALTENIX.Config
{
    public class AdminSet
    {
        #region Enum
        /// <summary>
        /// Member order fixes each SelectDBID slot: BuildMaterial is 0, Favorite 1, Catalog 2.
        /// </summary>
        public enum Kind
        {
            BuildMaterial,
            Favorite,
            Catalog,
        };
        #endregion

        /// <summary>
        /// Sized once in the constructor to the number of Kind members and never replaced
        /// afterwards.
        /// </summary>
        private int[] _SelectDBID;
        [NonSerialized]
        private static AdminSet _instance;

        public string PartsConvertOutPath { get; set; }
        public string TateguConvertOutPath { get; set; }
        public string TateguSettingOutPath { get; set; }
        public string TextureConvertOutPath { get; set; }
        public string FavoConvertOutPath { get; set; }

        public string OutPutPath { get; set; }
        public string OutPutUpdateDatasPath { get; set; }

        public string OutPutRawDataPath { get; set; }
        public string OutPutDSZIPFilePath { get; set; }

        public int[] SelectDBID
        {
            get { return this._SelectDBID; }
            set
            {
                // Copies only the overlap, so the array keeps its length. With three Kind members,
                // a two-element value overwrites slots 0 and 1 and leaves slot 2 as it was, and a
                // five-element value has its last two elements dropped.
                var CountSelectDBID = Enum.GetValues(typeof(AdminSet.Kind)).Length < value.Length ? Enum.GetValues(typeof(AdminSet.Kind)).Length : value.Length;
                for (int i = 0; i < CountSelectDBID; i++)
                {
                    this._SelectDBID[i] = value[i];
                }
            }
        }


        public AdminSet()
        {
            this.PartsConvertOutPath = GALTENIXPath.MyDocument;
            this.TateguConvertOutPath = GALTENIXPath.MyDocument;
            this.TateguSettingOutPath = GALTENIXPath.MyDocument;
            this.TextureConvertOutPath = GALTENIXPath.MyDocument;

            this.OutPutPath = GALTENIXPath.MyDocument;
            this.OutPutUpdateDatasPath = GALTENIXPath.MyDocument;

            this.OutPutDSZIPFilePath = Path.Combine(GALTENIXPath.MyDocument, "data_1.zip");
            

            // Must run before the two writes below, which go through the getter straight into this
            // array. Catalog stays 0.
            this._SelectDBID = new int[Enum.GetValues(typeof(AdminSet.Kind)).Length];
            this.SelectDBID[(int)Kind.BuildMaterial] = 301;
            this.SelectDBID[(int)Kind.Favorite] = 501;
            
        }

        [System.Xml.Serialization.XmlIgnore]
        public static AdminSet Instance
        {
            get
            {
                // A null assigned through the setter is replaced here by a fresh default instance
                // on the next read.
                if (_instance == null)
                {
                    _instance = new AdminSet();
                }
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        public static void LoadFromXmlFile()
        {
            Instance = XML<AdminSet>.XMLReaderSt(GetSettingPath().FullName);
        }

        public static void SaveToXmlFile(bool fldmake = true)
        {
            var info = GetSettingPath();
            // With fldmake false and the folder missing, the write is still attempted.
            if (!info.Directory.Exists & fldmake)
            {
                info.Directory.Create();
            }
            XML<AdminSet>.XMLWriteSt(info.FullName, Instance);
        }

        private static FileInfo GetSettingPath()
        {
            return new FileInfo(Path.Combine(GALTENIXPath.SettingApplicationData.FullName, "PartsMaster.config"));
        }

    }
}
