/*
 * Shows a modal dialog that lists the child rows of one wk_cart entry, chosen by share ID and cart
 * ID. The user can reorder the rows and tick the ones to show, and the dialog writes the resulting
 * sort values and visible flags back through the table adapter. MakeListViewList loads the rows
 * into the ListView. The Shown handler then copies every item into g_LLVI, the master list that
 * still holds items the hide-hidden check box removes from the view. Move buttons, column clicks
 * and reset reorder the view and copy its order back into g_LLVI, while the name sort reorders
 * g_LLVI and rebuilds the view from it. OK copies the ticks into the flag sub-item and runs a
 * BackgroundWorker that either renumbers the items in g_LLVI order or, after a reset, gives them
 * all MaxSort.
 */
using GALTENIX;
using GALTENIX.BaseControl;
using static GALTENIX.BaseControl.BaseListView;
using GALTENIX.DbClass.Connector;
using static GALTENIX.DbClass.Connector.cCnWkCart;
using static GALTENIX.Enums;
using Selveno.Talraro.Common.ExImage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static PelveTia.DataSet;

namespace PelveTia.Tool
{
    public class SortList : Selveno.Talraro.Common.CustomControl.ExForm
    {
        /// <summary>
        /// Holds the form built by the static ShowDialog so its ReSort can be read after the modal
        /// loop ends; each call overwrites it.
        /// </summary>
        protected static SortList MyForm;
        /// <summary>
        /// Comparer installed as the ListView's sorter; InitIComparer replaces it with a new
        /// instance, so code that changes the sort column goes through this field.
        /// </summary>
        private BaseListView.BaseIComparer lvItemSorter;

        // 表示項目
        private List<System.Windows.Forms.ListViewItem> g_LLVI;

        private System.ComponentModel.IContainer components;
        public BaseListView listView;
        private BaseButton btnUp;
        private BaseButton btnDown;
        private BaseLabel baseLabel1;
        private BaseLabel baseLabel2;
        private BaseButton btnOk;
        private BaseButton btnCancel;
        private System.Windows.Forms.CheckBox checkBox;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem SortByNameToolStripMenuItem;
        private BaseButton btnUpMost;
        private BaseButton btnDownMost;
        private BaseButton btnReset;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;

        #region プロパティ
        private DBBase dbBase { get; set; }
        /// <summary>
        /// Share and cart ID of the parent row; GetChildListAll and GetCartID both take this pair.
        /// </summary>
        private int ShareID { get; set; }
        private int CartID { get; set; }
        /// <summary>
        /// When true, MakeListViewList looks for a thumbnail file under each directory-type item
        /// and builds per-item images; both loading constructors set it to true.
        /// </summary>
        private bool Thumbnail { get; set; }
        /// <summary>
        /// Set to true by the database writers once an item has been written; the static ShowDialog
        /// turns it into its 1 or 0 result.
        /// </summary>
        public bool ReSort { get; set; }
        /// <summary>
        /// Chooses what OK does: true after the reset button, so every item gets MaxSort;
        /// InitListMove and a column click clear it, so any later reordering makes OK renumber
        /// instead.
        /// </summary>
        private bool Reset { get; set; }
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SortList()
        {
            // Only builds the designer controls; no columns, comparer, image lists or rows are set
            // up.
            InitializeComponent();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SortList(
            ImageList small,
            ImageList big,
            DBBase dbbase,
            int shareid,
            int cartid)
        {
            InitializeComponent();
            // The caller's lists replace the designer's before InitializeListView hands imageList1
            // and imageList2 to the ListView, so this order matters.
            imageList1 = small;
            imageList2 = big;
            dbBase = dbbase;
            ShareID = shareid;
            CartID = cartid;

            InitializeListView();

            ReSort = false;
            Thumbnail = true;
        }

        /// <summary>
        /// Opens the database at dbpath through a new DBBase and builds its own image lists; like
        /// the other constructor it loads no rows.
        /// </summary>
        public SortList(string dbpath, int shareid, int cartid)
        {
            InitializeComponent();
            // Works on the ImageList objects InitializeComponent created, so it must run after it
            // and before InitializeListView assigns them to the ListView.
            InitializeImageList();
            dbBase = new DBBase();
            dbBase.DBPath = dbpath;
            ShareID = shareid;
            CartID = cartid;

            InitializeListView();

            ReSort = false;
            Thumbnail = true;
        }

        /// <summary>
        /// Builds the form and loads the rows before showing it, because SortList_Shown copies
        /// whatever the ListView holds at that moment, then blocks until the dialog closes. Returns
        /// 1 when OK wrote to the database and 0 when it was cancelled or nothing was written.
        /// </summary>
        public static int ShowDialog(string dbpath, int shareid, int cartid)
        {
            MyForm = new SortList(dbpath, shareid, cartid);
            MyForm.MakeListViewList(MyForm.listView);
            MyForm.ShowDialog();
            if (MyForm.ReSort)
                return 1;
            else
                return 0;
        }
        #endregion コンストラクタ

        #region 初期化
        /// <summary>
        /// ListViewのの初期化処理（カラム追加）
        /// </summary>
        private void InitializeListView()
        {
            // Headers are added in sub-item order: name (0), kind (1), update time (2) and No.
            // (3). Kind and update time get width 0 so they stay hidden, and
            // listView_ColumnWidthChanging stops them being widened.
            System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
            // 
            // ColumnHeader
            // 
            columnHeader2.Text = "名前";
            columnHeader2.Width = 260;
            // 
            // ColumnHeader
            // 
            columnHeader3.Text = "種類";
            columnHeader3.Width = 0;
            // 
            // ColumnHeader
            // 
            columnHeader4.Text = "更新日";
            columnHeader4.Width = 0;
            // 
            // ColumnHeader1
            // 
            columnHeader1.Text = "No.";
            columnHeader1.Width = 40;
            System.Windows.Forms.ColumnHeader[] columnHeaders =
            {
                columnHeader2,
                columnHeader3,
                columnHeader4,
                columnHeader1
            };
            listView.Columns.AddRange(columnHeaders);

            // The comparer must exist before it becomes the sorter; it starts on Colum.SORT, which
            // holds each item's integer No., the order in which MakeListViewList added the rows.
            InitIComparer();
            listView.ListViewItemSorter = lvItemSorter;
            listView.SmallImageList = imageList1;
            listView.LargeImageList = imageList2;
            listView.FullRowSelect = true;
            listView.GridLines = true;
            listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            listView.AllowDrop = true;
            listView.AllowColumnReorder = true;
            listView.LabelEdit = false;
            listView.HideSelection = false;
            // Tick boxes stand for the visible flag: SortList_Shown ticks shown items and
            // UpdateVisibleFlgLLVI writes the ticks back into the flag sub-item.
            listView.CheckBoxes = true;
            listView.View = System.Windows.Forms.View.Details;
        }
        /// <summary>
        /// ソートクラスの初期化
        /// </summary>
        private void InitIComparer()
        {
            // 並べ替えオブジェクトを生成して、IComparerを継承している変数にセットします
            lvItemSorter = new BaseListView.BaseIComparer();
            // 各列の並べ替え方法を設定します
            lvItemSorter.ColumnModes = new BaseListView.BaseIComparer.ComparerMode[]
            {
                BaseListView.BaseIComparer.ComparerMode.String,
                BaseListView.BaseIComparer.ComparerMode.String,
                BaseListView.BaseIComparer.ComparerMode.String,
                BaseListView.BaseIComparer.ComparerMode.Integer
            };
            // 最初にどの列でソートするか設定します
            lvItemSorter.Column = Colum.SORT;
        }
        // 画像リストの初期化
        private void InitializeImageList()
        {
            // Overrides the designer's 16x16 sizes; the thumbnail code later scales images to each
            // list's width, 24 or 48 pixels here.
            imageList1.ImageSize = new Size(24, 24);
            imageList2.ImageSize = new Size(48, 48);
            foreach (var def in ImageManager.ImageFileList)
            {
                // Entries without an image are skipped, so fewer images than ImageFileList.Count
                // may be added.
                if (def.Value.Image != null)
                {
                    imageList1.Images.Add(def.Value.ImageKey, def.Value.Image);
                    imageList2.Images.Add(def.Value.ImageKey, def.Value.Image);
                }
            }
        }
        #endregion 初期化

        #region 各項目ボタンが押されたとき
        /// <summary>
        /// 「キャンセル」ボタンが押されたとき
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 「下へ」ボタンが押されたとき
        /// </summary>
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            // Turns sorting off first so the re-inserted items below keep the position given to
            // them.
            InitListMove();

            listView.BeginUpdate();
            // 末の項目から先頭へ
            for (int fc = listView.SelectedItems.Count - 1; 0 <= fc; fc--)
            {
                // Selected items are walked from the last one upward, so moving one down never
                // shifts the indexes of selected items still to be visited; the last row can't
                // move down.
                if (listView.SelectedItems[fc].Index != listView.Items.Count - 1)
                {
                    // An item whose next neighbour is also selected stays put, so a selected block
                    // never swaps its own members, and a block that already touches the bottom
                    // doesn't move at all.
                    if (listView.Items[listView.SelectedItems[fc].Index + 1].Selected == false)
                    {
                        // 移動する
                        ListViewItem li = listView.SelectedItems[fc];
                        // The target is taken before Remove. Example: [A,B,C,D] with B selected
                        // gives index 2; Remove leaves [A,C,D] and Insert makes [A,C,B,D].
                        int index = li.Index + 1;
                        listView.Items.Remove(li);
                        listView.Items.Insert(index, li);
                    }
                }

                // 先頭以外は選択した項目の先頭を見せる
                if (fc == 0)
                {
                    // fc reaches 0 on the last pass, so this scrolls to the topmost selected item
                    // after all moves are done.
                    listView.EnsureVisible(listView.SelectedItems[fc].Index);
                }
            }
            listView.EndUpdate();

            // Copies the new view order back into g_LLVI so OK, the filter and the name sort all
            // see it.
            UpdateLLVI();
        }
        /// <summary>
        /// 「上へ」ボタンが押されたとき
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            InitListMove();

            listView.BeginUpdate();
            // 先頭の項目から末へ
            for (int fc = 0; fc < listView.SelectedItems.Count; fc++)
            {
                // Walked from the top so moving an item up never changes the indexes of selected
                // items below it that are still to be visited.
                if (listView.SelectedItems[fc].Index != 0)
                {
                    if (listView.Items[listView.SelectedItems[fc].Index - 1].Selected == false)
                    {
                        // 移動する
                        ListViewItem li = listView.SelectedItems[fc];
                        // Example: [A,B,C] with C selected gives index 1; Remove leaves [A,B] and
                        // Insert makes [A,C,B].
                        int index = li.Index - 1;
                        listView.Items.Remove(li);
                        listView.Items.Insert(index, li);
                    }
                }

                // 先頭以外は選択した項目の先頭を見せる
                if (fc == 0)
                {
                    listView.EnsureVisible(listView.SelectedItems[fc].Index);
                }
            }
            listView.EndUpdate();

            UpdateLLVI();
        }
        /// <summary>
        /// 「先頭へ」ボタンが押されたとき
        /// </summary>
        private void btnUpMost_Click(object sender, System.EventArgs e)
        {
            InitListMove();

            listView.BeginUpdate();
            // 先頭の項目から末へ
            for (int fc = 0; fc < listView.SelectedItems.Count; fc++)
            {
                if (listView.SelectedItems[fc].Index != 0)
                {
                    // An item whose previous neighbour is selected is left in place, which keeps
                    // an already packed block from being reshuffled.
                    if (listView.Items[listView.SelectedItems[fc].Index - 1].Selected == false)
                    {
                        // 移動する
                        ListViewItem li = listView.SelectedItems[fc];
                        // The fc-th selected item goes to position fc, so the selection gathers at
                        // the top in its current order. Example: [A,B,C,D] with C and D selected:
                        // C goes to 0 giving [C,A,B,D], then D goes to 1 giving [C,D,A,B].
                        int index = fc;
                        listView.Items.Remove(li);
                        listView.Items.Insert(index, li);
                    }
                }

                // 先頭以外は選択した項目の先頭を見せる
                if (fc == 0)
                {
                    listView.EnsureVisible(listView.SelectedItems[fc].Index);
                }
            }
            listView.EndUpdate();

            UpdateLLVI();
        }
        /// <summary>
        /// 「最後尾へ」ボタンが押されたとき
        /// </summary>
        private void btnDownMost_Click(object sender, System.EventArgs e)
        {
            InitListMove();

            listView.BeginUpdate();
            // 末の項目から先頭へ
            int count = 0;
            for (int fc = listView.SelectedItems.Count - 1; 0 <= fc; fc--)
            {
                if (listView.SelectedItems[fc].Index != listView.Items.Count - 1)
                {
                    if (listView.Items[listView.SelectedItems[fc].Index + 1].Selected == false)
                    {
                        // 移動する
                        ListViewItem li = listView.SelectedItems[fc];
                        // count rises on every pass, moved or not, so the k-th selected item from
                        // the bottom lands k slots from the end. Example: [A,B,C,D] with A and B
                        // selected: B's index is 3, which after Remove is the end, giving
                        // [A,C,D,B]; then A goes to 2, giving [C,D,A,B].
                        int index = listView.Items.Count - 1 - count;
                        listView.Items.Remove(li);
                        listView.Items.Insert(index, li);
                    }
                }

                // 先頭以外は選択した項目の先頭を見せる
                if (fc == 0)
                {
                    listView.EnsureVisible(listView.SelectedItems[fc].Index);
                }

                count++;
            }
            listView.EndUpdate();

            UpdateLLVI();
        }
        #endregion 各項目ボタンが押されたとき

        #region 表示項目に対するListViewとの整合性処理
        private void UpdateLLVI()
        {
            // g_LLVI takes the rows the ListView currently holds, in display order; rows filtered
            // out of the view keep their slots.
            List<System.Windows.Forms.ListViewItem> lvil = new List<System.Windows.Forms.ListViewItem>();
            //リストビューアイテムをリストビューから代入
            int _vix = 0;
            foreach (System.Windows.Forms.ListViewItem _lvi in g_LLVI)
            {
                // ListView is set only while an item sits in a ListView, which separates shown
                // items from filtered ones; shown slots take the view's items in turn. Example:
                // g_LLVI [A,B,C] with B filtered out and the view showing [C,A] gives [C,B,A].
                lvil.Add(_lvi.ListView == listView ? listView.Items[_vix++] : _lvi);
            }

            // 代入
            g_LLVI = lvil;
        }
        /// <summary>
        /// 表示・非表示フラグをセットする
        /// </summary>
        private void UpdateVisibleFlgLLVI()
        {
            // Covers every item, including those filtered out of the view: ticked becomes shown
            // and unticked becomes hidden.
            foreach (System.Windows.Forms.ListViewItem _lvi in g_LLVI)
            {
                if (_lvi.Checked)
                {
                    _lvi.SubItems[Colum.VISIBLE_FLG].Text = VisibleFlg.TRUE;
                }
                else
                {
                    _lvi.SubItems[Colum.VISIBLE_FLG].Text = VisibleFlg.FALSE;
                }
            }
        }

        /// <summary>
        /// Takes the copy all later steps work on, so rows must already be loaded when the form is
        /// shown; items flagged shown are ticked here, not while loading.
        /// </summary>
        private void SortList_Shown(object sender, System.EventArgs e)
        {
            //1.リストビューアイテムを入れるリストを作る
            g_LLVI = new List<System.Windows.Forms.ListViewItem>();
            //2.リストビューの各アイテムをそのリストに入れる
            foreach (System.Windows.Forms.ListViewItem lvi in listView.Items)
            {
                //表示項目の場合
                if (lvi.SubItems[Colum.VISIBLE_FLG].Text == VisibleFlg.TRUE)
                {
                    lvi.Checked = true;
                }
                g_LLVI.Add(lvi);
            }
        }

        /// <summary>
        /// Rebuilds the view from g_LLVI. When the box is ticked, ticks are first written into the
        /// flags and only items flagged shown are inserted; when it is unticked, every item returns
        /// in g_LLVI order. The name sort also calls this to redisplay.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // 非表示項目を表示しないので表示している項目を入れる
            int ico = 0;
            // Flags are refreshed only when hiding, so an item unticked since the last refresh
            // drops out of the view at once.
            if (checkBox.Checked) UpdateVisibleFlgLLVI();
            listView.Items.Clear();//リストビューアイテムをクリア
            //3.元のリストビューアイテムを入れたリストのサブアイテムからリストビューアイテムを作って、リストビューに入れる
            foreach (System.Windows.Forms.ListViewItem _subitems_lvi in g_LLVI)
            {
                ////特定の条件にて切り出す
                if (!checkBox.Checked || (checkBox.Checked && _subitems_lvi.SubItems[Colum.VISIBLE_FLG].Text == VisibleFlg.TRUE))
                {
                    // ico counts inserted items, so the view follows g_LLVI order.
                    listView.Items.Insert(ico++, _subitems_lvi);
                }
            }
        }

        /// <summary>
        /// 「OK」ボタンが押されたとき
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Disabled because RunWorkerAsync throws if the worker is still busy; the form closes
            // afterwards, so the button is not re-enabled.
            this.btnOk.Enabled = false;
            // Ticks must be in the flag sub-items before the worker reads them.
            UpdateVisibleFlgLLVI();

            backgroundWorker.RunWorkerAsync();
            // DoEvents keeps the window painting and handling messages while the worker runs, and
            // the 50 ms sleep slows the loop; Close runs whether or not the worker failed.
            while (backgroundWorker.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Close();
        }

        /// <summary>
        /// 初期化ボタンが押された時の、表示処理
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // Only changes the view, sorting it by name ascending; the database is touched on OK,
            // when UpdateReasetDatabaseTable gives every item MaxSort.
            this.Reset = true;
            //ソートを昇順に設定
            if (listView.Sorting != System.Windows.Forms.SortOrder.Ascending)
            {
                listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }
            lvItemSorter.Order = System.Windows.Forms.SortOrder.Ascending;
            // A fresh comparer is built, installed and pointed at the name column, which it
            // compares as text, before the view is sorted.
            InitIComparer();
            listView.ListViewItemSorter = lvItemSorter;

            lvItemSorter.Column = Colum.NAME;

            // リストビュー上でのソート
            listView.Sort();

            // 表示項目への変換処理
            UpdateLLVI();
        }

        /// <summary>
        /// Runs before each manual reorder: clears Reset so OK renumbers, and turns sorting off so
        /// the ListView keeps items where they are inserted.
        /// </summary>
        private void InitListMove()
        {
            this.Reset = false;
            //ソートを非ソートに設定
            if (listView.Sorting != System.Windows.Forms.SortOrder.None)
            {
                listView.Sorting = System.Windows.Forms.SortOrder.None;
            }
        }

        /// <summary>
        /// Runs after DoWork ends; an exception from either database writer arrives in e.Error and
        /// is shown under the form's title.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by btnOk_Click and picks the writer from Reset as it
        /// stood when OK was pressed.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (this.Reset)
            {
                UpdateReasetDatabaseTable();
            }
            else
            {
                UpdateDatabaseTable();
            }
        }

        // リストビューの描画表示に出てくる並び順の処理
        private void UpdateDatabaseTable()
        {
            // The sort values the items were loaded with, smallest first; only collect[0] is used,
            // to decide where numbering starts. With no items nothing is written.
            int[] collect = g_LLVI.OrderBy(listitem =>
            {
                return ((BaseListViewItem)listitem).ListValue.Sort;
            }).Select(listitem =>
            {
                return ((BaseListViewItem)listitem).ListValue.Sort;
            }).ToArray();
            if (collect.Length == 0) return;

            int th_sort_cnt = 0;
            // ServerのDBから他のソート値を検出する
            DataSet.wk_cartRow cart = dbBase.wk_cartTableAdapter.GetCartID(this.ShareID, this.CartID).FirstOrDefault();

            // Children with no position yet, meaning their sort value is MaxSort or 0; their count
            // is passed to UpSortPlusRange below.
            System.Data.EnumerableRowCollection<DataSet.wk_cartRow> all_sort = dbBase.wk_cartTableAdapter.GetChildListAll(this.ShareID, this.CartID)
                                                                                .Where(data =>
            {
                return data.Sort == GALTENIX.SqlConst.MaxSort || data.Sort == 0;
            });

            // 不定な位置のソート値をもとめる
            if (all_sort.Count() > 0)
            {
                // 反映していないソート値（最も始めのソート値保持している項目）をもとめる
                // 対象の全てのソート値（最も始めのソート値）
                // 最大ではない対象のソート値ならば大きなソート値を検出する（例外になった場合、先の数も同時に例外になるだろう）
                string target_virtualpath = cart.VirtualPath == null ? string.Empty : cart.VirtualPath;
                // Real sort values among the rows LikeVPath returns for the cart's kind and
                // virtual path, where a null path becomes an empty string; their maximum becomes
                // th_sort_cnt, or 0 when there are none.
                var all_target_sorts = PelveTia.Data.WkCart.LikeVPath(dbBase.wk_cartTableAdapter.GetData(), (int)cart.Kind, target_virtualpath).Where((data) =>
                {
                    return data.Sort < GALTENIX.SqlConst.MaxSort;
                }).Select(data =>
                {
                    return data.Sort;
                });
                th_sort_cnt = all_target_sorts.Count() > 0 ? (int)all_target_sorts.Max() : 0;

                // When no row under the path has a real sort value, th_sort_cnt stays 0 and the
                // shift call is skipped.
                if (all_target_sorts.Count() > 0)
                {
                    // 既にデータベースに登録されているレコードをずらす
                    dbBase.wk_cartTableAdapter.UpSortPlusRange(((BaseListViewItem)g_LLVI[0]).ListValue.Kind, all_sort.Count(), th_sort_cnt);
                }
            }
            // 最初のソート値
            int sort_cnt = (collect[0] != GALTENIX.SqlConst.MaxSort && collect[0] != 0)
                ? collect[0] : ++th_sort_cnt;

            // Numbering starts at the lowest loaded sort value when it is a real one, otherwise
            // just above th_sort_cnt. Examples: loaded 5, 6 and MaxSort become 5, 6, 7; all
            // MaxSort with 12 as the highest value under the path start at 13; with nothing under
            // the path, numbering starts at 1. Items are numbered in g_LLVI order, filtered-out
            // ones included.
            for (int ix = 0; ix < g_LLVI.Count; ix++)
            {
                BaseListViewItem li = (BaseListViewItem)g_LLVI[ix];

                // 表示フラグが変更された場合
                if (li.SubItems[Colum.VISIBLE_FLG].Text != li.SubItems[Colum.FIRST_VISIBLE_FLG].Text)
                {
                    // The visible flag is written separately only when it differs from the loaded
                    // value kept in the initial-flag sub-item; both texts are parsed to long.
                    dbBase.wk_cartTableAdapter.UpChildVisibleFlg(
                        long.Parse(li.SubItems[Colum.VISIBLE_FLG].Text),
                        long.Parse(li.SubItems[Colum.SHARE_ID].Text),
                        long.Parse(li.SubItems[Colum.CART_ID].Text));
                }


                // ソート値の更新を行う
                dbBase.wk_cartTableAdapter.UpSortNoVisibleFlg(sort_cnt++,
                    long.Parse(li.SubItems[Colum.VISIBLE_FLG].Text),
                    long.Parse(li.SubItems[Colum.SHARE_ID].Text),
                    long.Parse(li.SubItems[Colum.CART_ID].Text));

                // For ItemType 0 items, the shown rows below them are numbered right after the
                // item, and the next item continues after them. Example: the item gets 13, two
                // shown rows below it get 14 and 15, and the next item gets 16.
                if (li.ListValue.ItemType == 0)
                {
                    #region 子供の表示フラグとソート値を合わせる
                    // さらに、子供の表示フラグとソート値を合わせるを行う
                    DataSet.wk_cartRow[] b = GetBelowVirtualPathWkCart(li.ListValue)
                        .Where(fr =>
                        {
                            return fr.VisibleFlg == 0;
                        }).OrderBy(fr =>
                        {
                            return fr.Sort;
                        }).ToArray();
                    if (0 != b.Length)
                    {
                        // Rows are renumbered only when their largest sort value isn't MaxSort;
                        // they go in ascending sort order, and the item's own row, matched by
                        // CartID, is skipped.
                        int bmax = (int)b.Max(fr => fr.Sort);
                        if (bmax != GALTENIX.SqlConst.MaxSort)
                        {
                            foreach (DataSet.wk_cartRow row in b)
                            {
                                // ソート値がMAXの場合は終了
                                if (row.Sort == GALTENIX.SqlConst.MaxSort) break;
                                if (row.CartID != li.ListValue.CartID)
                                {
                                    // sort_cnt is shared with the outer loop, so values used here
                                    // are not reused by later items; the changed rows go to the
                                    // adapter's Update together.
                                    row.Sort = sort_cnt++;
                                    // ソート値の更新
                                    row.UpdateFlg = 1;
                                }
                            }
                            dbBase.wk_cartTableAdapter.Update(b);
                        }
                    }
                    #endregion 子供の表示フラグとソート値を合わせる
                }

                // バッチ方式の工程に変更する
                ReSort = true;
            }
        }

        /// <summary>
        /// Clears positions after a reset. UpdateReasetDatabaseTable passes UpSortPlusRange the
        /// negated count of children that hold real sort values, the reverse of the positive count
        /// UpdateDatabaseTable passes. It then writes MaxSort for every item in g_LLVI.
        /// </summary>
        private void UpdateReasetDatabaseTable()
        {
            // ServerのDBから他のソート値を検出する
            DataSet.wk_cartRow cart = dbBase.wk_cartTableAdapter.GetCartID(this.ShareID, this.CartID).FirstOrDefault();

            System.Data.EnumerableRowCollection<DataSet.wk_cartRow> all_sort = dbBase.wk_cartTableAdapter.GetChildListAll(this.ShareID, this.CartID)
                                                                                .Where(data =>
            {
                // Only children that carry a real sort value are counted.
                return data.Sort != GALTENIX.SqlConst.MaxSort && data.Sort != 0;
            });
            // 不定な位置のソート値をもとめる
            if (all_sort.Count() > 0)
            {
                // 反映していないソート値（最も始めのソート値保持している項目）をもとめる
                // 対象の全てのソート値（最も始めのソート値）
                // 最大ではない対象のソート値ならば大きなソート値を検出する（例外になった場合、先の数も同時に例外になるだろう）
                string target_virtualpath = cart.VirtualPath == null ? string.Empty : cart.VirtualPath;
                var all_target_sorts = PelveTia.Data.WkCart.LikeVPath(dbBase.wk_cartTableAdapter.GetData(), (int)cart.Kind, target_virtualpath).Where((data) =>
                {
                    return data.Sort < GALTENIX.SqlConst.MaxSort;
                }).Select(data =>
                {
                    return data.Sort;
                });
                // Unlike UpdateDatabaseTable, the threshold falls back to MaxSort, not 0, when no
                // row under the path has a real sort value, and the shift call is made in both
                // cases.
                int th_sort_cnt = all_target_sorts.Count() > 0 ? (int)all_target_sorts.Max() : GALTENIX.SqlConst.MaxSort;

                // 既にデータベースに登録されているレコードをずらす
                dbBase.wk_cartTableAdapter.UpSortPlusRange(((BaseListViewItem)g_LLVI[0]).ListValue.Kind, (-all_sort.Count()), th_sort_cnt);
            }

            // Every item, filtered out or not, gets MaxSort; its visible flag travels only through
            // UpSortNoVisibleFlg, because UpChildVisibleFlg is not called here.
            for (int ix = 0; ix < g_LLVI.Count; ix++)
            {
                BaseListViewItem li = (BaseListViewItem)g_LLVI[ix];

                // ソート値の更新を行う
                dbBase.wk_cartTableAdapter.UpSortNoVisibleFlg(GALTENIX.SqlConst.MaxSort,
                    long.Parse(li.SubItems[Colum.VISIBLE_FLG].Text),
                    long.Parse(li.SubItems[Colum.SHARE_ID].Text),
                    long.Parse(li.SubItems[Colum.CART_ID].Text));

                // バッチ方式の工程に変更する
                ReSort = true;
            }
        }
        #endregion 表示項目に対するListViewとの整合性処理

        #region 名前順でソートする処理
        /// <summary>
        /// Sorts the master list rather than the view, so filtered-out items are ordered too, then
        /// rebuilds the view through the filter handler.
        /// </summary>
        private void SortByNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InitListMove();
            g_LLVI.Sort(lvi_sort);
            checkBox_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Orders by the ItemType sub-item as an integer, lower first, and then by name with the
        /// culture-sensitive string.Compare. Example: types 1 and 0 put the type-0 item first
        /// whatever the names.
        /// </summary>
        private int lvi_sort(ListViewItem lvi1, ListViewItem lvi2)
        {
            int _ext1 = int.Parse(lvi1.SubItems[Colum.ItemType].Text);
            int _ext2 = int.Parse(lvi2.SubItems[Colum.ItemType].Text);
            if (_ext1 == _ext2)
            {
                string _name1 = lvi1.SubItems[Colum.NAME].Text;
                string _name2 = lvi2.SubItems[Colum.NAME].Text;
                return string.Compare(_name1, _name2);
            }
            else
            {
                return _ext1 - _ext2;
            }
        }
        private int lvi_sort2(ListViewItem lvi1, ListViewItem lvi2)
        {
            int _ext1 = int.Parse(lvi1.SubItems[Colum.SORT].Text);
            int _ext2 = int.Parse(lvi2.SubItems[Colum.SORT].Text);
            if (_ext1 == _ext2)
            {
                string _name1 = lvi1.SubItems[Colum.NAME].Text;
                string _name2 = lvi2.SubItems[Colum.NAME].Text;
                return string.Compare(_name1, _name2);
            }
            else
            {
                return _ext1 - _ext2;
            }
        }
        #endregion

        #region ListViewのイベント

        /// <summary>
        /// ListViewのカラムがクリックされたとき
        /// </summary>
        private void listView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // A column click is a reorder, so it clears Reset; because the move buttons turn
            // sorting off, sorting is switched back on and the comparer restored if it is missing.
            this.Reset = false;

            //非ソートの場合は昇順に設定
            if (listView.Sorting == System.Windows.Forms.SortOrder.None)
            {
                listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            }
            //ソートクラスが未設定のとき。
            if (listView.ListViewItemSorter == null)
            {
                listView.ListViewItemSorter = lvItemSorter;
            }
            // ソートする列を設定
            lvItemSorter.Column = e.Column;


            // リストビュー上でのソート
            listView.Sort();

            // 表示項目への変換処理
            UpdateLLVI();
        }
        /// <summary>
        /// 列幅が変更されたときは、変更をキャンセル
        /// </summary>
        private void listView_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
        {
            // Cancelling with the current width keeps every column fixed, including the zero-width
            // kind and update-time columns.
            e.NewWidth = listView.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }
        #endregion ListViewのイベント

        #region データベースからリストを作る処理
        /// <summary>
        /// 子供を検索する
        /// </summary>
        private DataSet.wk_cartDataTable GetBelowVirtualPathWkCart(cCartPlan value)
        {
            // ItemType 0 rows are searched with their virtual path plus a backslash and %, so a\b
            // becomes a\b\%; other types go through GetVPathS without that pattern.
            if (value.ItemType == 0)
            {
                return dbBase.wk_cartTableAdapter.GetVPath(0,
                                value.Kind, value.VirtualPath, value.ItemType,
                                value.VirtualPath + "\\%");
            }
            else
            {
                return dbBase.wk_cartTableAdapter.GetVPathS(0,
                                value.Kind, value.VirtualPath, value.ItemType);
            }
        }
        /// <summary>
        /// リストビューの一覧をデータテーブルから作ります
        /// </summary>
        private int MakeListViewList(DataSet.wk_cartDataTable datatable, BaseListView listView)
        {
            // Counts the rows added; it also supplies each item's 1-based No. and is returned.
            int result = 0;

            // Returns the combined thumbnail path under the given folder when that file exists,
            // otherwise null.
            Func<string, string> func_exscan = (kindDir) =>
            {
                string thumbnail_td = null;
                // 暫定の画像を取りに行く
                for (int _init_ix = 0; _init_ix < 6; _init_ix++)
                {
                    thumbnail_td = Path.Combine(kindDir, GALTENIXPath.ThumbnailPath);
                    if (File.Exists(thumbnail_td))
                    {
                        return thumbnail_td;
                    }
                    thumbnail_td = null;
                }
                return thumbnail_td;
            };
            // Maps GUID to the thumbnail path and the visible flag text; filled while the rows are
            // walked and turned into images after the loop.
            Dictionary<string, string[]> thumb =
            new Dictionary<string, string[]>();

            // Rows are taken by sort value, then ItemType, then display name; the ordered parallel
            // query keeps that order in the foreach, so No. values follow it.
            foreach (DataSet.wk_cartRow walk in datatable.AsParallel()
                                                .OrderBy(data => { return data.Sort; })
                                                    .ThenBy(data => { return data.ItemType; })
                                                        .ThenBy(data => { return data.DisplayName; }))
            {
                BaseListViewItem li = new BaseListViewItem();

                // The converter is disposed right after ListValue is read, so only the CartPlan it
                // produced is kept.
                using (cCnWkCart cn = new cCnWkCart(walk))
                {
                    li.ListValue = cn.CartPlan;
                }

                // Sub-items must be added in this exact order because Colum addresses them by
                // position: kind name 1, update time 2, No. 3, six empty fillers 4 to 9, then
                // share ID, cart ID, kind, visible flag twice (current and initial), sort value
                // and ItemType at 10 to 16.
                li.SubItems.Add(ImageManager.ListSubitemName(li.ListValue.Kind, li.ListValue.ItemType));
                li.SubItems.Add(li.ListValue.UpdateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                li.SubItems.Add((result + 1).ToString());
                li.SubItems.Add("");
                li.SubItems.Add("");
                li.SubItems.Add("");
                li.SubItems.Add("");
                li.SubItems.Add("");
                li.SubItems.Add("");
                li.SubItems.Add(walk.ShareID.ToString());
                li.SubItems.Add(walk.CartID.ToString());
                li.SubItems.Add(walk.Kind.ToString());
                li.SubItems.Add(walk.VisibleFlg.ToString());
                li.SubItems.Add(walk.VisibleFlg.ToString());
                li.SubItems.Add(walk.Sort.ToString());
                li.SubItems.Add(walk.ItemType.ToString());

                // Used when no thumbnail was found: a shown row (VisibleFlg 0) gets the type's
                // normal key and any other row its TransImageKey; BaseImageKey follows ImageKey.
                Action<bool> method = (exist) =>
                {
                    if (!exist)
                    {
                        if (li.ListValue.VisibleFlg == 0)
                        {
                            li.ImageKey = ImageManager.ImageKeyList[(ImageManager.ImageKeys)li.ListValue.ItemType].ImageKey;
                            li.BaseImageKey = ImageManager.ImageKeyList[(ImageManager.ImageKeys)li.ListValue.ItemType].ImageKey;
                        }
                        else
                        {
                            li.ImageKey = ImageManager.ImageKeyList[(ImageManager.ImageKeys)li.ListValue.ItemType].TransImageKey;
                            li.BaseImageKey = ImageManager.ImageKeyList[(ImageManager.ImageKeys)li.ListValue.ItemType].TransImageKey;
                        }
                    }
                };
                bool th_exist = false;
                if (ImageManager.ItemTypeCheck(li.ListValue.ItemType))
                {
                    // ディレクトリなどのアイコンをサムネールにしたい
                    if (Thumbnail)
                    {
                        //暫定のサムネールイメージ
                        string FilePath = li.ListValue.FilePath;
                        FilePath = System.IO.Path.Combine(
                            System.IO.Path.GetDirectoryName(this.dbBase.DBPath), FilePath);
                        string thumbnail_td = func_exscan(FilePath);

                        // サムネールか確認
                        if (thumbnail_td != null)
                        {
                            // The key joins GUID and visible flag, so shown and hidden versions of
                            // an item get separate images; the image itself is built after the
                            // loop under the same key.
                            li.ImageKey = li.ListValue.GUID + li.ListValue.VisibleFlg;
                            li.BaseImageKey = li.ListValue.GUID + li.ListValue.VisibleFlg;
                            try
                            {
                                // Add throws ArgumentException for a GUID already present; the
                                // exception is swallowed, so the first row's path and flag are
                                // kept.
                                thumb.Add(li.ListValue.GUID, new string[] {thumbnail_td,li.ListValue.VisibleFlg.ToString() });
                            }
                            catch (ArgumentException)
                            {
                            }
                            th_exist = true;
                        }
                    }
                    method(th_exist);
                }
                else
                {
                    method(th_exist);
                }

                // ディレクトリの場合
                if (ImageManager.ItemTypeCheck(li.ListValue.ItemType))
                {
                    // Items that pass ItemTypeCheck are marked as directories and tagged with a
                    // DirectoryInfo for FilePath combined with the database file's directory, so a
                    // relative FilePath resolves next to the database.
                    li.ListKind = ItemType.Directory;

                    // 相対パスの再現
                    string FilePath = li.ListValue.FilePath;
                    FilePath = System.IO.Path.Combine(
                        System.IO.Path.GetDirectoryName(this.dbBase.DBPath), FilePath);
                    DirectoryInfo di = new DirectoryInfo(FilePath);
                    li.Tag = di;
                }
                else
                {
                    li.ListKind = ItemType.File;
                }
                //
                listView.Items.Add(li);

                // カウンター
                result++;
            }

            KeyValuePair<string, string[]> guipath = new KeyValuePair<string, string[]>(null, null);
            if (Thumbnail)
            {
                Action<ImageList, string, Image> addimagelist = (a, b, c) =>
                {
                    a.Images.Add(b, c);
                };

                // Builds one image for each thumbnail key not yet in the given list, scaled to the
                // list's width; a hidden entry's image is also passed through Trans.ArufaTrans
                // with 0.5f.
                Action<ImageList> imgs = (imagelist) =>
                {
                    foreach (var thumblist in thumb)
                    {
                        guipath = thumblist;
                        Image thumbimg = null;
                        string _key = guipath.Key + guipath.Value[1];
                        if (!imagelist.Images.ContainsKey(_key))
                        {
                            // トランスバージョンでは画像を50%変換する
                            if (guipath.Value[1] == "1")
                            {
                                thumbimg = Trans.ArufaTrans(Trans.AspectedOverLayImage(
                                    guipath.Value[0], imagelist.ImageSize.Width),
                                    0.5f);
                            }
                            else
                            {
                                thumbimg = Trans.AspectedOverLayImage(
                                    guipath.Value[0], imagelist.ImageSize.Width);
                            }

                            // 前のイメージがたまりすぎている
                            if (imagelist.Images.Count > 400)
                            {
                                // Above 400 images, 100 are removed from position
                                // ImageFileList.Count, just past the base icons
                                // InitializeImageList adds first when all of them have images, so
                                // those icons stay and the earliest thumbnails go.
                                for (int pic_i = 0; pic_i < 100; pic_i++)
                                {
                                    imagelist.Images.RemoveAt(ImageManager.ImageFileList.Count);
                                }
                            }
                            addimagelist(imagelist, _key, thumbimg);
                        }
                    }
                };
                // 大きいアイコンリストの画像を作成する
                imgs(this.imageList2);
                // 小さいアイコンリストの画像を作成する
                imgs(this.imageList1);
            }

            // The count of rows added, whether or not a thumbnail was found for them.
            return result;
        }
        /// <summary>
        /// リストビューの一覧を作ります
        /// </summary>
        public void MakeListViewList(BaseListView listView)
        {
            // Loads the children of the form's share and cart ID; call it before the form is shown
            // so SortList_Shown picks the items up.
            MakeListViewList(dbBase.wk_cartTableAdapter.GetChildListAll(this.ShareID, this.CartID), listView);
        }
        #endregion データベースからリストを作る処理
        /// <summary>
        /// 列番号
        /// </summary>
        private static class Colum
        {
            /// <summary>
            /// Indexes into each item's SubItems as MakeListViewList fills them; 0 to 3 are also
            /// the ListView's column positions.
            /// </summary>
            public const int NAME = 0; // 名前
            public const int UPDATE_TIME = 2; // 更新日
            /// <summary>
            /// Index 3 holds the 1-based load position shown as No.; the database sort value sits
            /// at SORT_VALUE.
            /// </summary>
            public const int SORT = 3; // 
            public const int SHARE_ID = 10; // 共有ID
            public const int CART_ID = 11; // カートID
            public const int KIND = 12; // 区分
            /// <summary>
            /// Refreshed from the tick boxes and compared with FIRST_VISIBLE_FLG, which keeps the
            /// loaded value, to detect a changed flag on OK.
            /// </summary>
            public const int VISIBLE_FLG = 13; // 表示フラグ
            public const int FIRST_VISIBLE_FLG = 14; // 初期表示フラグ
            public const int SORT_VALUE = 15; // 表示順
            public const int ItemType = 16; // ItemType
        }
        public static class VisibleFlg
        {
            /// <summary>
            /// Shown is "0" and hidden "1", the same values the rows' VisibleFlg carries, which
            /// MakeListViewList copies in with ToString.
            /// </summary>
            public const string TRUE = "0"; // 表示
            public const string FALSE = "1"; // 非表示
        }
        #region Dispose
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container owns the context menu strip and the two image lists
            // InitializeComponent created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// Creates every control, wires the button, ListView, check box, worker and Shown handlers,
        /// and sets both image lists to 16x16 before the constructors replace or resize them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView = new BaseListView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SortByNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUp = new BaseButton();
            this.btnDown = new BaseButton();
            this.baseLabel1 = new BaseLabel();
            this.baseLabel2 = new BaseLabel();
            this.btnOk = new BaseButton();
            this.btnCancel = new BaseButton();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.btnUpMost = new BaseButton();
            this.btnDownMost = new BaseButton();
            this.btnReset = new BaseButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.ContextMenuStrip = this.contextMenuStrip;
            this.listView.Location = new System.Drawing.Point(12, 48);
            this.listView.Name = "listView";
            this.listView.OutputLog = false;
            this.listView.Path = null;
            this.listView.Size = new System.Drawing.Size(328, 316);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_ColumnWidthChanging);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SortByNameToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(173, 26);
            // 
            // SortByNameToolStripMenuItem
            // 
            this.SortByNameToolStripMenuItem.Name = "SortByNameToolStripMenuItem";
            this.SortByNameToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.SortByNameToolStripMenuItem.Text = "名前順で並び替え";
            this.SortByNameToolStripMenuItem.Click += new System.EventHandler(this.SortByNameToolStripMenuItem_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.Location = new System.Drawing.Point(346, 84);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(98, 30);
            this.btnUp.TabIndex = 3;
            this.btnUp.Text = "上へ(&U)";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.Location = new System.Drawing.Point(346, 120);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(98, 30);
            this.btnDown.TabIndex = 4;
            this.btnDown.Text = "下へ(&D)";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Location = new System.Drawing.Point(13, 8);
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Size = new System.Drawing.Size(307, 12);
            this.baseLabel1.TabIndex = 5;
            this.baseLabel1.Text = "このフォルダ内の項目に対して、表示する項目を選択して下さい。";
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Location = new System.Drawing.Point(13, 32);
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Size = new System.Drawing.Size(46, 12);
            this.baseLabel2.TabIndex = 6;
            this.baseLabel2.Text = "詳細(&T):";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(246, 379);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(98, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(350, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // checkBox
            // 
            this.checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox.AutoSize = true;
            this.checkBox.Location = new System.Drawing.Point(12, 379);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(155, 16);
            this.checkBox.TabIndex = 5;
            this.checkBox.Text = "非表示項目は、表示しない";
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // btnUpMost
            // 
            this.btnUpMost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpMost.Location = new System.Drawing.Point(346, 48);
            this.btnUpMost.Name = "btnUpMost";
            this.btnUpMost.Size = new System.Drawing.Size(98, 30);
            this.btnUpMost.TabIndex = 7;
            this.btnUpMost.Text = "先頭へ(&T)";
            this.btnUpMost.UseVisualStyleBackColor = true;
            this.btnUpMost.Click += new System.EventHandler(this.btnUpMost_Click);
            // 
            // btnDownMost
            // 
            this.btnDownMost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownMost.Location = new System.Drawing.Point(346, 156);
            this.btnDownMost.Name = "btnDownMost";
            this.btnDownMost.Size = new System.Drawing.Size(98, 30);
            this.btnDownMost.TabIndex = 8;
            this.btnDownMost.Text = "最後尾へ(&B)";
            this.btnDownMost.UseVisualStyleBackColor = true;
            this.btnDownMost.Click += new System.EventHandler(this.btnDownMost_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(346, 334);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(98, 30);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "並び順の初期化";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SortList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 421);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnDownMost);
            this.Controls.Add(this.btnUpMost);
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.baseLabel2);
            this.Controls.Add(this.baseLabel1);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.listView);
            this.EnterKeyNextFoucus = true;
            this.EscKeyFormClose = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SortList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "並び順の変更";
            this.Shown += new System.EventHandler(this.SortList_Shown);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
