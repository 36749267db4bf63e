using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALTENIX;
using GALTENIX.BaseControl;
using GALTENIX.Config;
using GALTENIX.DbClass.Connector;
using PelveTia;
using PelveTia.Tool;
using Selveno.Talraro.Common.GALTENIX;
using Xunit;
using static Tests.CartDb.CartDbInput;

namespace Tests.CartDb
{
    [Collection("CartDb")]
    public class PelveTiaTests
    {
        const string G1 = "AAAAAAAA-0000-0000-0000-000000000001", G2 = "AAAAAAAA-0000-0000-0000-000000000002";

        public PelveTiaTests()
        {
            // Any install root does (the dialogs only need one); other collections set their own meanwhile.
            SystemStruct.Root ??= Dir("root");
            // The dialogs' background workers report their end through the current context. Mono's WinForms one
            // posts to the thread that first made a control (maybe another test's), so they report through the pool.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new PoolContext());
            NodeSet.Instance = new NodeSet();
            NodeSet.Instance.Default();
        }

        static DBBase FavoDb(string folder) => EmptyDb(Path.Combine(folder, "favo.db"));

        // Rows saved through the typed DataSet come back through the adapters' queries; a new row takes the
        // CREATE TABLE defaults (Sort unsorted, shown, ttlcd 6; an item's ShareID 1); a sort change is saved.
        [Fact]
        public void CartDbLayer()
        {
            var db = Db(Path.Combine(Dir("cartdb"), "cart.db"), (1, -1, 5, 5, "root", null, 0, 0));
            var table = db.wk_cartTableAdapter.GetData();
            var row = (DataSet.wk_cartRow)table.NewRow();
            row.CartID = 2; row.Parent = 1; row.Kind = 5; row.DisplayName = "A";
            table.Addwk_cartRow(row);
            Assert.Equal(1, PelveTia.Data.WkCart.Update(db, table));
            Item(db, 1, 2, 5, "A", G1, G1 + "\\_sys_galtenix\\a.cdb");

            var child = db.wk_cartTableAdapter.GetChildListAll(0, 1).Single();
            Assert.Equal((SqlConst.MaxSort, 0L, 6L, "0"), (child.Sort, child.VisibleFlg, child.ttlcd, child.Version));
            Assert.Null(child.GUID);
            Assert.Equal(1L, db.wk_item_dlTableAdapter.GetGUID(G1).Single().ShareID);
            Assert.Equal(2L, db.wk_cartTableAdapter.ScMaxCartID(0));

            Assert.Equal(1, db.wk_cartTableAdapter.UpSortNoVisibleFlg(3, 1, 0, 2));
            Assert.Equal((3L, 1L, 1L), db.wk_cartTableAdapter.GetCartID(0, 2).Select(r => (r.Sort, r.VisibleFlg, r.UpdateFlg)).Single());

            // A row with an empty non-null column is not inserted, and the caller is told.
            var items = db.wk_item_dlTableAdapter.GetData();
            Assert.Throws<System.Data.SQLite.SQLiteException>(() => db.wk_item_dlTableAdapter.InsertData(items, (DataSet.wk_item_dlRow)items.NewRow()));
            Assert.Throws<System.Data.SQLite.SQLiteException>(() => db.wk_cartTableAdapter.InsertData(table, (DataSet.wk_cartRow)table.NewRow()));
        }

        // The rebuild adds the items of the GUID folders beside the DB, with their folders; a folder whose
        // name is not a GUID, and a favourite whose system.xml names another GUID, are left out. Rebuilt again with a
        // list file, the item it names is updated.
        [Fact]
        public void RebuildFromItemFolders()
        {
            string dir = Dir("rebuild");
            var db = FavoDb(dir);
            SystemXml(dir, G1, 5, "Rooms\\Kitchen", 2);
            SystemXml(dir, G2, 5, "Rooms\\Bath", 1);
            SystemXml(dir, "notaguid", 5, "X", 3);
            string odd = SystemXml(dir, "AAAAAAAA-0000-0000-0000-000000000003", 5, "Y", 4);
            File.WriteAllText(Path.Combine(odd, "system.xml"), File.ReadAllText(Path.Combine(odd, "system.xml")).Replace("-000000000003", "-000000000009"));
            File.Delete(Path.Combine(odd, "usersystem.xml"));

            Assert.Equal(2, ProgressDialog.ShowDialog(null, db.DBPath, "tester", 5, false, (FileInfo)null, null));

            var cart = db.wk_cartTableAdapter.GetData();
            var rooms = cart.Single(r => r.DisplayName == "Rooms" && r.ItemType == 0);
            Assert.Equal(new[] { "Bath", "Kitchen" }, cart.Where(r => r.Parent == rooms.CartID).OrderBy(r => r.Sort).Select(r => r.DisplayName));
            var items = db.wk_item_dlTableAdapter.GetData();
            Assert.Equal(new[] { G1, G2 }, items.Select(r => r.GUID).OrderBy(g => g));
            Assert.Equal(G1 + "\\_sys_galtenix\\plan.cdb", items.Single(r => r.GUID == G1).FilePath);

            string list = Path.Combine(dir, "update.txt");
            File.WriteAllText(list, G1 + "\r\n");
            Assert.Equal(1, ProgressDialog.ShowDialog(null, db.DBPath, "tester", 5, false, new FileInfo(list), null));
        }

        // Each .ini plan in a sub-folder of the components (with its data file and bitmap) becomes a GUID folder of
        // the favourites with the plan, a JPEG thumbnail and a system.xml; a plan without its data file is skipped.
        // The favourites DB is new (no items yet); the rebuild of the DB then takes the items made.
        [Fact]
        public void FavouritesMigration()
        {
            string components = Dir("components"), favorites = Dir("favorites");
            var db = FavoDb(favorites);
            foreach (var (folder, name, data) in new[] { ("kitchen", "k1", true), ("bath", "b1", true), ("bath", "b2", false) })
            {
                string d = Directory.CreateDirectory(Path.Combine(components, folder)).FullName;
                File.WriteAllText(Path.Combine(d, name + ".ini"), "[header]\r\nTYPE=.cdb\r\n");
                if (data) File.WriteAllText(Path.Combine(d, name + ".cdb"), "plan");
                using (var bmp = new Bitmap(8, 6)) bmp.Save(Path.Combine(d, name + "@.bmp"), ImageFormat.Bmp);
            }

            // The dialog closes itself when its worker reports the end; under Mono that report can go to the thread of
            // another test's dialog, so it is also closed once both items are written.
            Func<bool> done = () => Directory.GetFiles(favorites, "system.xml", SearchOption.AllDirectories).Length == 2;
            using (Drive((f => f is FavoMigrationDialog && done(), f => f.Close())))
            {
                FavoMigrationDialog.ShowDialog(components, favorites, "tester");
            }

            var made = Directory.GetDirectories(favorites).Select(d => cSystemXml(d)).OrderBy(s => s.DisplayName).ToArray();
            Assert.Equal(new[] { "b1", "k1" }, made.Select(s => s.DisplayName));
            Assert.Equal(Path.Combine("kitchen", "k1"), made[1].VirtualPath);
            Assert.Equal(5, made[1].Kind);
            Assert.True(File.Exists(Path.Combine(favorites, made[1].GUID, "_sys_galtenix", "thumbnail.jpg")));
            Assert.Equal(2, ProgressDialog.ShowDialog(null, db.DBPath, "tester", 5, false, (FileInfo)null, null));
        }

        static System.Collections.Generic.IEnumerable<Button> Buttons(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => (x is Button b ? new[] { b } : new Button[0]).Concat(Buttons(x)));

        static GALTENIX.SystemXml.cSystem cSystemXml(string guidFolder) =>
            GALTENIX.SystemXml.cSystemXml.ReadXML(Path.Combine(guidFolder, "_sys_galtenix", "system.xml"), false, false);

        // Moving the last child to the top and hiding another, then OK, saves the new order and visibility.
        [Fact]
        public void SortFolderSavesOrderAndVisibility()
        {
            var db = Db(Path.Combine(Dir("sort"), "cart.db"), (1, -1, 5, 5, "root", null, 0, 0),
                (2, 1, 5, 0, "A", null, 1, 0), (3, 1, 5, 110, "B", G1, 2, 0), (4, 1, 5, 110, "C", G2, 3, 0));
            using (Drive((f => f is SortList, f =>
            {
                var list = (ListView)f.Controls.Find("listView", true)[0];
                list.Items[2].Selected = true;
                Click(f, "btnUpMost");
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "B").Checked = false;
                Click(f, "btnOk");
            })))
            {
                Assert.Equal(1, SortList.ShowDialog(db.DBPath, 0, 1));
            }
            var rows = db.wk_cartTableAdapter.GetChildListAll(0, 1).OrderBy(r => r.Sort).ToArray();
            Assert.Equal(new[] { "C", "A", "B" }, rows.Select(r => r.DisplayName));
            Assert.Equal(new[] { 0L, 0L, 1L }, rows.Select(r => r.VisibleFlg));
        }

        // With hidden rows filtered out, moving a row to the top keeps the hidden row in the order saved.
        [Fact]
        public void SortWithHiddenFilteredKeepsHiddenRow()
        {
            var db = Db(Path.Combine(Dir("sorthidden"), "cart.db"), (1, -1, 5, 5, "root", null, 0, 0),
                (2, 1, 5, 0, "A", null, 1, 0), (3, 1, 5, 110, "B", G1, 2, 1), (4, 1, 5, 110, "C", G2, 3, 0));
            using (Drive((f => f is SortList, f =>
            {
                var hide = (CheckBox)f.Controls.Find("checkBox", true)[0];
                hide.Checked = true;
                ((ListView)f.Controls.Find("listView", true)[0]).Items[1].Selected = true;
                Click(f, "btnUpMost");
                hide.Checked = false;
                Click(f, "btnOk");
            })))
            {
                Assert.Equal(1, SortList.ShowDialog(db.DBPath, 0, 1));
            }
            var rows = db.wk_cartTableAdapter.GetChildListAll(0, 1).OrderBy(r => r.Sort).ToArray();
            Assert.Equal(new[] { "C", "B", "A" }, rows.Select(r => r.DisplayName));
            Assert.Equal(new[] { 0L, 1L, 0L }, rows.Select(r => r.VisibleFlg));
        }

        // OK writes the checked systems of the item, with the item's GUID folder at the top and the second
        // system renamed _sys_galtenix_01, into the folder chosen. Listed after another system, the main one keeps
        // _sys_galtenix (the other becomes _sys_galtenix_00); a second export there replaces the archive.
        [Fact]
        public void ExportItemToArchive()
        {
            string dir = Dir("export"), output = Dir("exportout");
            var db = Db(Path.Combine(dir, "favo.db"), (1, -1, 5, 5, "お気に入り", null, 0, 0), (2, 1, 5, 110, "Villa", G1, 1, 0));
            SystemXml(dir, G1, 5, "Villa", 1);
            SystemXml(dir, G1, 5, "Villa", 2, "_sys_galtenix_05", "b.apd");
            Item(db, 1, 2, 5, "Villa", G1, G1 + "\\_sys_galtenix\\plan.cdb");
            Item(db, 2, 2, 5, "Villa 2", G1, G1 + "\\_sys_galtenix_05\\b.apd");
            SelvenoSettings.Instance.ZipOutPath = output;

            var node = new BaseTreeView.BaseTreeNode();
            using (var cn = new cCnWkCart(db.wk_cartTableAdapter.GetCartID(0, 2)[0])) node.NodeValue = cn.CartPlan;
            string[] Export(bool mainFirst)
            {
                using var form = new ZipExportList(new ImageList(), new ImageList(), node, db) { target = new DirectoryInfo(Path.Combine(dir, G1)) };
                foreach (var item in db.wk_item_dlTableAdapter.GetGUID(G1).OrderBy(r => r.TID))
                {
                    var li = new BaseListViewItem { Checked = true, Tag = new FileInfo(Path.Combine(dir, item.FilePath)) };
                    li.SubItems.AddRange(new[] { "", "", (mainFirst ? item.TID : 3 - item.TID).ToString() });
                    form.listView.Items.Add(li);
                }
                using (Drive((f => f is ZipExportList, f => { try { Click(f, "btnOk"); } finally { f.Close(); } }),
                             (f => !(f is ZipExportList), f => Buttons(f).First(b => b.Text == "OK").PerformClick())))
                {
                    form.ShowDialog();
                }
                string zip = Directory.GetFiles(output).Single();
                Assert.Equal("Villa_" + G1 + ".zip", Path.GetFileName(zip));
                using var archive = Ionic.Zip.ZipFile.Read(zip);
                return archive.EntryFileNames.ToArray();
            }
            var first = Export(true);
            Assert.Contains(G1 + "/_sys_galtenix_01/b.apd", first);
            Assert.Contains(G1 + "/_sys_galtenix/plan.cdb", first);
            var again = Export(false);
            Assert.Contains(G1 + "/_sys_galtenix_00/b.apd", again);
            Assert.Contains(G1 + "/_sys_galtenix/plan.cdb", again);
        }

        // OK imports the archive's favourite into the favourites DB of the list (new DBs, no items yet): its
        // folder beside the DB, a folder row for its parent path, its cart and item rows.
        [Fact]
        public void ImportArchive()
        {
            string dir = Dir("import"), plan = Dir("importplan");
            var favo = FavoDb(dir);
            var planDb = EmptyDb(Path.Combine(plan, "plan.db"));
            string src = Dir("importsrc");
            SystemXml(src, G1, 5, "Lights\\Lamp", 1);
            string zip = Path.Combine(src, "Lamp.zip");
            using (var z = new Ionic.Zip.ZipFile()) { z.AddDirectory(Path.Combine(src, G1), G1); z.Save(zip); }
            Directory.CreateDirectory(Path.Combine(GALTENIXPath.SettingApplicationData.FullName, "explorer"));

            var dbs = new DBBase[GaltenixResources2.KindToIndex(GaltenixResources2.IndexKindMax)];
            dbs[1] = planDb;
            dbs[GaltenixResources2.KindToIndex(5)] = favo;
            using (Drive((f => f is ZipImportList, f => Click(f, "button1")), (f => !(f is ZipImportList), f => f.Close()), (f => f is ZipImportList, f => f.Close())))
            {
                ZipImportList.ShowDialog(null, new[] { zip }, new BaseTreeView.BaseTreeNode(), dbs, null, false);
            }
            var cart = favo.wk_cartTableAdapter.GetData();
            var lights = cart.Single(r => r.DisplayName == "Lights" && r.ItemType == 0);
            var lamp = cart.Single(r => r.GUID == G1);
            Assert.Equal(("Lamp", lights.CartID), (lamp.DisplayName, lamp.Parent));
            Assert.Equal(lamp.CartID, favo.wk_item_dlTableAdapter.GetGUID(G1).Single().Parent);
            Assert.True(File.Exists(Path.Combine(dir, G1, "_sys_galtenix", "plan.cdb")));
        }
        // A plan whose path already holds two plans with other GUIDs is not imported.
        [Fact]
        public void ImportSkipsPlanOnDoubledPath()
        {
            string src = Dir("importdoubled"), g3 = "AAAAAAAA-0000-0000-0000-000000000003", zip = Path.Combine(src, "P1.zip");
            var planDb = Db(Path.Combine(Dir("importdoubledplan"), "plan.db"), (1, -1, 1, 1, "root", null, 0, 0),
                (2, 1, 1, 106, "P1", G1, 1, 0), (3, 1, 1, 106, "P1", G2, 2, 0));
            SystemXml(src, g3, 1, "P1", 1);
            using (var z = new Ionic.Zip.ZipFile()) { z.AddDirectory(Path.Combine(src, g3), g3); z.Save(zip); }
            Directory.CreateDirectory(Path.Combine(GALTENIXPath.SettingApplicationData.FullName, "explorer"));
            var dbs = new DBBase[GaltenixResources2.KindToIndex(GaltenixResources2.IndexKindMax)];
            dbs[1] = planDb;
            using (Drive((f => f is ZipImportList, f => Click(f, "button1")), (f => !(f is ZipImportList), f => f.Close()), (f => f is ZipImportList, f => f.Close())))
            {
                ZipImportList.ShowDialog(null, new[] { zip }, new BaseTreeView.BaseTreeNode(), dbs, null, false);
            }
            Assert.Equal(new[] { "P1", "P1" }, planDb.wk_cartTableAdapter.GetData().Where(r => r.Parent == 1).Select(r => r.DisplayName));
        }

        // A name already taken under the same folder gets the first free "(n)"; a long name is cut so that the
        // name with its suffix stays within 60 characters, cut further when it is taken at 60 (the rebuild and the
        // import name items this way).
        [Fact]
        public void FreeNameGetsNumberAndStaysWithin60()
        {
            var table = new DataSet.wk_cartDataTable();
            foreach (var name in new[] { "Plan", "Plan(2)", new string('x', 60) })
            {
                var row = (DataSet.wk_cartRow)table.NewRow();
                row.CartID = table.Rows.Count + 1; row.ItemType = 110; row.Kind = 5; row.VirtualPath = Path.Combine("Dir", name);
                table.Addwk_cartRow(row);
            }
            Assert.Equal("Plan(3)", PelveTia.Data.WkCart.CheckName(table, 5, Path.Combine("Dir", "Plan")));
            Assert.Equal("Plan", PelveTia.Data.WkCart.CheckName(table, 5, Path.Combine("Other", "Plan")));
            Assert.Equal(new string('x', 57), PelveTia.Data.WkCart.CheckName(table, 5, Path.Combine("Dir", new string('x', 61))));
        }

        // A save that fails part way (a row whose key is taken) is rolled back as a whole and reported.
        [Fact]
        public void FailedSaveIsRolledBack()
        {
            var db = Db(Path.Combine(Dir("rb"), "cart.db"), (1, -1, 5, 5, "root", null, 0, 0));
            var table = new DataSet.wk_cartDataTable();
            foreach (var id in new long[] { 2, 1 })
            {
                var row = (DataSet.wk_cartRow)table.NewRow();
                row.CartID = id; row.Parent = 1;
                table.Addwk_cartRow(row);
            }
            Assert.Throws<System.Data.SQLite.SQLiteException>(() => db.wk_cartTableAdapter.Update(table.Select()));
            Assert.Equal(new[] { 1L }, db.wk_cartTableAdapter.GetData().Select(r => r.CartID));
        }
    }
}
