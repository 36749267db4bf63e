using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using brimeLin;
using GALTENIX;
using Xunit;

namespace Tests.News
{
    [Collection("News")]
    public class RssTests
    {
        readonly StandIn standIn;
        public RssTests(StandIn standIn) => this.standIn = standIn;

        static string Cache => Path.Combine(GALTENIXPath.SettingApplicationData.FullName, "rss_support_cache.tsv");

        /// <summary>
        /// The tests read cells by index: 0 is the date, 1 the link text or offline message, 2 the
        /// description, 3 the link and 6 the visit time.
        /// </summary>
        static DataGridView Grid()
        {
            var grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("Date", "");
            grid.Columns.Add(new DataGridViewLinkColumn());
            grid.Columns.Add("Description", "");
            grid.Columns.Add("Link", "");
            grid.Columns.Add(new DataGridViewImageColumn());
            grid.Columns.Add("Contents", "");
            grid.Columns.Add("Visit", "");
            return grid;
        }

        static SptRss Read(string user, RssKind kind = RssKind.SUPPORT, int fusezu = 0)
        {
            var rss = new SptRss(new PrmSptRss { Uname = user, Fusezu = fusezu }, kind) { gvRss = Grid() };
            SptRss.CreateRss(rss);
            rss.setObject();
            return rss;
        }

        static List<string> Links(SptRss rss) => rss.gvRss.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToList();

        [Fact] // Mode 1: every feed a POST of the account; the draft without a link is skipped
        public void SupportFeedsFillTheGridNewestFirstAndTheCacheShowsThemAgain() => standIn.Run(() =>
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Cache));
            // Removing the cache makes the first read come only from the feeds.
            File.Delete(Cache);
            var rss = Read("GX-0001");
            Assert.True(rss.Finished);
            Assert.Equal(new[] { "/modules/news/article.php?storyid=12", "/modules/news/article.php?storyid=9",
                "/modules/fusezu/article.php?storyid=7", "/modules/faq/index.php?cat_id=3&faq_id=41" }, Links(rss));
            Assert.Equal("2026年12月10日", rss.gvRss[0, 0].Value);

            // A visit time on row 1 and a tab inside row 0's description are set before saving, to
            // check that the tab-separated cache keeps both.
            rss.gvRss[6, 1].Value = "2026/12/14 10:00:00";
            rss.gvRss[2, 0].Value = "本文\t続き"; // the cache escapes the tab
            rss.GridToFile();
            var again = new SptRss(new PrmSptRss { Uname = "GX-0001" }, RssKind.SUPPORT) { gvRss = Grid() };
            Assert.True(again.LoadCache());
            Assert.Equal(Links(rss), Links(again));
            Assert.Equal("本文\t続き", again.gvRss[2, 0].Value);
            // Reading the feeds again over the cached grid keeps the same links and the visit time
            // set above.
            SptRss.CreateRss(again);
            again.setObject();
            Assert.Equal(Links(rss), Links(again));
            Assert.Equal("2026/12/14 10:00:00", again.gvRss[6, 1].Value);

            var top = new SptRss(new PrmSptRss { Uname = "GX-0001" }, RssKind.CALLCENTER).getRssTopTitleLink("/rss/callcenter.xml");
            Assert.Equal(new[] { "電話受付時間の変更", "/modules/callcenter/article.php?storyid=3" }, top);
        });

        [Fact] // Mode 0: the login POST sets the cookie the next feed is read with; items of a product not in use are left out
        public void Mode0_LogsInOnceAndDropsItemsOfProductsNotInUse() => standIn.Run(() =>
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Cache));
            // The ccad override passed at the end sets concier_D=0. Without Fusezu, the fusezu
            // item is dropped.
            Assert.Equal(new[] { "/modules/news/article.php?storyid=12", "/modules/news/article.php?storyid=9",
                "/modules/faq/index.php?cat_id=3&faq_id=41" }, Links(Read("GX-0001")));
            // With Fusezu set to 1, the fusezu item is kept.
            Assert.Contains("/modules/fusezu/article.php?storyid=7", Links(Read("GX-0001", fusezu: 1)));

            // What the Basic login reads is stored in the settings folder, as the caches are.
            string stored = Path.Combine(GALTENIXPath.SettingApplicationData.FullName, "rss.xml");
            // BasicLogin finishes later, so the loop below pumps messages for up to 100 × 100 ms,
            // ten seconds, until the file appears.
            new SptRss(new PrmSptRss { Uname = "GX-0001" }, RssKind.SUPPORT).BasicLogin(StandIn.Url + "user.php", StandIn.Url + "rss/support.xml");
            for (int i = 0; i < 100 && !File.Exists(stored); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Assert.True(File.Exists(stored));
        }, "[mode]\r\nconcier_D=0\r\n");

        [Fact] // a refused login shows the offline row and leaves the cache as it was
        public void RefusedLoginShowsOfflineAndKeepsTheCache() => standIn.Run(() =>
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Cache));
            File.WriteAllText(Cache, "2026/12/01 09:00:00\r\n2026年11月30日\t前の記事\t\t/modules/news/article.php?storyid=8\tnews\t0\r\n", Selveno.Talraro.Common.ExResources.UseEncoding);
            var rss = Read("GX-0001-wrong");
            Assert.Equal("インターネットに接続されていません", Assert.Single(rss.gvRss.Rows.Cast<DataGridViewRow>()).Cells[1].Value);
            Assert.Contains("前の記事", File.ReadAllText(Cache, Selveno.Talraro.Common.ExResources.UseEncoding));
        });
    }
}
