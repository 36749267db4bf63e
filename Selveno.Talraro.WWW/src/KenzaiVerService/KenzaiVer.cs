/*
 * SOAP client for the parts web service, exposing only the call that returns one part as zip
 * bytes. The completed-event argument classes just hold the raw results and give no typed value.
 */
namespace Selveno.Talraro.WWW.KenzaiVerService {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <summary>
    /// KenzaiVer.asmxのプロキシ（呼び出されるメソッドのみ）
    /// </summary>
    [WebServiceBinding(Name="KenzaiVerSoap", Namespace="http://tempuri.org/")]
    public partial class KenzaiVer : SoapHttpClientProtocol {

        /// <summary>
        /// The endpoint comes from the shared web settings. No timeout is set here, so the base
        /// class default applies to every call.
        /// </summary>
        public KenzaiVer() {
            this.Url = Selveno.Talraro.Common.GALTENIX.WebSet.KenzaiVer_GALTENIXWebserviceUrl;
        }

        /// <summary>
        /// 建材（GUID）のデータ：GUIDフォルダのzip。無い場合はnull。
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetData(string guid) {
            // The reply element is declared base64Binary, so the serializer decodes it into bytes
            // before it reaches index 0 of the result array.
            object[] results = this.Invoke("GetData", new object[] {
                        guid});
            // Each call blocks until the reply arrives, which is why the progress dialog runs it
            // on a worker thread, once per part.
            return ((byte[])(results[0]));
        }
    }

    public partial class GetVersionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class GetEditDateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetEditDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public partial class GetDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
