using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALTENIX.SystemXml;
using PelveTia;

namespace Tests.CartDb
{
    /// <summary>The CartDb tests open dialogs (Mono runs one UI loop well at a time): they run alone, after the others.</summary>
    [Xunit.CollectionDefinition("CartDb", DisableParallelization = true)]
    public class CartDbCollection { }

    /// <summary>A context that runs what is posted on the thread pool (a subclass, so WinForms leaves it in place).</summary>
    class PoolContext : System.Threading.SynchronizationContext { }

    /// <summary>Input the CartDb tests make: a cart DB (through DBBase), item folders with system.xml, and a driver for dialogs.</summary>
    static class CartDbInput
    {
        public static string Dir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "cartdb-" + name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A DB with its tables and these wk_cart rows (ShareID 0); the root of a kind has Parent -1 and ItemType = kind.</summary>
        public static DBBase Db(string path, params (long id, long parent, long kind, long type, string name, string guid, long sort, long visible)[] rows)
        {
            var db = new DBBase { DBPath = path };
            db.CreateTable();
            var table = db.wk_cartTableAdapter.GetData();
            foreach (var r in rows)
            {
                var row = (DataSet.wk_cartRow)table.NewRow();
                row.ShareID = 0; row.CartID = r.id; row.Parent = r.parent; row.Kind = r.kind; row.ItemType = r.type;
                row.DisplayName = r.name; row.VirtualPath = r.parent < 0 ? "" : r.name; row.GUID = r.guid; row.FilePath = r.guid; row.Sort = r.sort; row.VisibleFlg = r.visible;
                row.UpdateTime = new DateTime(2024, 1, 1);
                table.Addwk_cartRow(row);
            }
            db.wk_cartTableAdapter.Update(table);
            return db;
        }

        /// <summary>A copy at path of the shipped empty cart DB (empty.db beside the program).</summary>
        public static DBBase EmptyDb(string path)
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "empty.db"), path);
            return new DBBase { DBPath = path };
        }

        /// <summary>An item row (ShareID 1) under a cart row.</summary>
        public static void Item(DBBase db, long tid, long parent, long kind, string name, string guid, string filePath)
        {
            var table = db.wk_item_dlTableAdapter.GetData();
            var row = (DataSet.wk_item_dlRow)table.NewRow();
            row.TID = tid; row.Parent = parent; row.Kind = kind; row.ItemType = kind + 105; row.DisplayName = name; row.VirtualPath = name;
            row.GUID = guid; row.FilePath = filePath; row.Sort = tid; row.UpdateTime = new DateTime(2024, 1, 1);
            table.Addwk_item_dlRow(row);
            db.wk_item_dlTableAdapter.Update(table);
        }

        /// <summary>&lt;folder&gt;\&lt;guid&gt;\&lt;sys&gt;\system.xml of an item of kind, at virtual path vpath.</summary>
        public static string SystemXml(string folder, string guid, int kind, string vpath, int sort, string sys = "_sys_galtenix", string file = "plan.cdb")
        {
            string dir = Path.Combine(folder, guid, sys);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, file), "data");
            cSystemXml.CreateXML(Path.Combine(dir, "system.xml"), new cSystem
            {
                Kind = kind, ItemType = kind + 105, GUID = guid, BaseGUID = guid, DisplayName = Path.GetFileName(vpath), VirtualPath = vpath,
                FilePath = guid + "\\" + sys + "\\" + file, Sort = sort, Visible = "0", UpdateTime = "2024-01-01 00:00:00",
            }, true);
            return dir;
        }

        /// <summary>
        /// Runs the steps in turn on the open forms while a dialog is modal: each step waits for a shown form it matches.
        /// </summary>
        public static Timer Drive(params (Func<Form, bool> match, Action<Form> act)[] steps)
        {
            int i = 0;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                if (i >= steps.Length) { timer.Stop(); return; }
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && steps[i].match(f));
                if (form == null) return;
                // Posted, so that a dialog the step opens runs its loop outside this tick.
                var act = steps[i++].act;
                form.BeginInvoke((Action)(() => { System.Threading.SynchronizationContext.SetSynchronizationContext(new PoolContext()); act(form); }));
            };
            timer.Start();
            return timer;
        }

        public static void Click(Form form, string name) => ((Button)form.Controls.Find(name, true)[0]).PerformClick();
    }
}
