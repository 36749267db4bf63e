/*
 * Lists the entries found in one or more zip archives, lets the user decide for each whether and
 * how to import it, then extracts the archives to a temporary folder. It copies each chosen entry
 * into its kind's data folder and registers it in the work cart and item tables. The static
 * ShowDialog overloads fill shared static state (archive paths, the per-kind DBBase array, parent
 * folder names, the drop target) and load per-kind tables into the form before it opens. When the
 * form is shown, GetList reads each archive and works out two sets of suggested actions, one for
 * the archive's own hierarchy (Base) and one for the drop target (Drop). The checkboxes copy one
 * set, or a flattened variant, into the visible Select columns, and the OK handler imports the
 * rows in a fixed order and marks each one. ShowDialog returns FindKey, the CartID of the last
 * imported kind-1 plan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GALTENIX;
using GALTENIX.Config;
using GALTENIX.SystemXml;
using GALTENIX.XML;

using Selveno.Talraro.Common;
using Selveno.Talraro.Common.Constant;
using Selveno.Talraro.Common.ExAttribute;
using Selveno.Talraro.Common.ExPath;
using Selveno.Talraro.Common.IO;
using Selveno.Talraro.Common.XML;
using Ionic.Zip;
using PelveTia;
using PelveTia.Data;

namespace PelveTia.Tool
{
	/// <summary>
	/// 一括圧縮ファイルを解凍するフォームです。
	/// </summary>
	public class ZipImportList : Form
	{
		/// <summary>
		/// フォーム本体
		/// </summary>
		private static ZipImportList MyForm;

        /// <summary>
        /// Indexed by GaltenixResources2.KindToIndex(kind). The second ShowDialog sets it, and
        /// GetDBBase, GuidPath and the two static table loaders read it; a null slot makes the
        /// loaders return null for that kind.
        /// </summary>
        private static DBBase[] dbBase = null;//各DB配列

		/// <summary>
		/// ZIPのエントリー一覧をログに出力するかどうかのフラグ
		/// </summary>
		public static bool OutputEntList = false;
		
		/// <summary>
		/// 種類ごとの親フォルダ名の配列
		/// </summary>
		private static string[] ParentName;

		/// <summary>
		/// Optional callback set by callers. chkIgnoreHierarchyOn passes it a row's displayed name,
		/// and a true result offers Overwrite for that row instead of Add; while it is null every
		/// row gets Add in that mode.
		/// </summary>
		public static Func<string, bool> fncExistsBukken = null;				// 物件名称の存在チェック

        /// <summary>
        /// The position of a path in this array is the ZipIndex stored in each row. After an
        /// import, that index is used to count a given archive's rows before it is deleted.
        /// </summary>
        public static string[] ZipFiles;//圧縮ファイル

		/// <summary>
		/// Filled by InitializeZipDataTable from GetList with one element per grid row, in
		/// GetList's sort order.
		/// </summary>
		public List<ZipList> Ziplst;

		/// <summary>
		/// 選択状態を変更できるかのフラグ(初期値:false)
		/// </summary>
		private static bool EnableSelect = false;
		
		/// <summary>
		/// 結果ノードのアドレス
		/// </summary>
		public static string FindKey = string.Empty;

		/// <summary>
		/// 解凍先のノード
		/// </summary>
		private static GALTENIX.BaseControl.BaseTreeView.BaseTreeNode TargetNode;

		/// <summary>
		/// グリッドの列番号
		/// </summary>
		private const int B = 12;
		/// <summary>
		/// Each constant equals the TableField ordinal of a grid column: B=Body(12),
		/// BD=BaseDecomp(9), SD=SelDecomp(7), DD=DropDecomp(11), SCK=SelectComboKind(6),
		/// DCK=DropComboKind(10), BCK=BaseComboKind(8), SVP=SelectVirtualPath(5),
		/// DN=DisplayName(3). They hold only while InitializeDataGridView adds the columns in
		/// TableField order.
		/// </summary>
		private const int BD = 9;
		private const int SD = 7;
		private const int DD = 11;
		private const int SCK = 6;
		private const int DCK = 10;
		private const int BCK = 8;
		private const int SVP = 5;
		private const int DN = 3;
		
		/// <summary>
		/// 圧縮情報
		/// </summary>
		public struct ZipList
		{
			/// <summary>
			/// 圧縮ファイルのインデックス
			/// </summary>
			public int ZipIndex;
			
			/// <summary>
			/// 解凍状態
			/// </summary>
			public string CompState;
			
			/// <summary>
			/// GetList sets this to true for every entry, and it becomes the checkbox column.
			/// button1_Click marks rows whose checkbox is false with "－" and skips them.
			/// </summary>
			public bool SelState;
			
			/// <summary>
			/// ファイル名
			/// </summary>
			public string FileName;
			
			/// <summary>
			/// 物件情報
			/// </summary>
			public cSystem BknSystem;
			
			/// <summary>
			/// レイアウト情報
			/// </summary>
			public FLayout LayoutSystem;
			
			/// <summary>
			/// 解凍状態
			/// </summary>
			public DecompState DeState;
			
			/// <summary>
			/// 選択中のコンボボックスのタイプ
			/// </summary>
			public int SelectComboKind;
			
			/// <summary>
			/// 解凍方法
			/// </summary>
			public Decomp SelDecomp;

			/// <summary>
			/// 元の階層情報を使用する時
			/// </summary>
			public int BaseComboKind;
			/// <summary>
			/// The Base pair is the suggestion for keeping the archive's own hierarchy. A combo
			/// kind of 0 selects the full read-only list and 1 selects the editable
			/// Overwrite/Rename list. GetList sets the pair from the cart rows that match the
			/// archive's path or GUID, and checking checkBox1 copies it into the Select columns.
			/// </summary>
			public Decomp BaseDecomp;

			/// <summary>
			/// 解凍先の階層を使用する時
			/// </summary>
			public int DropComboKind;
			/// <summary>
			/// The Drop pair is the suggestion for importing under the drop target, built from
			/// pathexist in GetList. Unchecking checkBox1 and chkIgnoreHierarchyOff copy it into
			/// the Select columns.
			/// </summary>
			public Decomp DropDecomp;

			/// <summary>
			/// ファイル名からGUIDを取る
			/// </summary>
			/// <returns></returns>
			public string GetGuid() { return Path.GetDirectoryName(Path.GetDirectoryName(FileName)); }

			/// <summary>
			/// Builds one table row whose array positions are the TableField ordinals, matching the
			/// columns of InitializeZipDataTable. Layout entries show "BName:GName" and an empty
			/// destination path. Plan entries show ParentName[Kind] combined with their
			/// VirtualPath, so ParentName must be filled before this runs. Body receives a boxed
			/// copy of the struct, so later changes to a local ZipList do not reach the row.
			/// </summary>
			public object[] GetObject()
			{
				// The array length equals the number of TableField members, 13, so every column
				// gets a slot.
				object[] ret = new object[Enum.GetNames(typeof(TableField)).Length];
				ret[(int)TableField.ZipIndex] = ZipIndex;
				ret[(int)TableField.CompState] = CompState;
				ret[(int)TableField.SelState] = SelState;
				ret[(int)TableField.DisplayName] = (BknSystem != null)? BknSystem.DisplayName : LayoutSystem.BName + ":" + LayoutSystem.GName;
				ret[(int)TableField.SelectKind] = KindName();
				ret[(int)TableField.SelectVirtualPath] = (BknSystem != null)? Path.Combine(ParentName[BknSystem.Kind], BknSystem.VirtualPath) : string.Empty;
				ret[(int)TableField.SelectComboKind] = SelectComboKind;
				ret[(int)TableField.SelDecomp] = SelDecomp;
				ret[(int)TableField.BaseComboKind] = BaseComboKind;
				ret[(int)TableField.BaseDecomp] = BaseDecomp;
				ret[(int)TableField.DropComboKind] = DropComboKind;
				ret[(int)TableField.DropDecomp] = DropDecomp;
				ret[(int)TableField.Body] = this;
				return ret;
			}
			/// <summary>
			/// Plans take the DefaultName of their kind's node element from NodeSet; layout entries
			/// get a fixed label instead.
			/// </summary>
			private string KindName()
			{
				string ret = string.Empty;
				if (BknSystem != null)
				{
					ret = NodeSet.Instance.GetNodeElement(BknSystem.Kind).DefaultName;
				}
				else
				{
					ret = "レイアウト設定";
				}
				return ret;
			}
		}

		/// <summary>
		/// 解凍状態
		/// </summary>
		public enum DecompState
		{
			/// <summary>
			/// GetList stores the kind of conflict it found for an entry here: None, OverlapGuid or
			/// OverlapVirtualPath.
			/// </summary>
			None,
			OverlapGuid,
			OverlapVirtualPath,
			OverlapDisplayName
		}
		
		/// <summary>
		/// 解凍方法
		/// </summary>
		public enum Decomp
		{
			/// <summary>
			/// The labels are shown in the grid combos, while the grid stores the integer values.
			/// For kind-1 rows, button1_Click marks None and Bad with "×" and skips them. Overwrite
			/// reuses an existing cart row's GUID, and Add and Rename take a GUID from
			/// WkCart.CheckGUID.
			/// </summary>
			[LabelAttribute("×")]
			None,
            [LabelAttribute("不正")]
            Bad,
			[LabelAttribute("追加")]
			Add,
			[LabelAttribute("上書き")]
			Overwrite,
			[LabelAttribute("別名")]
			Rename
		}
		
		/// <summary>
		/// テーブル用のフィールド(enumのインデックスがフィールドのインデックスです)
		/// </summary>
		public enum TableField
		{
			/// <summary>
			/// The member order fixes the DataTable columns, the grid columns and the GetObject
			/// array positions. The labels serve both as DataTable column names and as the grid's
			/// DataPropertyName, which binds each grid column to its table column.
			/// </summary>
			[LabelAttribute("")]
			ZipIndex,
			[LabelAttribute("")]
			CompState,
			[LabelAttribute("選択")]
			SelState,
			[LabelAttribute("名称")]
			DisplayName,
			[LabelAttribute("種類")]
			SelectKind,
			[LabelAttribute("解凍先")]
			SelectVirtualPath,
			[LabelAttribute("選択中の種類")]
			SelectComboKind,
			[LabelAttribute("解凍方法")]
			SelDecomp,
			[LabelAttribute("B種類")]
			BaseComboKind,
			[LabelAttribute("B解凍方法")]
			BaseDecomp,
			[LabelAttribute("D種類")]
			DropComboKind,
			[LabelAttribute("D解凍方法")]
			DropDecomp,
			[LabelAttribute("本体")]
			Body
		}

		/// <summary>
		/// データグリッドビュー内のコンボ用オブジェクト(0=解凍物件の選択の時,1=レイアウトを名前変更させる時)
		/// </summary>
		DataGridViewComboBoxCell[] ComboBoxCells;
		
		/// <summary>
		/// 初期化中
		/// </summary>
		public ZipImportList()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// フォームを開きます。
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="zipfiles"></param>
		public static void ShowDialog(IWin32Window owner, string[] zipfiles)
		{
            // The array gets KindToIndex(IndexKindMax) slots, so valid slot indices run up to one
            // less than that.
            DBBase[] dbBase = new PelveTia.DBBase[GaltenixResources2.KindToIndex(GaltenixResources2.IndexKindMax)];

            // Loads NodeSet and SelvenoSettings before the loop below reads NodeSet.Instance and
            // SelvenoSettings.Instance.
            NodeSet.LoadFromXmlFileOrDefault();

            SelvenoSettings.LoadFromXmlFile("");
            // A new, empty node is passed as the drop target, so no tree node is chosen in this
            // overload.
            GALTENIX.BaseControl.BaseTreeView.BaseTreeNode target = new GALTENIX.BaseControl.BaseTreeView.BaseTreeNode();		// 選択ノード

            for (int ii = 0; ii < dbBase.Length; ii++)
            {
                // Slot 0 is always null and slots 1 to 3 always get a DBBase. Later slots get one
                // only when the matching node element is enabled.
                switch (ii)
                {
                    case 0://DB:なし
                        dbBase[ii] = null;
                        continue;
                    case 1: //DB:物件
                    case 2: //DB:見積
                    case 3:
                        dbBase[ii] = new PelveTia.DBBase();
                        continue;
                }

                if (NodeSet.Instance.GetNodeElement(GaltenixResources2.IndexToKind(ii)).Enable)
                {
                    dbBase[ii] = new PelveTia.DBBase();
                }
                else
                {
                    dbBase[ii] = null;
                }
            }

            GALTENIX.GALTENIXPath.DBsetting dbSetting = new GALTENIX.GALTENIXPath.DBsetting(SelvenoSettings.Instance.DBSetting);

            // Kind 1 first takes its path from SelectPlan and may then be overwritten by
            // Select(1). Kinds 3 and 4 get no DBPath here. A failed Select inside the try leaves
            // DBPath as it was instead of aborting.
            for (int ii = 1; ii < GaltenixResources2.IndexKindMax; ii++)
            {
                if (ii == 1)
                {
                    // This assignment sits outside the try, so an exception from it leaves this
                    // overload.
                    dbBase[GaltenixResources2.KindToIndex(ii)].DBPath = dbSetting.SelectPlan().FirstOrDefault().Value.Info.FullName;
                }
                if (ii != 3 && ii != 4 && dbBase[GaltenixResources2.KindToIndex(ii)] != null)
                {
                    try
                    {
                        dbBase[GaltenixResources2.KindToIndex(ii)].DBPath = dbSetting.Select(ii).FirstOrDefault().Value.Info.FullName;
                    }
                    catch (Exception) { }
                }
            }
			// With enableselect false, the selection column is hidden, because EnableSelect is
			// passed as its visible flag. Rows therefore keep the true selection from GetList
			// unless the radio buttons change it.
			ShowDialog(owner, zipfiles, target, dbBase, null, false);
		}

		/// <summary>
		/// フォームを開きます。
		/// </summary>
		/// <param name="owner">親になる物</param>
		/// <param name="path">zipファイルのパス</param>
		/// <param name="target">解凍先ノード</param>
		/// <param name="dbbase">各DB配列</param>
		/// <param name="addname"></param>
		/// <param name="enableselect"></param>
		/// <returns></returns>
		public static string ShowDialog(IWin32Window owner, string[] path, GALTENIX.BaseControl.BaseTreeView.BaseTreeNode target, DBBase[] dbbase, string[] addname = null, bool enableselect = true)
		{
			// Every call replaces the static form and static state, and FindKey keeps the value
			// from an earlier import until button1_Click assigns a new one.
			MyForm = new ZipImportList();
			
			MyForm.StartPosition = FormStartPosition.CenterParent;
			ZipFiles = path;

            dbBase = dbbase;

			EnableSelect = enableselect;
			
			// ParentName is indexed by kind directly, not through KindToIndex, because GetObject
			// and checkBox1_CheckedChanged read ParentName[Kind].
			ParentName = new string[GaltenixResources2.IndexKindMax];

			// Both table arrays are indexed by KindToIndex(kind). A slot stays null for kinds 3
			// and 4 and for kinds whose loader returns null.
			MyForm.LocalDataTable = new DataSet.wk_cartDataTable[GaltenixResources2.KindToIndex(GaltenixResources2.IndexKindMax)];
			MyForm.LocalItemDataTable = new DataSet.wk_item_dlDataTable[GaltenixResources2.KindToIndex(GaltenixResources2.IndexKindMax)];

			for (int kind = 1; kind < GaltenixResources2.KindToIndex(GaltenixResources2.IndexKindMax); kind++)
			{
                // Kinds 3 and 4 load no tables of their own; the kind-2 branch fills ParentName[3]
                // and ParentName[4] from the kind-2 cart table.
                if (kind != 3 && kind != 4)
                {
                    MyForm.LocalDataTable[GaltenixResources2.KindToIndex(kind)] = wk_cartTableAdapterGetData(kind);
                    MyForm.LocalItemDataTable[GaltenixResources2.KindToIndex(kind)] = wk_item_dlTableAdapterGetData(kind);

                    DataSet.wk_cartDataTable data = MyForm.LocalDataTable[GaltenixResources2.KindToIndex(kind)];

                    // Without addname, a parent name is the DisplayName of the top cart row, or
                    // null when the table is missing. With addname, it is prefixed: addname[2]="A"
                    // and top name "Root" give "[A] Root".
                    if (addname == null)
                    {
                        if (kind == 2)
                        {
                            ParentName[2] = (data == null) ? null : PelveTia.Data.WkCart.GetTopCart(data, 2).DisplayName;
                            ParentName[3] = (data == null) ? null : PelveTia.Data.WkCart.GetTopCart(data, 3).DisplayName;
                            ParentName[4] = (data == null) ? null : PelveTia.Data.WkCart.GetTopCart(data, 4).DisplayName;
                        }
                        else
                        {
                            ParentName[kind] = (data == null) ? null : PelveTia.Data.WkCart.GetTopCart(data, kind).DisplayName;
                        }
                    }
                    else
                    {
                        if (kind == 2)
                        {
                            ParentName[2] = string.Format("[{0}] " + PelveTia.Data.WkCart.GetTopCart(data, 2).DisplayName, addname[2]);
                            ParentName[3] = string.Format("[{0}] " + PelveTia.Data.WkCart.GetTopCart(data, 3).DisplayName, addname[3]);
                            ParentName[4] = string.Format("[{0}] " + PelveTia.Data.WkCart.GetTopCart(data, 4).DisplayName, addname[4]);
                        }
                        else if (data != null)
                        {
                            ParentName[kind] = string.Format("[{0}] " + PelveTia.Data.WkCart.GetTopCart(data, kind).DisplayName, addname[kind]);
                        }
                    }
                }
			}

			// TargetNode must be set before the form opens, because the Shown handler and GetList
			// read it.
			TargetNode = target;

			// Opens modally and blocks until the form closes, so FindKey is read only after the
			// import.
			if (owner == null)
			{
				MyForm.ShowDialog();
			}
			else
			{
				MyForm.ShowDialog(owner);
			}
			return FindKey;
		}

		private void ZipImportList_Shown(object sender, EventArgs e)
		{
			// label2 holds the destination path text. GetList and the hierarchy handlers build
			// destination paths from it, and it is empty when the target node has no DisplayName.
			if (TargetNode.NodeValue.DisplayName != null)
			{
				label2.Text = TargetNode.FullPath;
			}
			else
			{
				label2.Text = string.Empty;
			}

			// The order matters: combo templates must exist before GridCellsPlacement clones them,
			// and label2 is already set when InitializeDataGridView calls GetList.
			InitializeComboBoxCell();
			InitializeDataGridView();
			GridCellsPlacement();
            // The designer starts checkBox1 checked, so setting it false here fires
            // checkBox1_CheckedChanged. That handler copies the Drop suggestions into the Select
            // columns, which GetObject had left at combo kind 0 and None.
            checkBox1.Checked = false;
        }

		/// <summary>
		/// 解凍を実行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button1_Click(object sender, EventArgs e)
        {
            //記録
            LogManager.Current.AppendAllText(LogManager.FormatLine(GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));

            // The rows are sorted with the same keys as GetList (archive, kind, ReSort, name),
            // with layouts as kind 0 and MaxSort. The import order therefore does not depend on
            // how the user sorted the grid headers.
            DataTable data = (DataTable)dataGridView1.DataSource;

            DataRow[] datarows = data.AsEnumerable()
				.AsParallel()
				.OrderBy(dt => ((ZipList)dt[(int)TableField.Body]).ZipIndex)
				.ThenBy(dt => (((ZipList)dt[(int)TableField.Body]).BknSystem == null ? 0 : ((ZipList)dt[(int)TableField.Body]).BknSystem.Kind))
				.ThenBy(dt => (((ZipList)dt[(int)TableField.Body]).BknSystem == null ? SqlConst.MaxSort : ((ZipList)dt[(int)TableField.Body]).BknSystem.ReSort))
				.ThenBy(dt => (((ZipList)dt[(int)TableField.Body]).BknSystem == null ? ((ZipList)dt[(int)TableField.Body]).LayoutSystem.BName + ":" + ((ZipList)dt[(int)TableField.Body]).LayoutSystem.GName : ((ZipList)dt[(int)TableField.Body]).BknSystem.DisplayName))
				.ToArray();
			
			// The controls stay disabled for the whole import. Only the catch block enables them
			// again; on success the form closes.
			groupBox1.Enabled = false;
			checkBox1.Enabled = false;
            chkIgnoreHierarchy.Enabled = false;
			button1.Enabled = false;
			button2.Enabled = false;
			
			string tmppath = Selveno.Talraro.Common.GALTENIX.Temp.zdfiles;

            // Each run gets its own timestamped temp folder (to hundredths of a second), and every
            // archive is extracted into it. Each row's FileName, the entry path relative to the
            // archive root, is then resolved against this folder.
            string linkpath = Path.Combine(tmppath, DateTime.Now.ToString("yyyyMMddHHmmssff"));
            if (!Directory.Exists(linkpath))
            {
                Directory.CreateDirectory(linkpath);
            }
			
			Cursor.Current = Cursors.WaitCursor;
			using (GALTENIX.Zip.DecompressFromZip idc = new GALTENIX.Zip.DecompressFromZip())
			{
				foreach (string zipfile in ZipFiles)
				{
					idc.Decompress(zipfile, linkpath);
				}
			}
			Cursor.Current = Cursors.Default;

			DirectoryInfo di = new DirectoryInfo(linkpath);

            try
			{
				string compstate = string.Empty;

                // A next-TID counter per kind, used for the item rows added for system subfolders.
                // Only slot 1 is seeded from the item table of dbBase[1]; other kinds start at 0.
                int[] insertWkItemCountMax = new int[GaltenixResources2.IndexKindMax];

                DataSet.wk_item_dlDataTable item_dl = dbBase[1].wk_item_dlTableAdapter.GetData();
				insertWkItemCountMax[1] = PelveTia.Data.WkItem.GetMaxTID(item_dl);

				string mywinid = GALTENIX.SystemData.User.NowUseUser;
				foreach (DataRow datarow in datarows)
				{
					compstate = "○";

					// The lambda reads compstate when it runs, not when it is created. It writes
					// the mark into the DataTable row, finds the grid row with the same ZipIndex
					// and the same plan or layout GUID, and writes the mark to its status cell.
					// For grid row 12 it scrolls so row 7 is at the top; rows up to 5 do not
					// scroll. DoEvents repaints the grid during the long loop.
					Action action = () =>
					{
						datarow[(int)TableField.CompState] = compstate;
						data.BeginInit();
						foreach (DataGridViewRow dgvrow in dataGridView1.Rows)
						{
							var src = (ZipList)dgvrow.Cells[(int)TableField.Body].Value;
							var dest = (ZipList)datarow[(int)TableField.Body];
							
							if (src.ZipIndex == dest.ZipIndex)
							{
								if (src.BknSystem != null && dest.BknSystem != null && src.BknSystem.GUID.Equals(dest.BknSystem.GUID) ||
									src.LayoutSystem != null && dest.LayoutSystem != null && src.LayoutSystem.GUID.Equals(dest.LayoutSystem.GUID))
								{
									dataGridView1.Rows[dgvrow.Cells[(int)TableField.ZipIndex].RowIndex].Cells[1].Value = compstate;
									int scrIndex = dgvrow.Cells[(int)TableField.ZipIndex].RowIndex;
									if ((scrIndex - 5) > 0)
									{
										dataGridView1.FirstDisplayedScrollingRowIndex = scrIndex - 5;
									}
									break;
								}
							}
						}
						data.EndInit();
						Application.DoEvents();
					};
					// Unselected rows get "－". Later steps use "×" for rows that are skipped or
					// fail and "○" for rows that succeed.
					if ((bool)datarow[(int)TableField.SelState] == false)
					{
						compstate = "－";
						action();
						continue;
					}
					
					ZipList listdata = (ZipList)datarow[(int)TableField.Body];
					FileInfo fi = new FileInfo(Path.Combine(di.FullName, listdata.FileName));
					
					// Kind-1 plans first pass through ConvertOEMPlanData, so files in other
					// formats are converted before system.xml is read.
					if (listdata.BknSystem != null && listdata.BknSystem.Kind == 1)
					{
						ConvertOEMPlanData(fi);
					}
					
					// A layout row copies its whole GUID folder (the parent of the entry's folder)
					// to layoutbase\GUID. IsInsideFolder rejects a GUID whose combined path
					// resolves outside layoutbase, and such a row is marked "×".
					if (Path.GetFileName(fi.FullName).Equals("syslayout.xml", StringComparison.OrdinalIgnoreCase))
					{
						FLayout flayout = XML<FLayout>.XMLReaderSt(fi.FullName);
						string layoutbase = Selveno.Talraro.Common.GALTENIX.SystemStruct.GetFullPath(Selveno.Talraro.Common.GALTENIX.SystemStruct.EN.layout);
						string newlayoutpath = Path.Combine(layoutbase, flayout.GUID);
						if (!IsInsideFolder(layoutbase, newlayoutpath))
						{
							compstate = "×";
							action();
							continue;
						}
						FileAssist.CopyDirectory(fi.Directory.Parent.FullName, newlayoutpath, false, false, true);
						action();
						continue;
					}
					
					// A system.xml that cannot be read gives null, and the row is marked "×".
					cSystem bknsystem = cSystemXml.ReadXML(fi.FullName, false, true);
					
					if (bknsystem == null)
					{
						compstate = "×";
						action();
						continue;
					}
					
					Guid tmpGUID = bknsystem.GUID.ToGuid();
					string vpath = bknsystem.VirtualPath;
					string dname = Path.GetFileName(bknsystem.VirtualPath);
					string dir = Path.GetDirectoryName(bknsystem.VirtualPath);
					string targetdir = null;
					string newpath = null;
					
					// For kind-1 plans, the destination comes from the row's displayed path
					// (column 5, SelectVirtualPath), not from the archive's VirtualPath, so the
					// checkbox settings decide where the plan lands.
					if (bknsystem.Kind == 1)
					{
                        //親フォルダ以下を取得し、パスをセットする
						if (chkIgnoreHierarchy.Checked == false)
						{
							vpath = ExDirectory.SubstringPath((string)datarow[5], 1, 0);
							dir = Path.GetDirectoryName(vpath);
						}
						else
						{
							// When the hierarchy is ignored, the folder is everything before the
							// last backslash of the displayed path, and the plan keeps its archive
							// name. "A\B\Plan1" gives dir "A\B" and vpath "A\B\" plus dname.
							string displayname = ExDirectory.SubstringPath((string)datarow[5], 1, 0);
							int ii = displayname.LastIndexOf( '\\');
							if (ii > -1)
								dir = displayname.Substring(0, ii);
							else
								dir = "";
							vpath = Path.Combine(dir, dname);
						}

						// Column 7 is SelDecomp, the combo value the user chose.
						if ((ZipImportList.Decomp)datarow[7] == Decomp.None ||
							(ZipImportList.Decomp)datarow[7] == Decomp.Bad)
						{
							compstate = "×";
							action();
							continue;
						}

                        // Overwrite takes the GUID of the first cart row found at vpath, so the
                        // files go into that existing GUID folder. Other choices place the plan
                        // under dir with the name WkCart.CheckName returns.
                        if ((ZipImportList.Decomp)datarow[7] != Decomp.Overwrite)
						{
							targetdir = PelveTia.Data.WkCart.CheckName(LocalDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], bknsystem.Kind, vpath);
							vpath = Path.Combine(dir, targetdir);
                        }
						else if ((ZipImportList.Decomp)datarow[7] == Decomp.Overwrite)
						{
							DataSet.wk_cartRow data1 = PelveTia.Data.WkCart.EqualsVPathDir(LocalDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], bknsystem.Kind, vpath).FirstOrDefault();
							bknsystem.GUID = data1.GUID;
                        }
						bknsystem.VirtualPath = vpath;
						
						// Add and Rename replace the GUID with the result of WkCart.CheckGUID for
						// this table, so a plan imported twice as Add gets a separate folder.
						if ((ZipImportList.Decomp)datarow[7] == Decomp.Add ||
							(ZipImportList.Decomp)datarow[7] == Decomp.Rename)
						{
							tmpGUID = PelveTia.Data.WkCart.CheckGUID(LocalDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], tmpGUID);
							bknsystem.GUID = tmpGUID.ToStringU();
                        }
						
						// Plan folders live beside the kind's database file, as
						// GuidPath(kind)\GUID.
						newpath = Path.Combine(GuidPath(bknsystem.Kind), bknsystem.GUID);
						if (!IsInsideFolder(GuidPath(bknsystem.Kind), newpath))
						{
							compstate = "×";
							action();
							continue;
						}
						
						DirectoryInfo bknsystempathinfo = fi.Directory.Parent;
						
						Directory.CreateDirectory(newpath);

                        // FileInfo.CopyTo without the overwrite flag throws when the target
                        // exists, so an existing file is deleted first.
                        foreach (FileInfo tmpfi in bknsystempathinfo.GetFiles())
                        {
                            FileInfo tmpnewpath = new FileInfo(Path.Combine(newpath, tmpfi.Name));
                            
                            if (tmpnewpath.Exists)
                            {
                                //強制的に上書きさせる．削除させる
                                tmpnewpath.Delete();
                            }
                            tmpfi.CopyTo(tmpnewpath.FullName);
						}
						
						// Non-system subfolders are copied whole here. System folders are skipped
						// and handled one by one further down, because their system.xml must be
						// rewritten and each needs an item row.
						List<string> syslist = NodeSet.Instance.GetSystemList(bknsystem.Kind);
						foreach (DirectoryInfo tmpdi in bknsystempathinfo.GetDirectories())
						{
							if (!syslist.Contains(GALTENIXPath.GetExtractSystemName(tmpdi.Name)))
							{
								FileAssist.CopyDirectory(tmpdi.FullName, Path.Combine(newpath, tmpdi.Name), false, false, true);
							}
						}
						
						// AddPlanDirectory adds or updates the folder and plan rows and commits
						// them. It must run before the EqualsGUID lookup below, which finds the
						// plan's cart row.
						AddPlanDirectory(LocalDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], bknsystem);
						
						DataSet.wk_cartRow addplaninfo = null;
						cSystem children = null;
						
						string mytime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
						
						addplaninfo = PelveTia.Data.WkCart.EqualsGUID(LocalDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], bknsystem.GUID).FirstOrDefault();
						
						if (addplaninfo == null)
						{
							compstate = "×";
							action();
							continue;
						}
						
						// Each successful kind-1 plan overwrites FindKey, so ShowDialog returns
						// the CartID of the last one processed.
						FindKey = addplaninfo.CartID.ToString();
						
						// For Overwrite, the plan's old item rows are deleted and committed, and
						// old "_sys_galtenix*" folders are removed, before the archive's system
						// folders are copied in.
						if ((ZipImportList.Decomp)datarow[7] == Decomp.Overwrite)
						{
							foreach (DataRow removedata in PelveTia.Data.WkItem.EqualsGUID(LocalItemDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], Path.GetFileName(newpath)))
							{
                                removedata.Delete();
							}
							PelveTia.Data.WkItem.Update(GetDBBase(bknsystem.Kind), LocalItemDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)]);

							foreach (String tmpDir in Directory.GetDirectories(newpath, "_sys_galtenix*").OrderBy(fr => fr))
							{
								Directory.Delete(tmpDir, true);
							}
						}

                        string newguidPath=string.Empty;
						
						// System folders are handled in name order. Each system.xml is stamped
						// with the time, the user, the plan GUID and the VirtualPath, and its
						// FilePath is rebuilt as GUID\folder\filename. GUID "G", folder "S1" and
						// FilePath "x\a.xml" give "G\S1\a.xml".
						foreach (DirectoryInfo childNode in bknsystempathinfo.GetDirectories().OrderBy(fr => fr.Name))
						{
							if (syslist.Contains(GALTENIXPath.GetExtractSystemName(childNode.Name)))
							{
								children = cSystemXml.ReadXML(Path.Combine(childNode.FullName, "system.xml"));
								if (children != null)
								{
									children.UpdateTime = mytime;
									children.Update_ID = mywinid;
									children.GUID = bknsystem.GUID;
									children.VirtualPath = bknsystem.VirtualPath;
									children.FilePath = children.FilePath.Replace(children.FilePath.Substring(0, children.FilePath.IndexOf('\\')), bknsystem.GUID);
									
									DataRow insertInfo = null;

                                    string childnodename = childNode.Name;
									
                                    newguidPath = Path.Combine(newpath, childnodename);

                                    DirectoryInfo newRoomPath = new DirectoryInfo(newguidPath);
                                    FileAssist.CopyDirectory(childNode.FullName, newRoomPath.FullName, false, false, true);

									children.FilePath = Path.Combine(Path.Combine(children.GUID, childnodename), Path.GetFileName(children.FilePath));

                                    cSystemXml.Update(Path.Combine(newRoomPath.FullName, "system.xml"), children);

                                    // The new item row comes from the item table of children.Kind
                                    // and is linked to the plan's cart row by SetItemData. Its TID
                                    // comes from insertWkItemCountMax, which is then incremented
                                    // so the next row gets the next value.
                                    insertInfo = LocalItemDataTable[GaltenixResources2.KindToIndex(children.Kind)].NewRow();
									PelveTia.Data.WkItem.SetItemData((DataSet.wk_item_dlRow)insertInfo, addplaninfo);
									insertInfo["UpdateTime"] = mytime;
									insertInfo["Update_ID"] = mywinid;
									insertInfo["ShareID"] = 1;

									insertInfo["TID"] = insertWkItemCountMax[children.Kind];
									insertInfo["FilePath"] = children.FilePath;
									insertInfo["DisplayName"] = children.DisplayName;
									LocalItemDataTable[GaltenixResources2.KindToIndex(children.Kind)].Rows.Add(insertInfo);
									
									insertWkItemCountMax[children.Kind]++;
								}
							}
						}

                        // Commits the item rows of the plan's kind once, after all its system
                        // folders are handled.
                        PelveTia.Data.WkItem.Update(GetDBBase(bknsystem.Kind), LocalItemDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)]);
					}
					else
					{
						// Non-plan kinds are matched by GUID only, and more than one cart row with
						// that GUID stops the row with "×".
						if (PelveTia.Data.WkCart.EqualsGUID(LocalDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], bknsystem.GUID).Count() > 1)
						{
							compstate = "×";
							action();
							continue;
						}

						// The destination comes from column 5 with the name
						// WkCart.CheckNameWithoutGUID returns, and that name also becomes the
						// DisplayName. The whole GUID folder is copied, then its system.xml is
						// rewritten with the new path, time and user before AddPartsData registers
						// it.
						vpath = ExDirectory.SubstringPath((string)datarow[5], 1, 0);
						dir = Path.GetDirectoryName(vpath);
						targetdir = PelveTia.Data.WkCart.CheckNameWithoutGUID(LocalDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], bknsystem.Kind, vpath, bknsystem.GUID);
						vpath = Path.Combine(dir, targetdir);
						bknsystem.VirtualPath = vpath;
						bknsystem.DisplayName = targetdir;

						newpath = Path.Combine(GuidPath(bknsystem.Kind), bknsystem.GUID);
						if (!IsInsideFolder(GuidPath(bknsystem.Kind), newpath))
						{
							compstate = "×";
							action();
							continue;
						}
						FileAssist.CopyDirectory(fi.Directory.Parent.FullName, newpath, false, false, true);

						bknsystem.UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
						bknsystem.Update_ID = mywinid;
						cSystemXml.Update(Path.Combine(newpath, GALTENIXPath.SystemXML), bknsystem);

						AddPartsData(LocalDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], LocalItemDataTable[GaltenixResources2.KindToIndex(bknsystem.Kind)], bknsystem);
					}
					action();
				}
			}
			catch(Exception ex)
			{
				groupBox1.Enabled = true;
				checkBox1.Enabled = true;
                chkIgnoreHierarchy.Enabled = true;
				button1.Enabled = true;
				button2.Enabled = true;
				MessageBox.Show(this, ex.Message, "解凍のエラー");

                //記録
                LogManager.Current.AppendAllText(ex.Message);
                return;
            }
			finally
			{
				FileAssist.DeleteDirectory(linkpath);
			}

            // An archive located under the auto-zip folder is deleted only when every one of its
            // rows shows "○". Three rows with two "○" and one "－" keep the archive. Columns 0 and
            // 1 are ZipIndex and CompState.
            EnumerableRowCollection<DataRow> rows = ((DataTable)dataGridView1.DataSource).AsEnumerable();
			for (int i = 0; i < ZipFiles.Length; i++)
			{
                if (ZipFiles[i].Contains(Path.GetDirectoryName(SystemData.UpdateDat_Autozip)))
                {
                    int aMax = rows.Where(fr => (int)fr[0] == i).Count();
                    int t = rows.Where(fr => (int)fr[0] == i && ((string)fr[1]).Equals("○")).Count();
                    if (aMax == t)
                    {
                        File.Delete(ZipFiles[i]);
                    }
                }
			}

            FileAssist.DeleteDirectory(linkpath);

            MessageBox.Show(this, "解凍が完了しました。", "解凍の完了");

            //記録
            LogManager.Current.Save();

            Close();
		}
		
		/// <summary>
		/// When the converter executable exists, searches the plan's GUID folder recursively for
		/// files with each of three extensions in turn. It runs the converter with the matching
		/// switch on that folder and waits for it to exit; the else-if chain runs at most one
		/// conversion. Returns true when a conversion ran, and false when the executable is
		/// missing, nothing matched, or an exception was swallowed.
		/// </summary>
		private bool ConvertOEMPlanData(FileInfo fi)
		{
			bool b = false;
			if (GALTENIXPath.FexExe.Exists)
			{
				try
				{
					DirectoryInfo di = fi.Directory.Parent;
					Func<string, string, bool> func = (ext, commnd) =>
					{
						bool ret = false;
						if (di.GetFiles("*" + ext, SearchOption.AllDirectories).Length > 0)
						{
							ProcessStartInfo psi = new ProcessStartInfo();
							psi.FileName = GALTENIXPath.FexExe.FullName;
							psi.WorkingDirectory = GALTENIXPath.FexExe.DirectoryName;
							psi.Arguments = string.Format("/{0} \"{1}\"", commnd, di.FullName);
							Process ps = Process.Start(psi);
							ps.WaitForExit();
							ret = true;
						}
						return ret;
					};
					
					if (func(GaltenixFile.APD.Extention, "FEX_ANYONE2GALTENIX"))
					{
						b = true;
					}
					else if (func(GaltenixFile.SKD.Extention, "FEX_ALLIGHT2GALTENIX"))
					{
						b = true;
					}
					else if (func(GaltenixFile.AID.Extention, "FEX_AIMCAD2GALTENIX"))
					{
						b = true;
					}
				}
				catch(Exception) { }
			}
			return b;
		}

		/// <summary>
		/// OKを実行しないで画面を終了します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button2_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// データグリッドビューを初期化し直します
		/// </summary>
		private void InitializeDataGridView()
		{
			// AutoGenerateColumns is off, so only the columns added below appear. They are added
			// in TableField order, which makes each column index equal its enum ordinal, as the
			// B/BD/SD constants expect. A width of 0 together with visible=false hides the helper
			// columns.
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.RowHeadersVisible = false;

			dataGridView1.AllowUserToResizeRows = false;
			dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

			dataGridView1.DataSource = InitializeZipDataTable();
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.ZipIndex), 0, false, true));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.CompState), 18, true, true));
			// EnableSelect is passed as the column's visible flag; the column is never read-only.
			dataGridView1.Columns.Add(InitializeDGCheckBoxColumn(LabelAttribute.GetLabel(TableField.SelState), 50, EnableSelect, false, false));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.DisplayName), 100, true, true));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.SelectKind), 60, true, true));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.SelectVirtualPath), 300, true, true));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.SelectComboKind), 0, false, false));
			// This is a text column; SetGridCellsComboBox later replaces each of its cells with a
			// combo cell cloned from ComboBoxCells.
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.SelDecomp), 80, true, false));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.BaseComboKind), 0, false, true));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.BaseDecomp), 0, false, false));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.DropComboKind), 0, false, true));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.DropDecomp), 0, false, false));
			dataGridView1.Columns.Add(InitializeDGTextBoxColumn(LabelAttribute.GetLabel(TableField.Body), 0, false, true));
		}
		
		/// <summary>
		/// データグリッドビュー備え付けのテーブルを作成します
		/// </summary>
		/// <returns></returns>
		private DataTable InitializeZipDataTable()
		{
			// The column names are the TableField labels, so the grid columns bind to them by
			// DataPropertyName.
			DataTable tmp = new DataTable("圧縮テーブル");
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.ZipIndex), typeof(int));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.CompState), typeof(string));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.SelState), typeof(bool));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.DisplayName), typeof(string));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.SelectKind), typeof(string));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.SelectVirtualPath), typeof(string));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.SelectComboKind), typeof(int));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.SelDecomp), typeof(int));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.BaseComboKind), typeof(string));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.BaseDecomp), typeof(int));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.DropComboKind), typeof(string));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.DropDecomp), typeof(int));
			tmp.Columns.Add(LabelAttribute.GetLabel(TableField.Body), typeof(ZipList));
			
			// GetList reads label2.Text and LocalDataTable, so both must be ready before this
			// runs.
			Ziplst = GetList();
			
			foreach (ZipList lst in Ziplst)
			{
				tmp.Rows.Add(lst.GetObject());
			}
			
			return tmp;
		}
		
		/// <summary>
		/// テキストボックス形データグリッドの列を返します
		/// </summary>
		/// <param name="name"></param>
		/// <param name="width"></param>
		/// <param name="visible"></param>
		/// <param name="readon"></param>
		/// <returns></returns>
		private DataGridViewTextBoxColumn InitializeDGTextBoxColumn(string name, int width = 100, bool visible = true, bool readon = false)
		{
			// One label serves as DataPropertyName, Name and HeaderText, which ties the column to
			// the DataTable column of the same name.
			return new DataGridViewTextBoxColumn()
			{
				DataPropertyName = name,
				Name = name,
				HeaderText = name,
				Width = Math.Max(width, 5), // .NET raises a width under MinimumWidth (5) to it; Mono throws
				Visible = visible,
				ReadOnly = readon
			};
		}

		/// <summary>
		/// チェックボックス形データグリッドの列を返します
		/// </summary>
		/// <param name="name"></param>
		/// <param name="width"></param>
		/// <param name="visible"></param>
		/// <param name="readon"></param>
		/// <param name="theestate"></param>
		/// <returns></returns>
		private DataGridViewCheckBoxColumn InitializeDGCheckBoxColumn(string name, int width = 100, bool visible = true, bool readon = false, bool theestate = false)
		{
			return new DataGridViewCheckBoxColumn()
			{
				DataPropertyName = name,
				Name = name,
				HeaderText = name,
				Width = width,
				Visible = visible,
				ReadOnly = readon,
				ThreeState = theestate
			};
		}
		
		/// <summary>
		/// データグリッドビュー備え付けコンボボックスセルを初期化します
		/// </summary>
		private void InitializeComboBoxCell()
		{
			// Builds two template combo cells bound to small State/Display tables. Template 0
			// lists all five Decomp values, and template 1 lists only Overwrite and Rename. A
			// row's SelectComboKind picks which template it clones. ValueMember is the int State,
			// matching the int SelDecomp column.
			Func<DataTable, DataGridViewComboBoxCell> ComboCell = table =>
			{
				return new DataGridViewComboBoxCell()
				{
					DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox,
					FlatStyle = FlatStyle.Popup,
					DisplayStyleForCurrentCellOnly = true,
					DataSource = table,
					ValueMember = "State",
					DisplayMember = "Display"
				};
			};
			
			ComboBoxCells = new DataGridViewComboBoxCell[2];
			
			for (int i = 0; i < 2; i++)
			{
				DataTable dt = new DataTable("ZipStat");
				dt.Columns.Add("State", typeof(int));
				dt.Columns.Add("Display", typeof(string));
				
				if (i == 0)
				{
					dt.Rows.Add(new object[] { (int)Decomp.None, LabelAttribute.GetLabel(Decomp.None) });
					dt.Rows.Add(new object[] { (int)Decomp.Bad, LabelAttribute.GetLabel(Decomp.Bad) });
					dt.Rows.Add(new object[] { (int)Decomp.Add, LabelAttribute.GetLabel(Decomp.Add) });
					dt.Rows.Add(new object[] { (int)Decomp.Overwrite, LabelAttribute.GetLabel(Decomp.Overwrite) });
					dt.Rows.Add(new object[] { (int)Decomp.Rename, LabelAttribute.GetLabel(Decomp.Rename) });
				}
				else
				{
					dt.Rows.Add(new object[] { (int)Decomp.Overwrite, LabelAttribute.GetLabel(Decomp.Overwrite) });
					dt.Rows.Add(new object[] { (int)Decomp.Rename, LabelAttribute.GetLabel(Decomp.Rename) });
				}
				
				ComboBoxCells[i] = ComboCell(dt);
			}
		}

        /// <summary>
        /// Per-kind cart tables indexed by KindToIndex(kind). GetList reads them for conflicts, and
        /// AddPlanDirectory and AddPartsData add rows to them and commit those rows.
        /// </summary>
        DataSet.wk_cartDataTable[] LocalDataTable;

        /// <summary>
        /// Per-kind item tables with the same indexing; button1_Click and AddPartsData add rows to
        /// them and commit them.
        /// </summary>
        DataSet.wk_item_dlDataTable[] LocalItemDataTable;

		/// <summary>
		/// リストを作成
		/// </summary>
		/// <returns></returns>
		public List<ZipList> GetList()
		{
			// Reads each archive and returns one ZipList per GUID folder holding a recognised
			// system or layout file, with Base and Drop suggestions taken from the loaded cart
			// tables. The result is sorted by archive, kind, ReSort and name, and button1_Click
			// sorts again with the same keys.
			List<ZipList> output = new List<ZipList>();

			StringBuilder s = new StringBuilder();

			for (int i = 0; i < ZipFiles.Length; i++)
			{
                ReadOptions readOptions = new ReadOptions();
                // Entry names are decoded with ExResources.UseEncoding rather than the library
                // default.
                readOptions.Encoding = ExResources.UseEncoding;
                using (ZipFile zf = ZipFile.Read(ZipFiles[i], readOptions))
				{
					// When OutputEntList is set, every entry name is collected and written to
					// ZipEntList.log at the end. The flag is then reset, so only one GetList run
					// logs.
					if (OutputEntList)
					{
						s.Append("[" + ZipFiles[i] + "]" + Environment.NewLine);
						string entlist = zf.Select(dt => dt.FileName).Aggregate((a, b) => (a + Environment.NewLine + b));
						s.Append(entlist);
					}
					
					// The kind-1 system folder list filters entries of every kind.
					List<string> syslist = NodeSet.Instance.GetSystemList(1);
					// Keeps only files exactly two folders deep ("guid/sysfolder/file"), under a
					// kind-1 system folder or "_sys_galtenix", and named system.xml, usersystem.xml or
					// syslayout.xml. Sorting by full name in descending order keeps all entries of
					// one GUID folder next to each other, so the prevGuid check below can turn
					// each folder into one row.
					IOrderedEnumerable<ZipEntry> zipEntryies = zf.Where(ent =>
													 !ent.IsDirectory &&
													 ent.FileName.Split('/').Length == 3 && 
													 (syslist.Contains(GALTENIXPath.GetExtractSystemName(Path.GetFileName(Path.GetDirectoryName(ent.FileName)))) ||
													 	Path.GetFileName(Path.GetDirectoryName(ent.FileName)).Equals("_sys_galtenix", StringComparison.OrdinalIgnoreCase)) &&
													 (Path.GetFileName(ent.FileName).Equals("system.xml", StringComparison.OrdinalIgnoreCase) ||
													  Path.GetFileName(ent.FileName).Equals("usersystem.xml", StringComparison.OrdinalIgnoreCase) ||
													  Path.GetFileName(ent.FileName).Equals("syslayout.xml", StringComparison.OrdinalIgnoreCase))
													)
														.OrderByDescending(ent => ent.FileName);
					
					// prevGuid makes only the first entry of each GUID folder in the descending
					// order become a row. For "G/S/system.xml" and "G/S/usersystem.xml", the
					// usersystem.xml entry comes first and is the one read.
					string prevGuid = "";
					
					// The drop target's path comes from the label text and is used to look for
					// conflicts under the target node.
					string nowVpath = ExDirectory.SubstringPath(label2.Text, 1, 0);

					foreach (ZipEntry ze in zipEntryies)
					{
						ZipList adddata = new ZipList
						{
							ZipIndex = i,
							CompState = "",
							SelState = true,
							FileName = ze.FileName
						};
						
						// GetGuid takes the first folder of the entry path: "G/S/system.xml" gives
						// "G".
						if (!prevGuid.Equals(adddata.GetGuid(), StringComparison.OrdinalIgnoreCase))
						{
							prevGuid = adddata.GetGuid();
							try
							{
								using (var s7 = ze.OpenReader())
								{
									if (Path.GetFileName(ze.FileName).Equals("syslayout.xml", StringComparison.OrdinalIgnoreCase))
									{
										adddata.LayoutSystem = XML<FLayout>.XMLReaderSt(s7);
									}
									else
									{
										adddata.BknSystem = XML<cSystem>.XMLReaderSt(cSystemXml.XmlCheck(s7));
									}
								}
								// When neither XML parses, prevGuid is reset so the next entry of
								// the same folder gets a chance.
								if (adddata.BknSystem == null && adddata.LayoutSystem == null)
								{
									prevGuid = string.Empty;
									continue;
								}
								if ((adddata.BknSystem != null && adddata.BknSystem.GUID.Equals(adddata.GetGuid(), StringComparison.OrdinalIgnoreCase) == false) && 
								    (adddata.LayoutSystem != null && adddata.LayoutSystem.GUID.Equals(adddata.GetGuid(), StringComparison.OrdinalIgnoreCase) == false))
									continue;
							}
							catch(ZipException) { /* ZIPファイル読み込みエラー */	}

							// Both checks compare case-insensitively and read adddata when called,
							// so they see the parsed BknSystem.
							Func<DataSet.wk_cartRow, bool> GUICheck = (cartrow) => String.Equals(cartrow.GUID, adddata.BknSystem.GUID, StringComparison.OrdinalIgnoreCase);
							Func<DataSet.wk_cartRow, bool> VPathCheck = (cartrow) => cartrow.VirtualPath.Equals(adddata.BknSystem.VirtualPath, StringComparison.OrdinalIgnoreCase);

                            DataSet.wk_cartRow[] dataexist = null;
                            DataSet.wk_cartRow[] pathexist = null;

							// Kind-1 plans are matched by path: dataexist uses the archive's
							// VirtualPath, and pathexist uses the same path under nowVpath when
							// the target node is kind 1 (otherwise it reuses dataexist). Other
							// kinds are matched by GUID for both.
							if (adddata.BknSystem != null)
							{
								if (adddata.BknSystem.Kind == 1)
								{
									dataexist = PelveTia.Data.WkCart.EqualsVPathDir(LocalDataTable[GaltenixResources2.KindToIndex(adddata.BknSystem.Kind)], adddata.BknSystem.Kind, adddata.BknSystem.VirtualPath).ToArray();

									if (adddata.BknSystem.Kind == TargetNode.NodeValue.Kind)
									{
										pathexist = PelveTia.Data.WkCart.EqualsVPathDir(LocalDataTable[GaltenixResources2.KindToIndex(adddata.BknSystem.Kind)], adddata.BknSystem.Kind, Path.Combine(nowVpath, adddata.BknSystem.VirtualPath)).ToArray();
									}
									else
									{
										pathexist = dataexist;
									}
								}
								else
								{
									dataexist = PelveTia.Data.WkCart.EqualsGUID(LocalDataTable[GaltenixResources2.KindToIndex(adddata.BknSystem.Kind)], adddata.BknSystem.GUID).ToArray();
									pathexist = PelveTia.Data.WkCart.EqualsGUID(LocalDataTable[GaltenixResources2.KindToIndex(adddata.BknSystem.Kind)], adddata.BknSystem.GUID).ToArray();
								}

								// No match suggests Add with read-only combo kind 0. One match for
								// a kind-1 plan suggests Overwrite with editable combo kind 1, so
								// Rename stays available. If no case applies, BaseDecomp keeps the
								// struct default None. A kind-1 plan "A\P" with one existing row
								// at "A\P" gets kind 1 and Overwrite.
								switch (dataexist.Length)
								{
									case 0:
										adddata.BaseComboKind = 0;
										adddata.BaseDecomp = Decomp.Add;
										break;
									case 1:
										if (adddata.BknSystem.Kind == 1)
										{
											adddata.BaseComboKind = 1;
											adddata.BaseDecomp = Decomp.Overwrite;
											adddata.DeState = DecompState.OverlapVirtualPath;
										}
										else if (GUICheck(dataexist[0]) && VPathCheck(dataexist[0]))
										{
											adddata.BaseComboKind = 0;
											adddata.BaseDecomp = Decomp.Overwrite;
											adddata.DeState = DecompState.None;
										}
										else if (GUICheck(dataexist[0]) && !VPathCheck(dataexist[0]))
										{
											adddata.BaseComboKind = 0;
											adddata.BaseDecomp = Decomp.Overwrite;
											adddata.DeState = DecompState.OverlapGuid;
										}
										else if (!GUICheck(dataexist[0]) && VPathCheck(dataexist[0]))
										{
											adddata.BaseComboKind = 0;
											adddata.BaseDecomp = Decomp.Rename;
											adddata.DeState = DecompState.OverlapVirtualPath;
                                        }
										break;
									case 2:
										if (GUICheck(dataexist[0]) || GUICheck(dataexist[1]))
										{
											adddata.BaseComboKind = 0;
											adddata.BaseDecomp = Decomp.Overwrite;
											adddata.DeState = DecompState.OverlapGuid;
										}
										break;
									// Three or more matches show a message and leave the defaults,
									// so the row keeps None.
									default:
										MessageBox.Show("「" + adddata.BknSystem.DisplayName + "」は、\r\nデータ異常が見付かりました。");
										break;
								}

								// The same rules as the Base switch, applied to the matches under
								// the drop target to fill the Drop pair.
								switch (pathexist.Length)
								{
									case 0:
										adddata.DropComboKind = 0;
										adddata.DropDecomp = Decomp.Add;
										break;
									case 1:
										if (adddata.BknSystem.Kind == 1)
										{
											adddata.DropComboKind = 1;
											adddata.DropDecomp = Decomp.Overwrite;
											adddata.DeState = DecompState.OverlapVirtualPath;
										}
										else if (GUICheck(pathexist[0]) && VPathCheck(pathexist[0]))
										{
											adddata.DropComboKind = 0;
											adddata.DropDecomp = Decomp.Overwrite;
											adddata.DeState = DecompState.None;
										}
										else if (GUICheck(pathexist[0]) && !VPathCheck(pathexist[0]))
										{
											adddata.DropComboKind = 0;
											adddata.DropDecomp = Decomp.Overwrite;
											adddata.DeState = DecompState.OverlapGuid;
										}
										else if (!GUICheck(pathexist[0]) && VPathCheck(pathexist[0]))
										{
											adddata.DropComboKind = 0;
											adddata.DropDecomp = Decomp.Rename;
											adddata.DeState = DecompState.OverlapVirtualPath;
                                        }
										break;
									case 2:
										if (GUICheck(pathexist[0]) || GUICheck(pathexist[1]))
										{
											adddata.DropComboKind = 0;
											adddata.DropDecomp = Decomp.Overwrite;
											adddata.DeState = DecompState.OverlapGuid;
										}
										break;
									default:
										MessageBox.Show("「" + adddata.BknSystem.DisplayName + "」は、\r\nデータ異常が見付かりました。");
										break;
								}
							}
							else
							{
								// Layout entries have no conflict check and are always suggested
								// as Add.
								adddata.BaseComboKind = 0;
								adddata.BaseDecomp = Decomp.Add;
								adddata.DropComboKind = 0;
								adddata.DropDecomp = Decomp.Add;
							}
							
							output.Add(adddata);
						}
					}
				}
			}

			if (OutputEntList)
			{
				File.WriteAllText(Path.Combine(GALTENIXPath.LocalTemp.FullName, "ZipEntList.log"), s.ToString(), ExResources.UseEncoding);
				OutputEntList = false;
			}
			
			return output.OrderBy(dt => dt.ZipIndex)
				.ThenBy(dt => (dt.BknSystem == null ? 0 : dt.BknSystem.Kind))
				.ThenBy(dt => (dt.BknSystem == null ? SqlConst.MaxSort : dt.BknSystem.ReSort))
				.ThenBy(dt => (dt.BknSystem == null ? dt.LayoutSystem.BName + ":" + dt.LayoutSystem.GName : dt.BknSystem.DisplayName))
				.ToList();
		}
		
		/// <summary>
		/// ヘッダーのソート後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1_Sorted(object sender, EventArgs e)
		{
			// Sorting by a header reorders the rows, so the per-row combo cells and orange marks
			// are applied again.
			GridCellsPlacement();
		}
		
		/// <summary>
		/// チェックボックスの変更を反映
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			// Columns 2 (selection) and 7 (decompression choice) commit as soon as they are
			// changed. CellValueChanged then fires on the click itself, not only when the cell
			// loses focus.
			if (dataGridView1.CurrentCellAddress.X == 2 ||
			    dataGridView1.CurrentCellAddress.X == 7)
			{
				if (dataGridView1.IsCurrentCellDirty)
				{
					dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
				}
			}
		}

		/// <summary>
		/// セルの値を変更した直後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// DoChageEvent is true while handlers update many cells at once, and those updates
			// must not spread to the selection.
			if (DoChageEvent) return;
			// A changed checkbox value is copied to every selected checkbox cell, so one click
			// applies to a multi-cell selection.
			if (e.ColumnIndex == 2)
			{
				foreach (object obj in dataGridView1.SelectedCells)
				{
					if (obj.GetType() == typeof(DataGridViewCheckBoxCell))
					{
						((DataGridViewCheckBoxCell)obj).Value = dataGridView1[e.ColumnIndex, e.RowIndex].Value;
					}
				}
			}
			
			// A changed combo value is copied to every selected combo cell in the same way.
			if (e.ColumnIndex == 7)
			{
				foreach (object obj in dataGridView1.SelectedCells)
				{
					if (obj.GetType() == typeof(DataGridViewComboBoxCell))
					{
						((DataGridViewCell)obj).Value = dataGridView1[e.ColumnIndex, e.RowIndex].Value;
					}
				}
			}
			else if (e.ColumnIndex == 3)
			{
                if (!dataGridView1[e.ColumnIndex, e.RowIndex].Value.Equals(((ZipList)dataGridView1[B, e.RowIndex].Value).BknSystem.DisplayName))
				{
					dataGridView1[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Orange;
				}
				else
				{
					dataGridView1[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Empty;
				}
			}
		}
		
		/// <summary>
		/// 全てのチェックボックス選択をON
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons use this handler, so one switch runs it twice. Both runs read
			// radioButton1.Checked and set the same value.
			if (dataGridView1.RowCount == 0)
			{
				return;
			}
			if (radioButton1.Checked)
			{
					for (int i = 0; i < dataGridView1.RowCount; i++)
					{
						dataGridView1[2, i].Value = true;
					}
			}
			else
			{
					for (int i = 0; i < dataGridView1.RowCount; i++)
					{
						dataGridView1.Rows[i].Cells[2].Value = false;
					}
			}
		}
		
		/// <summary>
		/// データグリッドビューの調整のための関数
		/// </summary>
		private void GridCellsPlacement()
		{
			// For every row, rebuilds the decompression combo from SelectComboKind and marks the
			// name orange when it differs from the plan's DisplayName. Layout rows are never
			// marked.
			for (int i = 0; i < dataGridView1.RowCount; i++)
			{
				SetGridCellsComboBox(i);
				if (((ZipList)dataGridView1[B, i].Value).BknSystem != null &&
				    !dataGridView1[DN, i].Value.Equals(((ZipList)dataGridView1[B, i].Value).BknSystem.DisplayName))
				{
					dataGridView1[DN, i].Style.BackColor = Color.Orange;
				}
				else
				{
					dataGridView1[DN, i].Style.BackColor = Color.Empty;
				}
			}
		}
		
		/// <summary>
		/// データグリッドビューのコンボボックスの整理
		/// </summary>
		/// <param name="rowindex"></param>
		private void SetGridCellsComboBox(int rowindex)
		{
			// SelectComboKind 0 clones the full-list template as read-only, and 1 clones the
			// Overwrite/Rename template as editable. Each row gets its own clone because a cell
			// instance can belong to only one grid position.
			int t = int.Parse(dataGridView1[SCK, rowindex].Value.ToString());
			dataGridView1[SD, rowindex] = (DataGridViewComboBoxCell)(ComboBoxCells[t].Clone());
			if (t == 0)
			{
				dataGridView1[SD, rowindex].ReadOnly = true;
			}
			else
			{
				dataGridView1[SD, rowindex].ReadOnly = false;
			}
		}

		/// <summary>
		/// Suppresses dataGridView1_CellValueChanged while handlers rewrite many cells.
		/// </summary>
		bool DoChageEvent = false;

        /// <summary>
        /// Returns every row to the drop-target state and unchecks chkIgnoreHierarchy. Its handler
        /// is detached while doing so, so the duplicate-name check and the row rewrite do not run
        /// again.
        /// </summary>
        private void CheckOffchkIgnoreHierarchy()
        {
            if (chkIgnoreHierarchy.Checked == false)
                return;

            foreach (DataGridViewRow dgvr in dataGridView1.Rows)
            {
                chkIgnoreHierarchyOff(dgvr);            //呼出し２
            }

            chkIgnoreHierarchy.CheckedChanged -= chkIgnoreHierarchy_CheckedChanged;
            chkIgnoreHierarchy.Checked = false;
            chkIgnoreHierarchy.CheckedChanged += chkIgnoreHierarchy_CheckedChanged;
        }

		/// <summary>
		/// 圧解表示と階層表示切替
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			// Checked switches the Select columns to the Base suggestions, and unchecked switches
			// them to the Drop suggestions. Before switching, a choice above None is saved into
			// the set being left. With a Drop choice of Rename(4), checking saves 4 into
			// DropDecomp, and unchecking later shows 4 again.
			if (dataGridView1.RowCount == 0)
			{
				return;
			}

            DebugPrintDGV(0);

            // The hierarchy-ignore mode is cleared first, so its flattened paths do not mix with
            // the view chosen here.
            CheckOffchkIgnoreHierarchy();

			DoChageEvent = true;
			
			if (checkBox1.Checked)
			{
				for (int i = 0; i < dataGridView1.RowCount; i++)
				{
					if (int.Parse(dataGridView1[SD, i].Value.ToString()) > 0)
					{
						dataGridView1[DD, i].Value = dataGridView1[SD, i].Value;
					}
					if (((ZipList)dataGridView1[B, i].Value).BknSystem != null)
					{
                        dataGridView1[SVP, i].Value = Path.Combine(ParentName[((ZipList)dataGridView1[B, i].Value).BknSystem.Kind], ((ZipList)dataGridView1[B, i].Value).BknSystem.VirtualPath);
					}
					dataGridView1[SCK, i].Value = dataGridView1[BCK, i].Value;
					dataGridView1[SD, i].Value = dataGridView1[BD, i].Value;
					SetGridCellsComboBox(i);
				}
			}
			else
			{
				for (int i = 0; i < dataGridView1.RowCount; i++)
				{
					if (int.Parse(dataGridView1[SD, i].Value.ToString()) > 0)
					{
						dataGridView1[BD, i].Value = dataGridView1[SD, i].Value;
					}
					// Destination paths under label2 are set only for plans of the same kind as
					// the target node; other rows keep their path.
					if (((ZipList)dataGridView1[B, i].Value).BknSystem != null && TargetNode.NodeValue.Kind == ((ZipList)dataGridView1[B, i].Value).BknSystem.Kind)
					{
						dataGridView1[SVP, i].Value = Path.Combine(label2.Text, ((ZipList)dataGridView1[B, i].Value).BknSystem.VirtualPath);
					}
					dataGridView1[SCK, i].Value = dataGridView1[DCK, i].Value;
					dataGridView1[SD, i].Value = dataGridView1[DD, i].Value;
					SetGridCellsComboBox(i);
				}
			}
			
			DoChageEvent = false;
			
            DebugPrintDGV(1);
        }

		/// <summary>
		/// 物件のフォルダ階層と物件をカートに登録します
		/// </summary>
		/// <param name="localdata"></param>
		/// <param name="bkn"></param>
		private void AddPlanDirectory(DataSet.wk_cartDataTable localdata, cSystem bkn)
		{
			// Walks the plan's VirtualPath one segment at a time, splitting on either separator.
			// Each level adds a folder row or reuses an existing one and passes its CartID as the
			// parent of the next level. The last level adds or updates the plan row. "A\B\P"
			// checks "A" and "A\B" as folders and "A\B\P" as the plan. All changes are committed
			// once at the end.
			string vpath = "";
			string[] aryVPath = bkn.VirtualPath.Split('\\', '/');
			int intParent = -1;
			DateTime updateTime = DateTime.Now;
			intParent = PelveTia.Data.WkCart.GetTopCartID(localdata, bkn.Kind);
			int maxcartid = PelveTia.Data.WkCart.GetMaxCartID(localdata);
			DataRow addcart = null;
			string nowuser = GALTENIX.SystemData.User.NowUseUser;

			// Levels above the last are looked up with EqualsVPath and return 0 (new) or 1
			// (existing). The last level is looked up with EqualsVPathDir and returns 2 (new) or 3
			// (existing).
			Func<int, int> checkLevel = level =>
			{
				if (aryVPath.Length - 1 > level)
				{
					addcart = PelveTia.Data.WkCart.EqualsVPath(localdata, bkn.Kind, vpath).FirstOrDefault();
					return (addcart == null) ? 0 : 1;
				}
				addcart = PelveTia.Data.WkCart.EqualsVPathDir(localdata, bkn.Kind, vpath).FirstOrDefault();
				return (addcart == null) ? 2 : 3;
			};

			for (int ii = 0; ii < aryVPath.Length; ii++)
			{
				vpath = Path.Combine(vpath, aryVPath[ii]);
				addcart = null;

				Action<DataRow> setFolder = datarow =>
				{
					datarow["ShareID"] = 0;
					datarow["CartID"] = maxcartid;
					datarow["UpdateTime"] = updateTime;
					datarow["Update_ID"] = nowuser;
					datarow["Kind"] = bkn.Kind;
					datarow["DisplayName"] = aryVPath[ii];
					datarow["VirtualPath"] = vpath;
					datarow["Parent"] = intParent;
				};
				Action<DataRow> setPlan = datarow =>
				{
					datarow["Sort"] = bkn.ReSort;
					datarow["VisibleFlg"] = bkn.Visible;
					datarow["GUID"] = bkn.GUID;
					datarow["BaseGUID"] = bkn.BaseGUID;
					datarow["Version"] = bkn.Version;
					datarow["FilePath"] = bkn.GUID;
					datarow["ItemType"] = bkn.Kind + 105;
				};
				Action<DataRow> updatePlan = datarow =>
				{
					datarow["UpdateTime"] = updateTime;
					datarow["Update_ID"] = nowuser;
					datarow["Sort"] = bkn.ReSort;
					datarow["VisibleFlg"] = bkn.Visible;
					datarow["GUID"] = bkn.GUID;
					datarow["BaseGUID"] = bkn.BaseGUID;
					datarow["Version"] = bkn.Version;
					datarow["FilePath"] = bkn.GUID;
				};

				switch (checkLevel(ii))
				{
					case 0:	// フォルダを追加
						addcart = localdata.NewRow();
						setFolder(addcart);
						// setFolder has already stored the previous parent; only then does
						// intParent move to this new row, so the next level hangs under it.
						intParent = maxcartid;
						localdata.Rows.Add(addcart);
						maxcartid++;
						break;
					case 1:	// 既存フォルダ
						intParent = int.Parse(addcart["CartID"].ToString());
						break;
					case 2:	// 物件を追加
						addcart = localdata.NewRow();
						setFolder(addcart);
						setPlan(addcart);
						localdata.Rows.Add(addcart);
						maxcartid++;
						break;
					case 3:	// 既存物件を更新
						updatePlan(addcart);
						break;
				}
			}
			PelveTia.Data.WkCart.Update(GetDBBase(bkn.Kind), localdata);
		}

		/// <summary>
		/// 部品のフォルダ階層と部品をカートとアイテムに登録します
		/// </summary>
		/// <param name="localdata"></param>
		/// <param name="localitem"></param>
		/// <param name="bkn"></param>
		public void AddPartsData(DataSet.wk_cartDataTable localdata, DataSet.wk_item_dlDataTable localitem, cSystem bkn)
		{
			// Works like AddPlanDirectory, but the last level is matched by GUID and also creates
			// or updates an item row. It keeps sortParent, the folder CartID of each level, with
			// [0] as the top row, so shiftSort can find the nearest earlier sibling. Cart rows are
			// committed before item rows.
			string vpath = "";
			string[] aryVPath = bkn.VirtualPath.Split('\\', '/');
			int[] sortParent = new int[aryVPath.Length + 1];
			DateTime updateTime = DateTime.Now;
			int intParent = PelveTia.Data.WkCart.GetTopCartID(localdata, bkn.Kind);
			sortParent[0] = intParent;
			int maxcartid = PelveTia.Data.WkCart.GetMaxCartID(localdata);
			int maxtid = PelveTia.Data.WkItem.GetMaxTID(localitem);
			DataSet.wk_cartRow addcart = null;
			DataSet.wk_item_dlRow additem = null;
			string nowuser = GALTENIX.SystemData.User.NowUseUser;

			Func<int, int> checkLevel = level =>
			{
				if (aryVPath.Length - 1 > level)
				{
					addcart = PelveTia.Data.WkCart.EqualsVPath(localdata, bkn.Kind, vpath).FirstOrDefault();
					return (addcart == null) ? 0 : 1;
				}
				addcart = PelveTia.Data.WkCart.EqualsGUID(localdata, bkn.GUID).FirstOrDefault();
				return (addcart == null) ? 2 : 3;
			};

			Action<DataSet.wk_cartRow> setPlan = row =>
			{
				row.Sort = bkn.ReSort;
				// Visible is parsed as an integer here, so it must hold digits.
				row.VisibleFlg = int.Parse(bkn.Visible);
				row.GUID = bkn.GUID;
				row.BaseGUID = bkn.BaseGUID;
				row.Version = bkn.Version.ToString();
				row.FilePath = bkn.GUID;
				row.ItemType = bkn.Kind + 105;
			};

			for (int ii = 0; ii < aryVPath.Length; ii++)
			{
				vpath = Path.Combine(vpath, aryVPath[ii]);
				addcart = null;
				additem = null;

				Action<DataSet.wk_cartRow> setFolder = row =>
				{
					row.ShareID = 0;
					row.CartID = maxcartid;
					row.UpdateTime = updateTime;
					row.Update_ID = nowuser;
					row.Kind = bkn.Kind;
					row.DisplayName = aryVPath[ii];
					row.VirtualPath = vpath;
					row.Parent = intParent;
				};
				Action<DataSet.wk_cartRow> updateFolder = row =>
				{
					row.UpdateTime = updateTime;
					row.Update_ID = nowuser;
					row.DisplayName = aryVPath[ii];
					row.VirtualPath = vpath;
					row.Parent = intParent;
				};

				// 直前の並び順を求め、それより後ろの並び順を一つずつずらす
				Func<int> shiftSort = () =>
				{
					int lowersort = SqlConst.MaxSort;
					for (int level = ii + 1; level >= 0; level--)
					{
						DataSet.wk_cartRow last = PelveTia.Data.WkCart.PlanFolderList(localdata, sortParent[level])
							.OrderByDescending(data => data.Sort)
							.ThenByDescending(data => data.ItemType)
							.ThenBy(data => data.DisplayName)
							.FirstOrDefault();
						if (last != null)
						{
							IEnumerable<long> sorts = PelveTia.Data.WkCart.LikeVPath(localdata, bkn.Kind, last.VirtualPath)
								.Where(data => data.Sort < SqlConst.MaxSort)
								.Select(data => data.Sort);
							lowersort = (sorts.Count() > 0) ? (int)sorts.Max() : SqlConst.MaxSort;
							if (lowersort != SqlConst.MaxSort)
							{
								break;
							}
						}
					}
					if (lowersort == SqlConst.MaxSort)
					{
						lowersort = 0;
					}
					foreach (DataSet.wk_cartRow row in localdata.Where(data => data.Kind == bkn.Kind && data.Parent > 0 && data.Sort > lowersort && data.Sort < SqlConst.MaxSort).ToList())
					{
						row.Sort += 1;
					}
					return lowersort;
				};

				switch (checkLevel(ii))
				{
					case 0:	// フォルダを追加
						addcart = (DataSet.wk_cartRow)localdata.NewRow();
						setFolder(addcart);
						intParent = maxcartid;
						sortParent[ii + 1] = maxcartid;
						// Sorts are shifted only when the part carries a real Sort, that is one
						// that is neither 0 nor MaxSort.
						if (bkn.Sort != 0 && bkn.Sort != SqlConst.MaxSort)
						{
							addcart.Sort = shiftSort() + 1;
						}
						localdata.Rows.Add(addcart);
						maxcartid++;
						break;
					case 1:	// 既存フォルダ
						intParent = (int)addcart.CartID;
						sortParent[ii + 1] = intParent;
						break;
					case 2:	// 部品を追加
						addcart = (DataSet.wk_cartRow)localdata.NewRow();
						setFolder(addcart);
						setPlan(addcart);
						if (bkn.Sort != 0 && bkn.Sort != SqlConst.MaxSort)
						{
							addcart.Sort = shiftSort() + 1;
						}
						additem = (DataSet.wk_item_dlRow)localitem.NewRow();
						additem.ShareID = 1;
						additem.TID = maxtid;
						additem.Version = bkn.Version.ToString();
						additem.FilePath = bkn.FilePath;
						additem.DisplayName = bkn.DisplayName;
						additem.Ext1 = bkn.Ext1;
						additem.Ext2 = bkn.Ext2;
						additem.Ext3 = bkn.Ext3;
						PelveTia.Data.WkItem.SetItemData(additem, addcart);
						localitem.Rows.Add(additem);
						maxtid++;
						localdata.Rows.Add(addcart);
						maxcartid++;
						break;
					case 3:	// 既存部品を更新
						updateFolder(addcart);
						// An existing part keeps its item row and only its Ext fields change; a
						// missing item row is created with the next TID.
						additem = PelveTia.Data.WkItem.EqualsGUID(localitem, bkn.GUID).FirstOrDefault();
						if (additem == null)
						{
							additem = (DataSet.wk_item_dlRow)localitem.NewRow();
							additem.ShareID = 1;
							additem.TID = maxtid;
							additem.Version = bkn.Version.ToString();
							additem.FilePath = bkn.FilePath;
							additem.DisplayName = bkn.DisplayName;
							additem.Ext1 = bkn.Ext1;
							additem.Ext2 = bkn.Ext2;
							additem.Ext3 = bkn.Ext3;
							localitem.Rows.Add(additem);
							maxtid++;
						}
						else
						{
							additem.Ext1 = bkn.Ext1;
							additem.Ext2 = bkn.Ext2;
							additem.Ext3 = bkn.Ext3;
						}
						PelveTia.Data.WkItem.SetItemData(additem, addcart);
						break;
				}
			}
			PelveTia.Data.WkCart.Update(GetDBBase(bkn.Kind), localdata);
			PelveTia.Data.WkItem.Update(GetDBBase(bkn.Kind), localitem);
		}

		private DBBase GetDBBase(int kind)
		{
			return dbBase[GaltenixResources2.KindToIndex(kind)];
		}

		/// <summary>
		/// Plan and part folders are placed beside the kind's database file.
		/// </summary>
		private string GuidPath(int kind)
		{
			return Path.GetDirectoryName(GetDBBase(kind).DBPath);
		}

		/// <summary>
		/// The base gets a trailing separator before the prefix test. With base "C:\data",
		/// "C:\data\G1" passes but "C:\data2\G1" fails, and "C:\data\..\x" fails because it
		/// resolves to "C:\x". An empty base means the current directory, and the comparison
		/// ignores case.
		/// </summary>
		private static bool IsInsideFolder(string basePath, string childPath)
		{
			string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath)
				.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string full = Path.GetFullPath(childPath);
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Static and reads the static dbBase, so ShowDialog must set dbBase before calling it.
		/// Returns null when the kind has no DBBase or no DBPath.
		/// </summary>
		private static DataSet.wk_cartDataTable wk_cartTableAdapterGetData(int kind)
		{
			if (dbBase[GaltenixResources2.KindToIndex(kind)] == null || dbBase[GaltenixResources2.KindToIndex(kind)].DBPath == null)
			{
				return null;
			}
			return dbBase[GaltenixResources2.KindToIndex(kind)].wk_cartTableAdapter.GetData();
		}

		private static DataSet.wk_item_dlDataTable wk_item_dlTableAdapterGetData(int kind)
		{
			if (dbBase[GaltenixResources2.KindToIndex(kind)] == null || dbBase[GaltenixResources2.KindToIndex(kind)].DBPath == null)
			{
				return null;
			}
			return dbBase[GaltenixResources2.KindToIndex(kind)].wk_item_dlTableAdapter.GetData();
		}

        private void DebugPrintDGV(int flg)
        {
            foreach (DataGridViewRow dgvr in dataGridView1.Rows)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append( "BD=" + getColTxt(dgvr, BD));
                sb.Append( "; DD=" + getColTxt(dgvr, DD));
            }
        }

		/// <summary>
		/// 同じ物件名称の行があるかどうか
		/// </summary>
		/// <returns></returns>
		private bool bSameRecord()
		{
			// Returns true at the first repeated display name (case-sensitive). Ignoring the
			// hierarchy uses the name as the last path segment, so two rows with the same name
			// would map to the same destination.
			Dictionary<string, int> names = new Dictionary<string, int>();
			foreach (DataGridViewRow dgvr in dataGridView1.Rows)
			{
				string name = getColTxt(dgvr, DN);
				if (names.ContainsKey(name))
				{
					return true;
				}
				names.Add(name, 1);
			}
			return false;
		}

		private string getColTxt(DataGridViewRow dgvr, int col)
		{
			return dgvr.Cells[col].Value.ToString();
		}
		
		/// <summary>
		/// フォルダー構造無視チェック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkIgnoreHierarchy_CheckedChanged(object sender, EventArgs e)
		{
            // On duplicate names the box is unchecked again with its handler detached, so no rows
            // change. Otherwise checkBox1 is unchecked without running its handler, and each row
            // gets the flat or restored destination.
            DebugPrintDGV(0);

            if (bSameRecord())
            {
                this.chkIgnoreHierarchy.CheckedChanged -= new System.EventHandler(this.chkIgnoreHierarchy_CheckedChanged);
                this.chkIgnoreHierarchy.Checked = false;
                this.chkIgnoreHierarchy.CheckedChanged += new System.EventHandler(this.chkIgnoreHierarchy_CheckedChanged);
                MessageBox.Show("同じ物件名称のときは当機能は利用できません", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            checkBox1.CheckedChanged -= checkBox1_CheckedChanged;
			checkBox1.Checked = false;
			checkBox1.CheckedChanged += checkBox1_CheckedChanged;
			
			DoChageEvent = true;

			foreach(DataGridViewRow dgvr1 in dataGridView1.Rows)
			{
				if (chkIgnoreHierarchy.Checked)
				{
                    chkIgnoreHierarchyOn(dgvr1);            //呼出し１
				}
				else
				{
                    chkIgnoreHierarchyOff(dgvr1);           //呼出し２
				}
			}
			DoChageEvent = false;

            DebugPrintDGV(1);
        }
		
		/// <summary>
		/// 解凍先パスを元に戻し、解凍方法のコンボボックスを行先の状態に戻します
		/// </summary>
		/// <param name="dgvr"></param>
        private void chkIgnoreHierarchyOff(DataGridViewRow dgvr)
        {
           // Restores the destination under label2 and picks the combo template from
           // DropComboKind. It then ends with the saved DropDecomp value, which replaces the Add
           // or Overwrite set just before.
           if (((ZipList)dgvr.Cells[B].Value).BknSystem != null && TargetNode.NodeValue.Kind == ((ZipList)dgvr.Cells[B].Value).BknSystem.Kind)
            {
                dgvr.Cells[SVP].Value = Path.Combine(label2.Text, ((ZipList)dgvr.Cells[B].Value).BknSystem.VirtualPath);
            }
            if (int.Parse(dgvr.Cells[DCK].Value.ToString()) == 0)
            {
                dgvr.Cells[SD].Value = DBNull.Value;
                dgvr.Cells[SD] = ComboBoxCells[0].Clone() as DataGridViewComboBoxCell;
                dgvr.Cells[SD].Value = Decomp.Add;
                dgvr.Cells[SD].ReadOnly = true;
            }
            else
            {
                dgvr.Cells[SD].Value = DBNull.Value;
                dgvr.Cells[SD] = ComboBoxCells[1].Clone() as DataGridViewComboBoxCell;
                dgvr.Cells[SD].Value = Decomp.Overwrite;
                dgvr.Cells[SD].ReadOnly = false;
            }

            dgvr.Cells[SD].Value = dgvr.Cells[DD].Value;
        }

        /// <summary>
        /// 追加になっていて且つ現在のフォームで同じ名称の物件が存在する列だけ"上書き"に変更
        /// </summary>
        /// <param name="dgvr"></param>
        private void chkIgnoreHierarchyOn(DataGridViewRow dgvr)
        {
            // Flattens the destination to label2 plus the plan's DisplayName. An existing plan
            // name, as reported by fncExistsBukken, allows Overwrite or Rename; otherwise the row
            // is fixed to Add.
            if (((ZipList)dgvr.Cells[B].Value).BknSystem != null && TargetNode.NodeValue.Kind == ((ZipList)dgvr.Cells[B].Value).BknSystem.Kind)
            {
                dgvr.Cells[SVP].Value = Path.Combine(label2.Text, ((ZipList)dgvr.Cells[B].Value).BknSystem.DisplayName);
            }

            if ( fncExistsBukken != null && fncExistsBukken(getColTxt( dgvr, DN)))
            {
                dgvr.Cells[SD].Value = DBNull.Value;
                dgvr.Cells[SD] = ComboBoxCells[1].Clone() as DataGridViewComboBoxCell;
                dgvr.Cells[SD].Value = Decomp.Overwrite;
                dgvr.Cells[SD].ReadOnly = false;
            }
            else
            {
                dgvr.Cells[SD].Value = DBNull.Value;
                dgvr.Cells[SD] = ComboBoxCells[0].Clone() as DataGridViewComboBoxCell;
                dgvr.Cells[SD].Value = Decomp.Add;
                dgvr.Cells[SD].ReadOnly = true;
            }
        }

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// components is null unless the designer adds components, so only the base class may
			// need disposing.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. checkBox1 starts checked and radioButton1 starts selected, and both
		/// radio buttons share one handler. Cell selection mode allows the multi-cell selections
		/// that dataGridView1_CellValueChanged copies values into.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chkIgnoreHierarchy = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToOrderColumns = true;
			this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(12, 33);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView1.Size = new System.Drawing.Size(628, 403);
			this.dataGridView1.TabIndex = 4;
			this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
			this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
			this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(459, 446);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(86, 34);
			this.button1.TabIndex = 5;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(551, 446);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(86, 34);
			this.button2.TabIndex = 6;
			this.button2.Text = "キャンセル";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Location = new System.Drawing.Point(12, 439);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(153, 41);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(80, 14);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(68, 16);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "全て解除";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(6, 14);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(68, 16);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "全て選択";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(175, 454);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(127, 16);
			this.checkBox1.TabIndex = 10;
			this.checkBox1.Text = "元の階層情報を使用";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 12);
			this.label1.TabIndex = 11;
			this.label1.Text = "解凍先：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(73, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 12);
			this.label2.TabIndex = 12;
			this.label2.Text = "xxx";
			// 
			// chkIgnoreHierarchy
			// 
			this.chkIgnoreHierarchy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkIgnoreHierarchy.AutoSize = true;
			this.chkIgnoreHierarchy.Location = new System.Drawing.Point(323, 453);
			this.chkIgnoreHierarchy.Name = "chkIgnoreHierarchy";
			this.chkIgnoreHierarchy.Size = new System.Drawing.Size(96, 16);
			this.chkIgnoreHierarchy.TabIndex = 13;
			this.chkIgnoreHierarchy.Text = "階層情報無視";
			this.chkIgnoreHierarchy.UseVisualStyleBackColor = true;
			this.chkIgnoreHierarchy.CheckedChanged += new System.EventHandler(this.chkIgnoreHierarchy_CheckedChanged);
			// 
			// ZipImportList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(649, 488);
			this.Controls.Add(this.chkIgnoreHierarchy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.dataGridView1);
			this.Name = "ZipImportList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "一括解凍";
			this.Shown += new System.EventHandler(this.ZipImportList_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// label2 shows the destination path and is read as text by GetList and by the hierarchy
		/// handlers to build destination paths.
		/// </summary>
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkIgnoreHierarchy;
	}
}
