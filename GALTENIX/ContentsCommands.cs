using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.IO;
using Selveno.Talraro.WWW.DBAccess;
using Selveno.Talraro.WWW.Files;

namespace GALTENIX.Start
{
    static partial class Program
    {
        /// <summary>
        /// contents: the contents update. WebDataUpdateAsync compares the web lists (DATASTATION_VER0/1/2) with the
        /// saved list (DataStation2.config); the entries not Latest are downloaded (GetDownLoadVER12, with a progress
        /// bar) and unpacked into master\GUID (IsExtract); the entries fully downloaded are then Latest and the list
        /// is saved.
        /// </summary>
        static int Contents(string[] args)
        {
            var label = new Label { Dock = DockStyle.Top, Text = "更新を確認中" };
            var bar = new ProgressBar { Dock = DockStyle.Top };
            var debug = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            var form = new Form { Text = "コンテンツ更新", Width = 600, Height = 300 };
            form.Controls.Add(debug);
            form.Controls.Add(bar);
            form.Controls.Add(label);
            var pf = new ProductFile { DebugInfo = debug };
            var ret = 1;
            LogManager.Current.SetRootDir(Temp.Roaming);
            form.Shown += async (s, e) =>
            {
                try
                {
                    if (await pf.WebDataUpdateAsync(false))
                    {
                        var files = pf.DataList.EntryFiles.Where(a => a.Acquisition != FileAcquisition.Latest).ToList();
                        bar.Maximum = files.Count;
                        await pf.GetDownLoadVER12(files, form, bar, label);
                        // The download's result is not kept; a file of the listed size counts as fetched.
                        var fetched = pf.Downloads.Where(a => new FileInfo(a.Path).Exists && new FileInfo(a.Path).Length == a.DownloadEntry.SIZE).ToList();
                        label.Text = "展開中";
                        await pf.IsExtract();
                        fetched.ForEach(a => a.DownloadEntry.Acquisition = FileAcquisition.Latest);
                        pf.SaveXML();
                    }
                    foreach (var entry in pf.DataList.EntryFiles)
                        Console.WriteLine($"{entry.NAME}\t{entry.Acquisition}\t{entry.SIZE}\t{entry.ENTRY_DATETIME:yyyy/MM/dd HH:mm:ss}\t{entry.Description}");
                    Console.WriteLine("list: " + Temp.DATASTATION2);
                    Console.WriteLine("GUID: " + SystemStruct.GetFullPath(SystemStruct.EN.GUID));
                    ret = pf.DataList.EntryFiles.All(a => a.Acquisition == FileAcquisition.Latest) ? 0 : 1;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                LogManager.Current.Save();
                form.Close();
            };
            Application.Run(form);
            return ret;
        }

        /// <summary>
        /// parts &lt;plan&gt;: the parts of a drawing missing from the local contents DB (setting key 301) are
        /// downloaded (DATASTATION.GetPartDownloadDATASTATION, which opens the parts download dialog).
        /// </summary>
        static int Parts(string[] args)
        {
            var result = new DATASTATION().GetPartDownloadDATASTATION(null, args[0], true);
            Console.WriteLine(result);
            return result == DialogResult.Yes ? 0 : 1;
        }
    }
}
