/*
 * Fetches RSS feeds for one kind of notice list (support or call center), shows the items in a
 * DataGridView and an optional list view, and keeps a tab-separated cache file for each kind. The
 * parameterless constructor loads RssCnf from a file chosen by Mode, and the main constructor then
 * picks the feed URL/name pairs. CreateRss reads each pair through ReadRSS, which logs in by POST,
 * follows redirects and GETs feeds, sharing one cookie container across all requests and
 * collecting RssDetail items. setObject sorts the items, saves the cache and rebuilds the grid.
 * LoadCache can show cached rows before any network read, and GridToFile writes the grid back to
 * the cache.
 */
using System;
using System.Net;
using System.IO;
using System.Web;
using System.Threading;
using System.Collections.Generic;
using System.ServiceModel.Syndication;
using System.Xml;
using System.Text;
using System.Windows.Forms;
using GALTENIX;
using static GALTENIX.GALTENIXPath;
using GALTENIX.BaseControl;
using System.Resources;
using System.Drawing;
using Selveno.Talraro.Common.GALTENIX;
using System.Threading.Tasks;
using Selveno.Talraro.Common;
using System.Net.Http;

namespace brimeLin
{
    /// <summary>
    /// Selects which feed list from the configuration is read, which cache file is used and which
    /// empty-list message is shown.
    /// </summary>
    public enum RssKind
    {
        SUPPORT,
        CALLCENTER,
    }
    public class SptRss
    {
        /// <summary>
        /// Assigned by the caller, and CreateRss_Callback waits until it is set. The grid must have
        /// columns 0 to 6: column 1 is cast to a link cell, 3 holds the link, 4 the new-item image
        /// and 6 the visit value.
        /// </summary>
        public DataGridView gvRss = null;
        /// <summary>
        /// When set, it receives the same row values as the grid.
        /// </summary>
        public BaseListView lvRss = null;

        private readonly string ConfFileName = "rss_config.xml";
        private readonly string ConfFileNameD = "rss_config_d.xml";
        private readonly string PostFileName = "con_load.html";

        /// <summary>
        /// Loaded once in the parameterless constructor; every URL, credential, timeout and display
        /// limit used below comes from it.
        /// </summary>
        private RssCnf m_rc = null;

        private RssKind m_rk;

        private string m_uname = "";
        private string m_pass = "";
        private string m_galtenix_version = "";
        /// <summary>
        /// These three flags default to true. When one is false, oldrss drops Mode 0 items whose
        /// link contains the matching category string from the configuration.
        /// </summary>
        private bool m_bFusezu = true;
        private bool m_bAnotopen = true;
        private bool m_bSeizu = true;

        /// <summary>
        /// Read in pairs: each even index holds an RSS path or URL, and the following odd index
        /// holds the contents name shown for its items.
        /// </summary>
        private string[] m_RssUrl = new string[] { };

        /// <summary>
        /// Shared by every POST and GET of this instance, so cookies set by the login response are
        /// sent with the later feed GETs.
        /// </summary>
        private CookieContainer m_cc = new CookieContainer();

        /// <summary>
        /// Any failed request sets this to false, and nothing here sets it back to true. setObject
        /// uses it to choose between the no-news message and the offline message.
        /// </summary>
        private bool m_bOnline = true;

        /// <summary>
        /// Collects the items from every ReadRSS call. Nothing here clears it, so repeated reads
        /// append to it.
        /// </summary>
        private List<RssDetail> m_lstRssDetail = new List<RssDetail>();

        /// <summary>
        /// CreateRss sets this after the loop over all pairs has finished.
        /// </summary>
        private bool m_bFinished;
        private bool m_DataSetted;

        ///<summary>RSSの画面接続対象識別用モード</summary>
        ///<remarks>1:D側RSS 1以外:E側以前RSS</remarks>
        public int Mode;

        /// <summary>
        /// Maps the integer parameter to the flag: 1 gives true, any other value gives false.
        /// </summary>
        private int Fusezu { set { if (value == 1) { m_bFusezu = true; } else { m_bFusezu = false; } } }

        private int Anotopen { set { if (value == 1) { m_bAnotopen = true; } else { m_bAnotopen = false; } } }

        private int Seizu { set { if (value == 1) { m_bSeizu = true; } else { m_bSeizu = false; } } }

        public string RedirectUrl { get { return m_rc.RedirectUrl; } }

        public string PostFilePath { get { return Path.Combine(BuilvisorGALTENIX.DirectoryName, PostFileName); } }

        /// <summary>
        /// Derives the password from the user name through Fnc.Ango on every read. The result is
        /// stored in m_pass only when it differs from the user name.
        /// </summary>
        public string Password { get { string s = Fnc.Ango(m_uname); if (s != m_uname)  { m_pass = s; } return s; } }

        public string UserName { get { return m_uname; } set { m_uname = value; } }
        public string SystemID { get; set; }

        public bool Finished { get { return m_bFinished; } set { m_bFinished = value; } }
        public bool DataSetted { get { return m_DataSetted; } set { m_DataSetted = value; } }
        
        public string SchemeUrl { get {  return new Uri(m_rc.LoginUrl).GetLeftPart(UriPartial.Authority); } }

        public string LoginUrl { get { return m_rc.LoginUrl; } }

        /// <summary>
        /// Mode 1 reads rss_config.xml and any other mode reads rss_config_d.xml, both from the
        /// application directory.
        /// </summary>
        private string getConfigFilePath()
        {
            if (Mode == 1)
            {
                return Path.Combine(BuilvisorGALTENIX.DirectoryName, ConfFileName); 
            }
            return Path.Combine(BuilvisorGALTENIX.DirectoryName, ConfFileNameD);
        }

        /// <summary>
        /// The chained parameterless constructor runs first, so m_rc is already loaded when the URL
        /// list for the kind is copied. A kind outside the two cases leaves the list empty.
        /// </summary>
        public SptRss(PrmSptRss psr, RssKind rk) : this()
        {
            m_uname = psr.Uname;
            Fusezu = psr.Fusezu;
            Anotopen = psr.Anotopen;
            Seizu = psr.Seizu;
            SystemID = psr.SystemID;
            m_galtenix_version = psr.GaltenixVersion;
            
            m_rk = rk;
            switch (m_rk)
            {
                case RssKind.SUPPORT:
                    m_RssUrl = m_rc.SupportRss;
                    break;
                case RssKind.CALLCENTER:
                    m_RssUrl = m_rc.CallCenterRss;
                    break;
            }
        }

        /// <summary>
        /// Mode must be set before the configuration is loaded, because it decides which file
        /// getConfigFilePath returns.
        /// </summary>
        public SptRss()
        {
            Mode = CCadIni.ConcierTest;
            m_rc = RssCnf.Load(getConfigFilePath());
        }

        public bool Visible { get { return m_rc.bVisible; } }
        public string CompanyUrl { get { return m_rc.CompanyUrl; } }
        public string DownloadUrl { get { return m_rc.DownloadUrl; } }
        public string NewVersionRssUrl { get { return m_rc.NewVersionRssUrl; } }
        /// <summary>
        /// Polls every 200 ms until gvRss has been assigned, then fills the grid. Any exception,
        /// including one thrown by setObject, is swallowed.
        /// </summary>
        private void CreateRss_Callback()
        {
            try
            {

                while (gvRss == null)
                {
                    Thread.Sleep(200);
                }

                setObject();
            }
            catch (Exception ex)
            { 
            }
        }
        /// <summary>
        /// Reads every URL/name pair in order and passes a running index, so outside Mode 1 only
        /// the first pair goes through the login POST. For example, four entries give two reads,
        /// with indexes 0 and 1. Failures caught inside ReadRSS do not stop the loop, and Finished
        /// is set after it. obj must be an SptRss.
        /// </summary>
        public static void CreateRss(Object obj)  //オブジェクトを引数
        {
            SptRss ss = obj as SptRss;

            int intLoop = 0;
            for (int i = 0; i < ss.m_RssUrl.Length; i += 2)
            {
                ss.ReadRSS(intLoop++, ss.m_RssUrl[i], ss.m_RssUrl[i + 1], ss);
            }

            ss.Finished = true;
            return;
        }

        /// <summary>
        /// Reads one feed with index 0 and no SptRss argument, so outside Mode 1 it goes through
        /// the login POST and no category filter applies. Returns the title and link of the first
        /// entry in m_lstRssDetail, or two empty strings when the list is empty.
        /// </summary>
        public string[] getRssTopTitleLink(string url)
        {
            ReadRSS(0, url, "", null);
            if (m_lstRssDetail.Count > 0) return new string[] { m_lstRssDetail[0].Title, m_lstRssDetail[0].Link };
            return new string[] { "", "" };
        }

        /// <summary>
        /// 参照中のRSS接続先のデータを解析して、RssDetailへ詰める。
        /// </summary>
        /// <param name="intLoop"></param>
        /// <param name="strRssUrl"></param>
        /// <param name="strContentsName"></param>
        /// <param name="sr"></param>
        private void ReadRSS(int intLoop, string strRssUrl, string strContentsName, SptRss sr)
        {
            // Stays null when the request fails. The parse below then throws and is caught, so a
            // failed read adds no items.
            Stream sm;

            // Parser used in every mode except 1; each item it keeps gets the contents name passed
            // in for this feed.
            void oldrss(SyndicationFeed feed)
            {
                foreach (SyndicationItem item in feed.Items)
                {
                    RssDetail detail = new RssDetail();
                    detail.Date = item.PublishDate.ToString("yyyy年MM月dd日");
                    detail.DateTime = item.PublishDate.DateTime;
                    detail.Title = item.Title?.Text;
                    detail.Description = item.Summary?.Text ?? "";

                    if (item.Links.Count > 0)
                    {
                        // Skips items whose first link is empty. In Mode 0, when sr is given, it
                        // also skips items whose absolute link contains the configured category
                        // string of any flag that is false. Items with no links at all are kept,
                        // with an empty Link.
                        if (item.Links[0].Uri.ToString() == "" ||
                            (Mode == 0 && sr != null && (
                                (!sr.m_bFusezu && item.Links[0].Uri.AbsoluteUri.IndexOf(sr.m_rc.CategoryFusezu) >= 0) ||
                                (!sr.m_bAnotopen && item.Links[0].Uri.AbsoluteUri.IndexOf(sr.m_rc.CategoryAnotopen) >= 0) ||
                                (!sr.m_bSeizu && item.Links[0].Uri.AbsoluteUri.IndexOf(sr.m_rc.CategorySeizu) >= 0)
                                )
                            )) { continue; }
                        string authority = item.Links[0].Uri.GetLeftPart(UriPartial.Authority);
                        detail.Link = item.Links[0].Uri.AbsoluteUri.Substring(authority.Length);
                    }

                    // An item with no category throws here. The catch in ReadRSS then ends parsing
                    // of this feed, and the items already added are kept.
                    detail.Category = item.Categories[0].Name;
                    detail.ContentsName = strContentsName;

                    m_lstRssDetail.Add(detail);
                }
            }

            // Mode 1 parser. It applies no category filter, and each item's contents name comes
            // from its first category instead of the configured name.
            void newrss(SyndicationFeed feed)
            {
                foreach (SyndicationItem item in feed.Items)
                {
                    RssDetail detail = new RssDetail();
                    detail.Date = item.PublishDate.ToString("yyyy年MM月dd日");
                    detail.DateTime = item.PublishDate.DateTime;
                    detail.Title = item.Title?.Text;
                    detail.Description = item.Summary?.Text ?? "";
                    if (item.Links.Count > 0)
                    {

                        if (item.Links[0].Uri.ToString() == "") { continue; }
                        string authority = item.Links[0].Uri.GetLeftPart(UriPartial.Authority);
                        detail.Link = item.Links[0].Uri.AbsoluteUri.Substring(authority.Length);
                    }

                    detail.Category = item.Categories[0].Name;
                    detail.ContentsName = item.Categories[0].Name;
                    m_lstRssDetail.Add(detail);
                }
            }

            // Mode 1 sends the login form with every feed request, after a 500 ms pause. Other
            // modes log in once, for index 0, and then rely on the cookies in m_cc for plain GETs.
            if (Mode == 1)
            {
                Thread.Sleep(500);
                sm = PostRequest(getPostData(""), SchemeUrl + strRssUrl);
            }
            else if (intLoop == 0)
            {
                // A login POST that names the feed as the redirect target; the feed itself arrives
                // through the followed redirect.
                sm = getRssStream(strRssUrl);
            }
            else
            {
                sm = GetRequest(SchemeUrl + strRssUrl);
            }

            try
            {
                // DTDs are parsed and used for validation, but with XmlResolver set to null no
                // external DTD or entity is fetched.
                XmlReaderSettings settings = new XmlReaderSettings {
                    DtdProcessing = DtdProcessing.Parse,
                    ValidationType = ValidationType.DTD,
                    XmlResolver = null
                };
                using (XmlReader reader = XmlReader.Create(sm, settings))
                {
                    // Load accepts RSS 2.0 and Atom 1.0. Any parse or validation error falls
                    // through to the empty catch.
                    SyndicationFeed feed = SyndicationFeed.Load(reader);
                    if (Mode == 1)
                    {
                        newrss(feed);
                    }
                    else
                    {
                        oldrss(feed);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // The stream is disposed even when parsing failed.
            if (sm != null) sm.Dispose();
        }
        /// <summary>
        /// Mode 1 sends the serial number, the derived password and SystemID. Other modes send a
        /// login form whose redirect field names the page to open after login, e.g.
        /// uname=u&amp;pass=p&amp;xoops_redirect=/feed&amp;op=login.
        /// </summary>
        private string getPostData(string url = "")
        {
            if (Mode == 1)
            {
                return "SerialNum=" + m_uname + "&Password=" + Password + "&mkey=" + SystemID;
            }
            return "uname=" + m_uname + "&pass=" + Password + "&xoops_redirect=" + url + "&op=login";
        }

        /// <summary>
        /// RSSの参照先とPostするデータ、Stream用意する
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private Stream getRssStream(string url)
        {
            Stream sm = null;
            try
            {
                // Outside Mode 1 the POST goes to the configured login URL. In Mode 1 it goes
                // straight to the feed URL under SchemeUrl.
                string login = m_rc.LoginUrl;
                if (Mode == 1)
                {
                    login = SchemeUrl + url;
                }
                sm = PostRequest(getPostData(url), login);
            }
            catch (Exception ex)
            {
                m_bOnline = false;
            }
            return sm;
        }

        /// <summary>
        /// RSSの参照データに対して、認証データのPostを行う。
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        private Stream PostRequest(string postData, string url)
        {
            Stream sm = null;
            try
            {
                // ASCII encoding turns any character outside ASCII into '?'.
                byte[] data = Encoding.ASCII.GetBytes(postData);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.UserAgent = m_galtenix_version;
                // Redirects are not followed automatically, so the Location header can be
                // inspected below and credentials sent on only to the same server.
                request.AllowAutoRedirect = false;
                request.CookieContainer = m_cc;
                request.ContentType = "application/x-www-form-urlencoded";
                // When enabled in the configuration, the Basic Authorization header is built from
                // "user:pass" in Encoding.Default and set directly, so it goes out with the first
                // request instead of after a challenge.
                if (m_rc.bCredential)
                {
                    request.PreAuthenticate = true;
                    request.Credentials = new NetworkCredential(m_rc.CredentialUser, m_rc.CredentialPass);
                    string usrPassEnc = m_rc.CredentialUser + ":" + m_rc.CredentialPass;
                    System.Text.Encoding enc = System.Text.Encoding.Default;
                    usrPassEnc = System.Convert.ToBase64String(enc.GetBytes(usrPassEnc));
                    request.Headers["Authorization"] = "Basic " + usrPassEnc;
                }
                // Uses the system proxy. When GetProxy returns a URI that differs from the URL
                // string, 100-continue is turned off for that service point.
                request.Proxy = WebRequest.GetSystemWebProxy();
                if (!request.Proxy.GetProxy(new Uri(url)).AbsoluteUri.Equals(url))
                {
                    ServicePointManager.FindServicePoint(url, request.Proxy).Expect100Continue = false;
                }
                request.ContentLength = data.Length;

                Stream stream = request.GetRequestStream();

                stream.Write(data, 0, data.Length);
                stream.Close();

                // GetResponse throws on HTTP error statuses, which lands in the catch and marks
                // the instance offline.
                var response = (HttpWebResponse)request.GetResponse();

                // GetValues returns null when there is no Location header. In that case the
                // response stays open because its stream is returned; with a redirect, the
                // response is closed and the target is fetched instead.
                var newUri = response.Headers.GetValues("Location");
                if (newUri != null) response.Close();

                //変わってないよ
                if(newUri == null)
                {
                    sm = response.GetResponseStream();
                }
                //変わったよ
                else if(Uri.IsWellFormedUriString(newUri[0], UriKind.Absolute))
                {
                    // A relative Location fails the absolute check above and leaves the result
                    // null. The value is HTML-decoded, so "&amp;" becomes "&".
                    string location = System.Web.HttpUtility.HtmlDecode(newUri[0]);
                    // Credentials are forwarded only when scheme, host and port match the POST
                    // URL, compared case-insensitively.
                    bool bSameServer = Uri.Compare(new Uri(location), new Uri(url), UriComponents.SchemeAndServer, UriFormat.SafeUnescaped, StringComparison.OrdinalIgnoreCase) == 0;
                    sm = GetRequest(location, bSameServer);
                }
            }
            catch (Exception ex)
            {
                m_bOnline = false;
            }
            
            return sm;
        }

        /// <summary>
        /// Sends the configured credentials by default; ReadRSS uses this overload for feed GETs
        /// under SchemeUrl.
        /// </summary>
        private Stream GetRequest(string url)
        {
            return GetRequest(url, true);
        }

        private Stream GetRequest(string url, bool bSendCredential)
        {
            Stream sm = null;

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.UserAgent = m_galtenix_version;                
                request.CookieContainer = m_cc;
                // Only the cross-server redirect in PostRequest passes false here.
                if (bSendCredential && m_rc.bCredential)
                {
                    request.PreAuthenticate = true;
                    request.Credentials = new NetworkCredential(m_rc.CredentialUser, m_rc.CredentialPass);
                    string usrPassEnc = m_rc.CredentialUser + ":" + m_rc.CredentialPass;
                    System.Text.Encoding enc = System.Text.Encoding.Default;
                    usrPassEnc = System.Convert.ToBase64String(enc.GetBytes(usrPassEnc));

                    //ログイン情報をデータにより付加する場合
                    request.Headers["Authorization"] = "Basic " + usrPassEnc;
                }

                // The configured timeout is in milliseconds, as HttpWebRequest.Timeout expects.
                request.Timeout = m_rc.Timeout;
                request.Proxy = WebRequest.GetSystemWebProxy();
                if (!request.Proxy.GetProxy(new Uri(url)).AbsoluteUri.Equals(url))
                {
                    ServicePointManager.FindServicePoint(url, request.Proxy).Expect100Continue = false;
                }

                var response = (HttpWebResponse)request.GetResponse();

                // The caller owns the returned stream; ReadRSS disposes it after parsing.
                sm = response.GetResponseStream();
            }
            catch (Exception ex)
            {
                m_bOnline = false;
            }

            return sm;            
        }

        /// <summary>
        /// 現状閲覧情報を見る意味が不明、拡張カラム対策でcellを指定するようにした
        /// </summary>
        /// <param name="strUrl"></param>
        /// <param name="strVisitDate"></param>
        /// <returns></returns>
        private bool bReadArticle(string strUrl, out string strVisitDate)
        {
            // "0" means not visited, the same marker setObject writes for new rows.
            strVisitDate = "0";
            // The first row whose link column (3) equals the URL decides the result. It returns
            // true with the visit value from column 6 when that value is set and not "0";
            // otherwise it returns false with "0".
            foreach (DataGridViewRow dataGridViewRow in gvRss.Rows)
            {
                if(dataGridViewRow.Cells[3].Value != null)
                {
                    if (dataGridViewRow.Cells[3].Value.ToString() == strUrl)
                    {
                        if (dataGridViewRow.Cells[6].Value != null && dataGridViewRow.Cells[6].Value.ToString() != "0")
                        {
                            strVisitDate = dataGridViewRow.Cells[6].Value.ToString();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sorts the items newest first, and items with the same time by title in descending order.
        /// Then it saves the cache and rebuilds the grid; every path returns false.
        /// </summary>
        public bool setObject()
        {
            //新しい順に並び替える
            m_lstRssDetail.Sort((rd1, rd2) => (rd2.DateTime.CompareTo(rd1.DateTime)) != 0 ? rd2.DateTime.CompareTo(rd1.DateTime) : String.Compare(rd2.Title, rd1.Title));

            // The cache is written before the grid is cleared, so bReadArticle can still read
            // visit values from the current rows.
            SaveCache();

            //同じなので全クリア処理しない。
            if (gvRss.Rows.Count > m_lstRssDetail.Count && gvRss.Rows.Count > 0 && m_lstRssDetail.Count > 0)
            {
                // Reached only when the grid has more rows than there are items. If each leading
                // row's link matches the item at the same position, the grid is left as is; for
                // example, 5 rows and 3 items with the same first 3 links keep all 5 rows.
                bool bDiff = false;
                for (int cnt = 0; gvRss.Rows.Count > cnt && m_lstRssDetail.Count > cnt; cnt++)
                {
                    if (gvRss.Rows[cnt].Cells[3].Value == null)
                    {
                        bDiff = true;
                        break;
                    }
                    if (gvRss.Rows[cnt].Cells[3].Value != null && gvRss.Rows[cnt].Cells[3].Value.ToString() != m_lstRssDetail[cnt].Link)
                    {
                        bDiff = true;
                        break;
                    }
                }

                if (!bDiff)
                {
                    return false;
                }
            }

            //既読情報を取ってくる処理／既読ラインを付けるのが目的。
            Dictionary<string, string> dictRead = new Dictionary<string, string>();
            // Keeps each link's visit value so it survives the Rows.Clear below and can be
            // restored onto the rebuilt rows.
            foreach (DataGridViewRow dataGridViewRow in gvRss.Rows)
            {
                if (dataGridViewRow.Cells[6].Value != null)
                {
                    dictRead[dataGridViewRow.Cells[3].Value.ToString()] = dataGridViewRow.Cells[6].Value.ToString();
                }
            }

            gvRss.Rows.Clear();

            // With no items, a single message row fills column 1 only and column 0 is hidden. The
            // online flag chooses between the kind's no-news text and the offline text.
            if (m_lstRssDetail.Count == 0 && m_bOnline == true)
            {
                string[] arrstrText = new string[2];
                switch (m_rk)
                {
                    case RssKind.SUPPORT:
                        arrstrText[1] = "新着情報はありません";
                        break;

                    case RssKind.CALLCENTER:
                        arrstrText[1] = "お知らせはありません";
                        break;
                }
                //0は既読table用。
                gvRss.Columns[0].Visible = false;
                gvRss.Rows.Add(arrstrText);
                return false;
            }

            if (m_lstRssDetail.Count == 0 && m_bOnline == false)
            {
                string[] arrstrText = new string[2];
                arrstrText[1] = "インターネットに接続されていません";
                //0は既読table用。
                gvRss.Columns[0].Visible = false;
                gvRss.Rows.Add(arrstrText);
                return false;
            }

            //0は既読table用。
            if (gvRss.Columns[0].Visible == false)
            {
                gvRss.Columns[0].Visible = true;
            }

            int intCount = 0;
            int intLinageToDisplay;
            // A non-numeric LinageToDisplay becomes -1, which means no limit. With "3", the fourth
            // item makes intCount++ >= 3 true and ends the loop.
            if (!int.TryParse(m_rc.LinageToDisplay, out intLinageToDisplay)) { intLinageToDisplay = -1; }
            foreach (RssDetail rssDetail in m_lstRssDetail)
            {
                if (intLinageToDisplay >= 0)
                {
                    if (intCount++ >= intLinageToDisplay) { break; }
                }

                // Six values: date, title, description, link, contents name and visit value ("0"
                // unless dictRead has the link). setNewImage inserts the image slot at index 4, so
                // afterwards the visit value sits at index 6.
                string[] arrstrText = new string[6];
                arrstrText[0] = rssDetail.Date;
                arrstrText[1] = rssDetail.Title;
                arrstrText[2] = rssDetail.Description;
                arrstrText[3] = rssDetail.Link;
                arrstrText[4] = rssDetail.ContentsName;
                arrstrText[5] = "0";
                if (dictRead.ContainsKey(arrstrText[3]))
                {
                    arrstrText[5] = dictRead[arrstrText[3]];
                }

                setNewImage(ref arrstrText);
                // setNewImage has just added this item's row, so the last row is the one to mark
                // as visited.
                if (arrstrText[6] != "0")
                {
                    try
                    {
                        ((DataGridViewLinkCell)gvRss[1, gvRss.Rows.Count - 1]).LinkVisited = true;
                    }
                    catch (Exception ex)
                    {
                        //偶にエラーを吐くので抑止
                    }
                }

                // The list view receives the same seven values, including the empty image slot.
                if (lvRss != null) lvRss.Items.Add(new ListViewItem(arrstrText));
            }
            return false;
        }

        /// <summary>
        /// Inserts an empty value at index 4, adds the row and hands the longer array back through
        /// ref. The image goes into cell 4 when the date at index 0 parses to a time within NewDays
        /// days before now; with NewDays 3, an item from yesterday gets it and one from a week ago
        /// does not. A date that does not parse throws out of this method.
        /// </summary>
        private void setNewImage(ref string[] strCol)
        {
            List<string> l = new List<string>(strCol);
            l.Insert(4, "");
            strCol = l.ToArray();

            int nIndex = gvRss.Rows.Add(strCol);
            if (System.DateTime.Parse(strCol[0]) >= System.DateTime.Now.AddDays(-1 * m_rc.NewDays))
            {
                gvRss.Rows[nIndex].Cells[4].Value = ImageManager.ImageFileList[ImageManager.ImageResorces.RssNew].Image;
                
            }
            else
            {
                gvRss.Rows[nIndex].Cells[4].Value = null;
            }
        }
        /// <summary>
        /// One cache file per kind, in the application settings folder. A kind outside the two
        /// cases returns an empty path.
        /// </summary>
        string getTargetCacheFilePath()
        {
            string strBasePath = SettingApplicationData.FullName;

            string strFilename = "";
            switch (m_rk)
            {
                case RssKind.SUPPORT:
                    strFilename = Path.Combine(strBasePath, "rss_support_cache.tsv");
                    break;
                case RssKind.CALLCENTER:
                    strFilename = Path.Combine(strBasePath, "rss_callcenter_cache.tsv");
                    break;
            }
            return strFilename;
        }

        /// <summary>
        /// Escapes tabs and line feeds as two-character sequences so each item stays on one
        /// tab-separated line. Null becomes an empty string.
        /// </summary>
        private string replaceTabEnt(string strValue)
        {
            return (strValue ?? "").Replace("\t", "\\t").Replace("\n", "\\n");
        }
        /// <summary>
        /// An empty item list leaves the existing cache untouched. Otherwise the file is
        /// overwritten with a timestamp line, then one line per item: date, title, description,
        /// link, contents name and the visit value taken from the grid.
        /// </summary>
        private void SaveCache()
        {
            if (m_lstRssDetail.Count == 0) { return; }

            using (StreamWriter file = new StreamWriter(getTargetCacheFilePath(), false, ExResources.UseEncoding))
            {
                string strData = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                file.WriteLine(strData);

                foreach (RssDetail rssDetail in m_lstRssDetail)
                {
                    string strVisidate;
                    bReadArticle(rssDetail.Link, out strVisidate);
                    strData = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", rssDetail.Date, replaceTabEnt(rssDetail.Title), replaceTabEnt(rssDetail.Description), rssDetail.Link, rssDetail.ContentsName, strVisidate);
                    file.WriteLine(strData);
                }

                file.Close();
            }
        }
        /// <summary>
        /// Shows cached rows in the grid. Returns false when the file is missing (grid untouched),
        /// when reading a line or adding a row fails (grid cleared), or when no row was added.
        /// </summary>
        public bool LoadCache()
        {
            string strFilename = getTargetCacheFilePath();
            if (!File.Exists(strFilename)) { return false; }

            gvRss.Rows.Clear();

            int intCount = 0;
            int intLinageToDisplay;
            if (!int.TryParse(m_rc.LinageToDisplay, out intLinageToDisplay)) { intLinageToDisplay = -1; }
            try
            {
                using (StreamReader file = new StreamReader(strFilename, ExResources.UseEncoding))
                {
                    int count = 0;
                    while (file.Peek() > -1)
                    {
                        // The first line is the save timestamp and is skipped.
                        if (count++ == 0)
                        {
                            file.ReadLine();                            
                            continue;
                        }

                        // Same display limit as in setObject, counted before each line is read.
                        if (intLinageToDisplay >= 0)
                        {
                            if (intCount++ >= intLinageToDisplay)
                            {
                                break;
                            }
                        }

                        string data = file.ReadLine();
                        // Splits on tabs and turns escaped tabs back into tabs; a line without a
                        // tab gives one field and is skipped. A cache line has six fields and
                        // seven after setNewImage, so index 6 is the visit value.
                        string[] arrstrText = Array.ConvertAll(data.Split(new Char[] { '\t' }), a => a.Replace("\\t", "\t"));
                        if (arrstrText.Length == 1)
                        {
                            continue;
                        }

                        setNewImage(ref arrstrText);
                        if (lvRss != null) lvRss.Items.Add(new ListViewItem(arrstrText));
                        if(arrstrText[6] != "" && arrstrText[6] != "0")
                        {
                            try
                            {
                                ((DataGridViewLinkCell)gvRss[1, gvRss.Rows.Count - 1]).LinkVisited = true;
                            }
                            catch (Exception ex)
                            {
                                //偶にエラーを吐くので抑止
                            }
                        }
                    }

                    file.Close();
                }
            }
            catch (Exception ex)
            {
                gvRss.Rows.Clear();
                return false;
            }
            if(gvRss.Rows.Count == 0)
            {
                return false;
            }

            // Clears any row selection left by adding rows.
            foreach (DataGridViewRow dataGridViewRow in gvRss.Rows)
            {
                dataGridViewRow.Selected = false;
            }

            return true;
        }

        /// <summary>
        /// Rewrites the cache from the grid. It keeps the existing timestamp line, or uses the
        /// current time when no file exists, and ignores any error.
        /// </summary>
        public void GridToFile()
        {
            try
            {
                string strFilename = getTargetCacheFilePath();
                string strData = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                if (File.Exists(strFilename))
                {
                    using (StreamReader file = new StreamReader(strFilename, ExResources.UseEncoding))
                    {
                        while (file.Peek() > -1)
                        {
                            strData = file.ReadLine();
                            break;
                        }

                        file.Close();
                    }
                }
                using (StreamWriter file = new StreamWriter(strFilename, false, ExResources.UseEncoding))
                {
                    file.WriteLine(strData);
                    foreach (DataGridViewRow ro in gvRss.Rows)
                    {
                        //valueが入っていないcellは空文字として扱う
                        string nullempty(int index)
                        {
                            return ro.Cells[index].Value?.ToString() ?? "";
                        }

                        // Writes columns 0 to 3 and 5 to 6, leaving out the image column 4, so the
                        // line matches the six-field layout that SaveCache writes and LoadCache
                        // reads.
                        strData = nullempty(0) + "\t" + replaceTabEnt(nullempty(1)) + "\t" + replaceTabEnt(nullempty(2)) + "\t" + nullempty(3) + "\t" + nullempty(5) + "\t" + nullempty(6);
                        file.WriteLine(strData);
                    }

                    file.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }


        //socket用
        static readonly HttpClient client = new HttpClient();


        //Responseレスポンス再確認用
        private HttpRequestMessage CreateConnectionRequest(string RequestUri) {
            // Builds a POST that carries Basic credentials made from UserName and the derived
            // Password, encoded as UTF-8.
            HttpRequestMessage Req = new HttpRequestMessage();
            Req.Method = HttpMethod.Post;
            Req.RequestUri = new Uri(RequestUri);

            //接続情報の追加
            client.DefaultRequestHeaders.Add("User-Agent", "GALTENIX/8.0 (Windows NT 8.1) like galtenix_explorer");
            client.DefaultRequestHeaders.Add("Accept-Language", "ja-JP");
            

            // The timeout is assigned only when it is not already 10 seconds.
            if (client.Timeout != TimeSpan.FromSeconds(10)) client.Timeout = TimeSpan.FromSeconds(10);
            Req.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{UserName}:{Password}")));
            return Req;
        }

        //Responseレスポンス
        public async Task<Stream> DownloadFileAsync(string url)
        {
            Stream Stream=null;

            // A POST with no body and no Authorization header of its own.
            HttpRequestMessage Req = new HttpRequestMessage();
            Req.Method = HttpMethod.Post;
            Req.RequestUri = new Uri(url);
            
            try
            {
                //同じClientでもDownload毎に接続情報を再度貼り付けない
                HttpResponseMessage Res = null;
                // SendAsync does not throw on HTTP error statuses, so the body of an error
                // response is returned too. Other failures are written to the console and give
                // null.
                Res = await (client.SendAsync(Req));

                if (Res != null)
                {
                    Stream = await Res.Content.ReadAsStreamAsync();

                }

            }
            catch(Exception ex)
            { 
                Console.WriteLine(ex.Message);
            }
            return Stream;
        }



        //認証用
        public async void BasicLogin(string loginurl, string url)
        {
            // Because the method is async void, callers cannot await it or catch its exceptions.
            // The login response is not inspected before the download.
            await client.SendAsync(CreateConnectionRequest(loginurl));
            
            Stream Stream=await DownloadFileAsync(url);
            // A failed download writes no file; otherwise rss.xml in the settings folder is
            // created or replaced.
            if (Stream == null) return;

            //Stream→ファイル書き出し (RSS のキャッシュと同じ設定フォルダ)
            using (FileStream FS = System.IO.File.Create(Path.Combine(SettingApplicationData.FullName, "rss.xml")))
            {
                Stream.CopyTo(FS);
                FS.Flush();
            }
        }

        /// <summary>
        /// 一行のデータに関する構造体
        /// </summary>
        private class RssDetail
        {
            /// <summary>
            /// DateTime drives the sort order; Date is the display text, which is cached and parsed
            /// again in setNewImage.
            /// </summary>
            public DateTime DateTime;
            public string Date = "";
            public string Title = "";
            public string Description = "";
            public string Link = "";
            public string Category = "";
            public string ContentsName = "";
        }
    }
}
