/*
 * Collects constants for web communication: transfer block sizes and timeouts, service addresses,
 * and the names of configuration and authentication files. The members marked internal are visible
 * only inside this assembly, and the public ones can be used from other assemblies.
 */
namespace Selveno.Talraro.Common.Constant
{
    public class WebResources
    {
        /// <summary>
        /// 10L makes the whole product a long: 10 × 1024 × 1024 = 10,485,760 bytes, or 10 MiB per
        /// block. Upload uses the same size.
        /// </summary>
        public const long DOWNLOAD_BLOCK_SIZE = 10L * 1024 * 1024;
        public const long UPLOAD_BLOCK_SIZE = 10L * 1024 * 1024;
        /// <summary>
        /// 60 × 1000 = 60,000, the same value as IHW_Config's default Timeout, whose comment states
        /// that value in milliseconds.
        /// </summary>
        public const int STREAM_READTIMEOUT = 60 * 1000;
        public const int STREAM_WRITETIMEOUT = 60 * 1000;
        /// <summary>
        /// This is 1000, sixty times smaller than the two stream timeouts above.
        /// </summary>
        public const int WebserviceTimeout = 1000;

        /// <summary>
        /// CST共通webserver
        /// </summary>
        public const string SELVENOWebServerUrl = "http://ws.example/";
        /// <summary>
        /// アップデート用ｗｅｂサービスのファイル
        /// </summary>
        public const string SystemUpdateWebServiceUrl = "SystemUpdate.asmx";
        /// <summary>
        /// galtenix datastation接続用Web.config管理ファイル名(暫定での出所はここ)
        /// </summary>
        public const string DATASTATION_SETTING = "DataStation.config";
        /// <summary>
        /// This is a second file name next to DATASTATION_SETTING; the two differ only by the "2"
        /// before the extension.
        /// </summary>
        public const string DATASTATION_SETTING2 = "DataStation2.config";

        /// <summary>
        /// galtenix datastation接続用ＵＲＬ(デフォルトアドレス)
        /// </summary>
        internal const string DATASTATION_URL = "https://download.example/";
        /// <summary>
        /// 認証用WebService　DST無しサーバーの場合はAPIを流用する場合がある
        /// </summary>
        /// internal は外すな
        internal const string SERVER_URLD = "http://auth.example:8083/apps/CertificationService.asmx";
        /// <summary>
        /// 認証用WebService
        /// internal は外すな
        /// </summary>
        internal const string SERVER_URL = "https://auth.example/apps/CertificationService.asmx";

        /// <summary>
        /// 暗号化認証ファイル名
        /// </summary>
        #region
        internal const string CERTIFICATIOND = "WEBAUTHD.dat"; //通称型でのオフライン認証ファイル
        internal const string CERTIFICATION = "WEBAUTH.dat";//通称型でのオンライン認証ファイル
        internal const string CERTIFICATION_ID = "WEBAUTHID.dat";//ユーザID型でのオフライン認証ファイル
        internal const string CERTIFICATION_ID_NON = "WEBAUTHIDD.dat";//ユーザID型でのオンライン認証ファイル
        /// <summary>
        /// 廃止
        /// </summary>
        internal const string CERTIFICATION_NON = "WEBAUTH.xml";
        internal const string CERTIFICATION_OLD = "certA.dat";//ＤＳＴ非対応旧型オフライン認証ファイル
        internal const string CERTIFICATION_DOLD = "certA.txt";//ＤＳＴ非対応旧型オフライン認証ファイル
                                                               /// <summary>
                                                               /// プロキシ認証のファイル名
                                                               /// </summary>
                                                               /// internal は外すな
        internal const string CERTIFICATION_PROXY = "WEBAUTHPROXY.dat";
        #endregion
    }
}
