using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALTENIX.BaseControl;
using GALTENIX.DbClass.Connector;
using PelveTia;
using PelveTia.Tool;

namespace GALTENIX.Start
{
    static partial class Program
    {
        /// <summary>Loads the node and program settings, as the main window does at its start.</summary>
        static void LoadSettings()
        {
            Config.NodeSet.LoadFromXmlFileOrDefault();
            SelvenoSettings.LoadFromXmlFile("");
        }

        /// <summary>
        /// rebuild &lt;db&gt; [kind] [update list | zip]: rebuilds wk_cart/wk_item_dl of the DB in the progress
        /// dialog from the GUID folders (system.xml) beside it (those of the update list only, when given),
        /// or with "zip" from the .zip archives beside it.
        /// </summary>
        static int Rebuild(string[] args)
        {
            LoadSettings();
            string db = Path.GetFullPath(args[0]);
            int kind = args.Length > 1 ? int.Parse(args[1]) : 1;
            int count;
            if (args.Length > 2 && args[2] == "zip")
            {
                count = ProgressDialog.ShowDialog(db, Environment.UserName, kind);
            }
            else
            {
                using var owner = new Form();
                count = ProgressDialog.ShowDialog(owner, db, Environment.UserName, kind, false, args.Length > 2 ? new FileInfo(args[2]) : null, null);
            }
            Console.WriteLine(count);
            return 0;
        }

        /// <summary>favomigrate &lt;components&gt; &lt;favorites&gt; &lt;user&gt;: moves the .ini plans of components into GUID folders of favorites.</summary>
        static int FavoMigrate(string[] args)
        {
            LoadSettings();
            Console.WriteLine(FavoMigrationDialog.ShowDialog(Path.GetFullPath(args[0]), Path.GetFullPath(args[1]), args[2]));
            return 0;
        }

        /// <summary>sort &lt;db&gt; &lt;shareid&gt; &lt;cartid&gt;: orders and shows/hides the children of a folder; OK saves.</summary>
        static int Sort(string[] args)
        {
            LoadSettings();
            int saved = SortList.ShowDialog(Path.GetFullPath(args[0]), int.Parse(args[1]), int.Parse(args[2]));
            Console.WriteLine(saved);
            return saved == 1 ? 0 : 1;
        }

        /// <summary>
        /// zipexport &lt;db&gt; &lt;cartid&gt;: lists the systems of the item (its wk_item_dl rows, checked) as
        /// the tree's caller does; OK writes the .zip of the checked ones.
        /// </summary>
        static int ZipExport(string[] args)
        {
            LoadSettings();
            var dbBase = new DBBase { DBPath = Path.GetFullPath(args[0]) };
            string dir = Path.GetDirectoryName(dbBase.DBPath);
            DataSet.wk_cartRow row = dbBase.wk_cartTableAdapter.GetCartID(0, long.Parse(args[1])).First();
            var node = new BaseTreeView.BaseTreeNode();
            using (var cn = new cCnWkCart(row))
            {
                node.NodeValue = cn.CartPlan;
            }
            using var form = new ZipExportList(new ImageList(), new ImageList(), node, dbBase);
            form.target = new DirectoryInfo(Path.Combine(dir, row.GUID));
            int no = 0;
            foreach (DataSet.wk_item_dlRow item in dbBase.wk_item_dlTableAdapter.GetGUID(row.GUID).OrderBy(r => r.Sort))
            {
                var li = new BaseListViewItem { Text = item.DisplayName, Checked = true, Tag = new FileInfo(Path.Combine(dir, item.FilePath)) };
                using (var cn = new cCnWkCart(item))
                {
                    li.ListValue = cn.CartPlan;
                }
                li.SubItems.Add(item.Kind.ToString());
                li.SubItems.Add(item.UpdateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                li.SubItems.Add((++no).ToString());
                form.listView.Items.Add(li);
            }
            form.ShowDialog();
            return 0;
        }

        /// <summary>zipimport &lt;file&gt;...: lists the plans and layouts of the archives; OK imports them into the DBs of the DB list.</summary>
        static int ZipImport(string[] args)
        {
            ZipImportList.ShowDialog(null, args.Select(Path.GetFullPath).ToArray());
            // The dialog (a private static) stays undisposed; Mono's finalizer at exit then lays it out after its fonts
            // are gone and the program ends in a crash now and then: dispose it while they are alive.
            ((IDisposable)typeof(ZipImportList).GetField("MyForm", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))?.Dispose();
            Console.WriteLine(ZipImportList.FindKey);
            return 0;
        }
    }
}
