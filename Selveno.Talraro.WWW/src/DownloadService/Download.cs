/*
 * SOAP client for the download web service, limited to the synchronous product file list call. The
 * completed-event argument classes keep only the raw result array and expose no typed result.
 */
namespace Selveno.Talraro.WWW.DownloadService {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <summary>
    /// Download.asmxのプロキシ（呼び出されるメソッドのみ）
    /// </summary>
    [WebServiceBinding(Name="DownloadSoap", Namespace="http://tempuri.org/")]
    public partial class Download : SoapHttpClientProtocol {

        /// <summary>
        /// The address comes from the shared web settings; callers may still override Url and
        /// Timeout afterwards, as the list download does.
        /// </summary>
        public Download() {
            this.Url = Selveno.Talraro.Common.GALTENIX.WebSet.DownloadUrl;
        }

        /// <summary>
        /// キーワードのプロダクトファイル一覧（1行＝1ファイル）
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProductFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem("ArrayOfString")]
        [return: XmlArrayItem(NestingLevel=1)]
        public string[][] GetProductFile(string keyword) {
            // Invoke posts the wrapped request and returns the deserialized reply parts; the
            // method has one return value, so it sits at index 0.
            object[] results = this.Invoke("GetProductFile", new object[] {
                        keyword});
            // The reply is an array of string arrays, one inner array per file. A server fault
            // arrives as an exception from Invoke, not as null here.
            return ((string[][])(results[0]));
        }
    }

    public partial class GetProductFileCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetProductFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DownloadFileCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal DownloadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class DownloadFileTestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal DownloadFileTestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
