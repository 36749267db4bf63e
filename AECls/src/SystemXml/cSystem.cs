namespace GALTENIX.SystemXml {
    /// <summary>
    /// Root element of system.xml / usersystem.xml beside each item (read and written by cSystemXml
    /// through XML&lt;cSystem&gt;). Text fields start empty so a file that lacks an element still reads
    /// as "" rather than null; Visible starts as "0", a shown item (VisibleFlg 0).
    /// </summary>
    [System.Serializable]
    public class cSystem {
        public int ShareID { get; set; }
        public int CartID { get; set; }
        public int TID { get; set; }
        public string UpdateTime { get; set; } = "";
        public string Update_ID { get; set; } = "";
        public int Kind { get; set; }
        public int Version { get; set; }
        public int ItemType { get; set; }
        public int Parent { get; set; }
        /// <summary>Stored as 0 when the row's Sort is SqlConst.MaxSort (see cSystemXml.SetData).</summary>
        public int Sort { get; set; }
        public string GUID { get; set; } = "";
        public string BaseGUID { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public string VirtualPath { get; set; } = "";
        public string FilePath { get; set; } = "";
        public string Visible { get; set; } = "0";
        public string Ext1 { get; set; } = "";
        public string Ext2 { get; set; } = "";
        public string Ext3 { get; set; } = "";

        /// <summary>Sort as a row value again: the 0 written for SqlConst.MaxSort reads back as MaxSort.</summary>
        [System.Xml.Serialization.XmlIgnore]
        public int ReSort {
            get { return Sort == 0 ? SqlConst.MaxSort : Sort; }
        }
    }
}
