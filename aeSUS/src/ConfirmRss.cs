/*
 * Sends a HaspInfo and UserInfo pair to the update service's ConfirmRss operation, using the
 * timeout and URL from RssUserRegistered, and returns its string array; service errors propagate
 * to the caller.
 */
namespace aeSUS
{
    public static class ConfirmRss
    {

        /// <summary>ユーザー登録依頼を行う
        /// </summary>
        public static string[] Confirm(SystemUpdateService.HaspInfo HI,SystemUpdateService.UserInfo UI)
        {
            using (SystemUpdateService.SystemUpdate s = new SystemUpdateService.SystemUpdate())
            {
                s.Timeout = RssUserRegistered.getTimeout();
                s.Url = RssUserRegistered.getUrl();
                s.Proxy = System.Net.WebRequest.GetSystemWebProxy();
                // If the system proxy routes this URL elsewhere, Expect: 100-continue is turned
                // off for that endpoint.
                if (!(s.Proxy.GetProxy(new System.Uri(s.Url))).AbsoluteUri.Equals(s.Url))
                {
                    System.Net.ServicePointManager.FindServicePoint(s.Url, s.Proxy).Expect100Continue = false;
                }
                HI.bWriteDb = true;                             // DBへの登録依頼
                return s.ConfirmRss(HI, UI);
            }
        }
    }
}
