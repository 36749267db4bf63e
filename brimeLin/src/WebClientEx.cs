/*
 * A WebClient subclass that hands its CookieContainer to every HttpWebRequest it creates, so
 * cookies received in one call are sent with the next while the same container is kept. setProxy
 * switches to the system proxy and turns off 100-continue for the URL's service point when that
 * proxy returns a different URI.
 */
using System.Net;

namespace brimeLin
{
    /// <summary>
    /// WebClientのクッキーを引き継ぐためのクラス。
    /// </summary>
    public class WebClientEx : WebClient
    {
        /// <summary>
        /// Null until set; requests created before then get no container.
        /// </summary>
        private CookieContainer cookieContainer;

        /// <summary>
        /// CookieContainerにアクセスまたはセットします。
        /// </summary>
        public CookieContainer CookieContainer
        {
            get
            {
                return cookieContainer;
            }
            set
            {
                cookieContainer = value;
            }
        }

        /// <summary>
        /// WebRequestを返します。引数のWebRequestにCookieContainerをセットしてから返します。
        /// </summary>
        /// <param name="uri">接続先のURI</param>
        /// <returns>Webリクエスト</returns>
        protected override WebRequest GetWebRequest(System.Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);

            // Only HTTP(S) requests receive the container; any other request type is returned
            // unchanged.
            if (request is HttpWebRequest)
            {
                ((HttpWebRequest)request).CookieContainer = cookieContainer;
            }

            return request;
        }

        /// <summary>
        /// GALTENIXExplorer５のDLL処理ではあるが、URIに対するProxyがない場合に適切かを確認するためEXCEPT100が入っていたのを拡張
        /// </summary>
        /// <param name="strUri">URL引数</param>
        public void setProxy(string strUri)
        {
            // The check below compares against the URL string exactly as it is passed in.
            this.Proxy = global::System.Net.WebRequest.GetSystemWebProxy();

            // 選ばれたProxyからURIが取得できなかった場合は、100-Continueを無効にする。
            if (!this.Proxy.GetProxy(new global::System.Uri(strUri)).AbsoluteUri.Equals(strUri))
            {
                ServicePointManager.FindServicePoint(strUri, Proxy).Expect100Continue = false;
            }
        }
    }
}
