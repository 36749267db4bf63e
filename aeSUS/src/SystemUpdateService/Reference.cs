namespace aeSUS.SystemUpdateService {
    // The SystemUpdate service's data types, as wsdl.exe writes them for the proxy in SystemUpdate.cs.
    // The member names are the element names on the wire (the service's own spelling kept).

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.example/")]
    public partial class HaspInfo {
        public int System;
        public string SystemName;
        public int Edition;
        public string EditionName;
        public string CompanyName;
        public string CopyRight;
        public int BootMainExe;
        public int FinshMainExe;
        public int IsTrialTime;
        public int CheckHaspMistake;
        public string SerialNo;
        public int Save;
        public int Print;
        public int RayTrace;
        public int Export;
        public int ExportADX;
        public int ExportCEDXM;
        public int UseFusezu;
        public int ExportHiroiInfo;
        public int UpdateContaints;
        public int IsVisibleCreateFileToECX;
        public int Option;
        public int Option2;
        public int Option3;
        public int Option4;
        public string UpdatePartsURL;
        public string PartsLogin;
        public int UpdateParts;
        public string UpdateContentsURL;
        public string ContentsLogin;
        public string ContentsLogout;
        public string ContentsDownload;
        public string ContentsList;
        public string ContentsBuzaiList;
        public string DownloadSiteURL;
        public string DownloadSiteLogin;
        public int AccessDownloadSite;
        public string UpdateSystemLogin;
        public int UpdateSystem;
        public string UpdateTateguURL;
        public string UpdateTateguLogin;
        public int UpdateTategu;
        public string UpdateTextureURL;
        public string UpdateTextureLogin;
        public int UpdateTexture;
        public int ConnectAnotopen;
        public int ConnectOperius;
        public int UseWelfare;
        public int UseEstimate;
        public int UseInterlockPlan;
        public int UseEstimateToCleverlySystem;
        public bool bWriteDb;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.example/")]
    public partial class UserInfo {
        public bool bRss;
        public string GaltenixVersion;
        public string[] aryEtc;
    }
}
