using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using brimeLin;

namespace GALTENIX.Start
{
    static partial class Program
    {
        /// <summary>
        /// rss support|callcenter: the news panel. SptRss reads the feeds on a worker (CreateRss) and
        /// fills the grid on the UI thread (setObject); when the site can't be reached the cache is shown
        /// (LoadCache, which runs first anyway). A click on a title marks it read; closing the window then saves the grid (GridToFile).
        /// The site account is the dongle's serial (PrmSptRss.SetHasp): with no dongle the site refuses the login.
        /// </summary>
        static int Rss(string[] args)
        {
            SystemData.dlgCXRCVD = aeSUS.CnfXMLReader.getConfValues;
            if (args.Length < 1 || !Enum.TryParse(args[0], true, out RssKind kind))
            {
                Console.Error.WriteLine("usage: GALTENIX.exe rss support|callcenter");
                return 2;
            }
            var prm = new PrmSptRss { GaltenixVersion = aeSUS.SUSHI.getUserInfo().GaltenixVersion };
            prm.SetHasp();
            var rss = new SptRss(prm, kind);
            if (!rss.Visible)
            {
                Console.Error.WriteLine("no RSS settings (rss_config.xml / rss_config_d.xml beside the program)");
                return 1;
            }

            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            // The columns setObject / LoadCache fill: date, title (link), description, link path, new-item icon,
            // contents name, visit date ("0" = unread).
            grid.Columns.Add("Date", "日付");
            grid.Columns.Add(new DataGridViewLinkColumn { Name = "Title", HeaderText = "タイトル", FillWeight = 250 });
            grid.Columns.Add("Description", "内容");
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Link", Visible = false });
            grid.Columns.Add(new DataGridViewImageColumn { Name = "New", HeaderText = "", FillWeight = 20 });
            var none = new System.Drawing.Bitmap(1, 1);
            grid.CellFormatting += (s, e) => { if (e.ColumnIndex == 4 && e.Value == null) e.Value = none; };
            grid.Columns.Add("Contents", "分類");
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Visit", Visible = false });
            var marked = false;
            grid.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex != 1 || grid[3, e.RowIndex].Value == null) return;
                marked = true;
                grid[6, e.RowIndex].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                ((DataGridViewLinkCell)grid[1, e.RowIndex]).LinkVisited = true;
                Console.WriteLine("read: " + rss.SchemeUrl + grid[3, e.RowIndex].Value);
            };
            rss.gvRss = grid;

            var close = new Button { Text = "閉じる", Dock = DockStyle.Bottom };
            var form = new Form { Text = kind == RssKind.SUPPORT ? "サポート情報" : "お知らせ", Width = 900, Height = 400, CancelButton = close };
            close.Click += (s, e) => form.Close();
            form.Controls.Add(grid);
            form.Controls.Add(close);
            form.Shown += (s, e) =>
            {
                // The cache first: setObject carries the read marks over from the rows in the grid.
                var cached = rss.LoadCache();
                if (!SiteReachable(rss.LoginUrl))
                {
                    Console.WriteLine("offline: cache " + (cached ? "shown" : "empty"));
                    PrintRows(grid);
                    return;
                }
                ThreadPool.QueueUserWorkItem(SptRss.CreateRss, rss);
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s2, e2) =>
                {
                    if (!rss.Finished) return;
                    timer.Stop();
                    rss.setObject();
                    rss.DataSetted = true;
                    PrintRows(grid);
                };
                timer.Start();
            };
            // Only read marks need saving (a grid holding the "no news" / offline row would replace the cache).
            form.FormClosing += (s, e) => { if (marked) rss.GridToFile(); };
            Application.Run(form);
            return 0;
        }

        /// <summary>Whether the site answers at all (any HTTP answer counts); 5 s like RssCnf.Timeout's default.</summary>
        static bool SiteReachable(string url)
        {
            try
            {
                var request = WebRequest.Create(url);
                request.Method = "HEAD";
                request.Timeout = 5000;
                request.GetResponse().Close();
                return true;
            }
            catch (WebException ex)
            {
                ex.Response?.Close();
                return ex.Response != null;
            }
        }

        static void PrintRows(DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
                Console.WriteLine(string.Join(" | ", row.Cells[0].Value, row.Cells[1].Value, row.Cells[3].Value, row.Cells[5].Value,
                    row.Cells[4].Value != null ? "new" : "", row.Cells[6].Value));
        }

        /// <summary>
        /// notice: the guidance notice check. ControlIndication.Inquire asks the SystemUpdate service
        /// (ConfirmRss) with the dongle's HaspInfo and the user's UserInfo, then writes or removes the flag file.
        /// </summary>
        static int Notice(string[] args)
        {
            SystemData.dlgCXRCVD = aeSUS.CnfXMLReader.getConfValues;
            var hasp = new Dictionary<string, string> { ["GmGetSerialNo"] = Selveno.Talraro.Common.Auth.ProtectInfo.SerialNo ?? "" };
            var prm = new ControlIndication.Parameter { HaspInf = aeSUS.SUSHI.getHaspInfo(hasp), UserInf = aeSUS.SUSHI.getUserInfo(true) };
            // Inquire is a thread-pool callback; the start has nothing else to do, so it runs it to its end here.
            ControlIndication.Inquire(prm);
            Console.WriteLine($"View={prm.View} Regist={prm.Regist} EnableServer={prm.EnableServer}");
            Console.WriteLine("message: " + prm.RssMessage);
            Console.WriteLine("entry page: " + prm.EntryPageUrl);
            var flag = Path.Combine(GALTENIXPath.LocalTemp.FullName, "CallGaltenixConcier.txt");
            Console.WriteLine((File.Exists(flag) ? "flag file written: " : "no flag file: ") + flag);
            return prm.EnableServer ? 0 : 1;
        }
    }
}
