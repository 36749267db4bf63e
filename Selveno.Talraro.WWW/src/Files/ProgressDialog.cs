/*
 * Modal form that downloads each listed part as a zip from the parts web service and unpacks that
 * part's folder next to the contents database. The work starts when the form is shown, and the
 * loop's outcome becomes the dialog result, which closes the form.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ionic.Zip;

namespace Selveno.Talraro.WWW.Files
{
    /// <summary>
    /// 図面に無い部品と更新印のある部品（GUID）をWeb（KenzaiVer）から取得し、コンテンツDBのフォルダ（GUIDフォルダの置き場）へ展開する。
    /// 全て取得できればOK、取得できないものがあればAbort。
    /// </summary>
    public class ProgressDialog : Form
    {
        private readonly string dbPath;
        private readonly string[] guids;
        private readonly ProgressBar bar = new ProgressBar() { Dock = DockStyle.Top };
        private readonly Label label = new Label() { Dock = DockStyle.Top };

        /// <param name="dbPath">コンテンツDB（部品フォルダはその隣）</param>
        /// <param name="missing">DBに無い部品</param>
        /// <param name="refresh">更新印のある部品</param>
        public ProgressDialog(string dbPath, string[] missing, string[] refresh)
        {
            this.dbPath = dbPath;
            // The missing and refresh lists may overlap, so duplicates are removed and each part
            // is fetched once.
            guids = missing.Concat(refresh).Distinct().ToArray();
            Text = "部品ダウンロード";
            Width = 400;
            Height = 100;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(bar);
            Controls.Add(label);
            // Starting in Shown rather than in the constructor lets the form appear before the
            // first request.
            Shown += async (s, e) => DialogResult = await DownloadAsync();
        }

        private async Task<DialogResult> DownloadAsync()
        {
            var folder = Path.GetDirectoryName(dbPath);
            var fetched = 0;
            bar.Maximum = guids.Length;
            using (var service = new KenzaiVerService.KenzaiVer())
            {
                foreach (var guid in guids)
                {
                    label.Text = "部品を取得中：" + guid;
                    byte[] data;
                    try
                    {
                        // The blocking SOAP call runs on the thread pool. The await resumes on the
                        // UI thread, so the label and bar are updated from there.
                        data = await Task.Run(() => service.GetData(guid));
                    }
                    catch (WebException ex)
                    {
                        label.Text = ex.Message;
                        // The first network failure stops the loop, and later parts are not tried.
                        // Only WebException is caught here.
                        return DialogResult.Abort;
                    }
                    // A part the service does not have comes back empty here (its nil result read as an empty array): skipped.
                    if (data != null && data.Length > 0)
                    {
                        using (var zf = ZipFile.Read(new MemoryStream(data)))
                        {
                            // Only the part's own folder is taken from the zip.
                            foreach (var entry in zf.Where(a => a.FileName.StartsWith(guid + "/", StringComparison.OrdinalIgnoreCase) && !a.FileName.Contains("..")))
                            {
                                // Each entry is extracted under its own "guid/" path inside the
                                // database folder, overwriting earlier copies.
                                entry.Extract(folder, ExtractExistingFileAction.OverwriteSilently);
                            }
                        }
                        fetched++;
                    }
                    bar.Value++;
                }
            }
            // Skipped parts are not counted, so one empty reply among three gives 2 of 3 and
            // Abort. An empty list gives 0 of 0 and OK.
            return fetched == guids.Length ? DialogResult.OK : DialogResult.Abort;
        }
    }
}
