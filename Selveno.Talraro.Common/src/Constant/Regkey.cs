namespace Selveno.Talraro.Common.Constant
{
    /// <summary>
    /// Windows Installer product codes for the related products, plus the registry names used to
    /// read their install data.
    /// </summary>
    public class Regkey
    {
        /// <summary>
        /// iALTAプロダクトコード
        /// </summary>
        public const string PRODUCT_GALTENIX = "{F29D8A5F-FDD1-4C29-94CE-9DB2529BA33C}";

        /// <summary>
        /// iREVOプロダクトコード
        /// </summary>
        public const string PRODUCT_REVO = "{36304C7D-8923-445C-8B86-F8C71EABD78D}";

        /// <summary>
        /// iAIMプロダクトコード
        /// </summary>
        public const string PRODUCT_AIM = "{4B2DEA42-770E-4004-940B-99CE28377B9C}";

        /// <summary>
        /// iANYプロダクトコード
        /// </summary>
        public const string PRODUCT_ANY = "{D40B144E-3195-41B3-951C-C9A7F75AED40}";

        /// <summary>
        /// iBmate.netプロダクトコード
        /// </summary>
        public const string PRODUCT_BMATE = "{9F509727-A27E-437B-9483-4C1D60C4A60C}";

        /// <summary>
        /// iNACプロダクトコード
        /// </summary>
        public const string PRODUCT_NAC = "{84211C63-1EF5-4BB2-937A-7F28027B4CD9}";

        /// <summary>
        /// iYESSプロダクトコード
        /// </summary>
        public const string PRODUCT_YESS = "{6029B9B4-76D8-4290-B168-A2A329CF36ED}";

        /// <summary>
        /// KZCADプロダクトコード
        /// </summary>
        public const string PRODUCT_KZCAD = "{39576E6F-8203-4F6B-80DB-80258F80BED2}";

        /// <summary>
        /// アンインストールキー
        /// </summary>
        public const string UNINSTALL_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// アンインストール先キー
        /// </summary>
        public const string UNINSTALL_LOCATION = "InstallLocation";

        /// <summary>
        /// アンインストールバージョンキー
        /// </summary>
        public const string UNINSTALL_VERSION = "DisplayVersion";
    }
}
