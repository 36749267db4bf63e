/*
 * Rebuilds the work cart tables in a database file (wk_cart folder and product rows, wk_item_dl
 * item rows) from system XML. The XML is read either from GUID-named folders beside the database
 * or from zip archives in that folder, while a modal progress form is shown. The static ShowDialog
 * and NotShowDialog overloads create a new dialog and store the database path, kind, user and
 * source list in static fields. They then either show the form, whose Shown handler starts the
 * rebuild on a BackgroundWorker, or run the rebuild inline with the form hidden. All settings live
 * in static fields, so each call overwrites those left by the previous one.
 */
using GALTENIX;
using GALTENIX.Config;
using GALTENIX.DbClass.Connector;
using GALTENIX.SystemXml;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.Constant;
using Selveno.Talraro.Common.CustomControl;
using Ionic.Zip;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PelveTia
{
	public class ProgressDialog : ExForm, IDisposable
	{
		private string title { get; set; }
		private static int minimum { get; set; }
		private static int maximum { get; set; }
		/// <summary>
		/// Running count of merged sources across all blocks. It is shown in Label1 and passed as
		/// the progress value, and each constructor resets it to 0.
		/// </summary>
		private static int value { get; set; }
		private string message { get; set; }
		/// <summary>
		/// Requested kind. For kinds 2, 3 and 4 every kind from this value up to IndexKindMax-1 is
		/// in scope; for any other kind only that kind is. Kind 1 also builds item rows from plan
		/// files, and kinds other than 1 look up existing rows by GUID.
		/// </summary>
		private static int Kind { get; set; }
		private static string NowUser { get; set; }
		private static bool Admin { get; set; }

		/// <summary>
		/// Result handed back by every ShowDialog overload. It is set by the rebuild, either inline
		/// or on the worker thread.
		/// </summary>
		private static int recCount { get; set; }
		/// <summary>
		/// Set by the cancel button. The rebuild checks it only when it runs on the worker, at the
		/// start of each block and on every tenth merged source.
		/// </summary>
		public static bool Cancelled { get; set; }
		/// <summary>
		/// Most recently created dialog. RunWorkerCompleted closes this instance, which ends its
		/// modal ShowDialog.
		/// </summary>
		private static ProgressDialog newprogressBox;
		/// <summary>
		/// Recreated by each constructor. Each rebuild attaches its own DoWork handler before
		/// starting it.
		/// </summary>
		private static BackgroundWorker BackgroundWorker1;
		private static DBBase dbBase;
		private static string _DBPath;
		/// <summary>
		/// Optional list file with one GUID per line. When it exists, folders whose GUID is already
		/// in the table are read again, through the preference reader.
		/// </summary>
		private static FileInfo updateDat;
		/// <summary>
		/// Forces the preference reader and stops the skipping of GUIDs that are already imported,
		/// just as an existing updateDat does.
		/// </summary>
		private static bool forcedCheck;
		/// <summary>
		/// Source folders. When this is null or empty, or its first folder is missing, the Shown
		/// handler takes the zip path instead.
		/// </summary>
		private static DirectoryInfo[] arrGUID;
		/// <summary>
		/// Optional list file of folder names under the database folder. The child directories of
		/// each named folder join the source list.
		/// </summary>
		private static FileInfo extFolder;

		#region	成形
		/// <summary>
		/// Resets the progress counters and the cancel flag. In autoup mode the cancel button is
		/// hidden and the bar is widened by the button's width, so no cancel is offered.
		/// </summary>
		public ProgressDialog(bool autoup)
		{
			dbBase = new DBBase();
			BackgroundWorker1 = new BackgroundWorker();
			BackgroundWorker1.WorkerReportsProgress = true;
			BackgroundWorker1.WorkerSupportsCancellation = true;
			BackgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
			BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;

			InitializeComponent();

			minimum = 0;
			maximum = 100;
			value = 0;
			message = "";
			recCount = 0;
			Cancelled = false;
			if (autoup)
			{
				title = "建材データ更新中…";
				Button1.Visible = false;
				ProgressBar1.Width += Button1.Width;
			}
			else
			{
				title = "進行状況";
			}
			this.Text = title;

		}
		#endregion

		/// <summary>
		/// 進行状況ダイアログを表示させる
		/// </summary>
		/// <param name="dbpath">データベースパス</param>
		/// <param name="user">ユーザー名</param>
		/// <param name="kind">規格</param>
		public static int ShowDialog(string dbpath, string user, int kind, bool autoup)
		{
			// Shown dialog without an explicit owner. arrGUID, updateDat and forcedCheck are not
			// assigned here, so the values from any earlier call in the process still apply.
			newprogressBox = new ProgressDialog(autoup);
			newprogressBox.StartPosition = FormStartPosition.CenterParent;

			_DBPath = dbpath;
			Kind = kind;
			NowUser = user;
			newprogressBox.ShowDialog();
			return recCount;
		}
		public static int ShowDialog(string dbpath, string user, int kind)
		{
			return ShowDialog(dbpath, user, kind, false);
		}
		/// <summary>
		/// updateDat and extFolder are stored before GetDirectoriesEx runs because that method
		/// reads them to build the folder list. When neither list file applies, every subfolder of
		/// the database folder becomes a source.
		/// </summary>
		public static int ShowDialog(IWin32Window owner, string dbpath, string user, int kind, bool autoup, FileInfo updatedat = null, FileInfo extfolder = null)
		{
			updateDat = updatedat;
			extFolder = extfolder;
			var planfolder = new DirectoryInfo(Path.GetDirectoryName(dbpath));
			return ShowDialog(owner, dbpath, user, kind, autoup, GetDirectoriesEx(planfolder), false);
		}
		/// <summary>
		/// With a null owner the rebuild runs inline on the folder path, with no worker and no
		/// progress reporting, and the form is never shown. Otherwise the dialog is modal: Shown
		/// starts the worker, and this call returns only after completion closes the form.
		/// </summary>
		public static int ShowDialog(IWin32Window owner, string dbpath, string user, int kind, bool autoup, DirectoryInfo[] lstGUID, bool forced = false)
		{
			newprogressBox = new ProgressDialog(autoup);
			newprogressBox.StartPosition = FormStartPosition.CenterParent;

			_DBPath = dbpath;
			arrGUID = lstGUID;
			forcedCheck = forced;
			Kind = kind;
			NowUser = user;

			if (owner is ExForm)
			{
				// Copies the owner's DebugInfo when the owner is an ExForm. Any other owner leaves
				// it unset.
				newprogressBox.DebugInfo = (owner as ExForm).DebugInfo;
			}

			if (owner == null)
			{
				newprogressBox.Visible = false;
				RecoverFromXML(newprogressBox, false);
			}
			else
			{
				newprogressBox.ShowDialog(owner);
			}
			return recCount;
		}
		public static int ShowDialog(IWin32Window owner, string dbpath, string user, int kind)
		{
			return ShowDialog(owner, dbpath, user, kind, false, null, false);
		}
		/// <summary>
		/// Runs the folder rebuild inline without showing the form. The static arrGUID is used as
		/// is, and a null list is treated as empty.
		/// </summary>
		public static int NotShowDialog(string dbpath, string user, int kind)
		{
			newprogressBox = new ProgressDialog(false);
			newprogressBox.StartPosition = FormStartPosition.CenterParent;

			_DBPath = dbpath;
			Kind = kind;
			NowUser = user;

			newprogressBox.Visible = false;
			RecoverFromXML(newprogressBox, false);
			return recCount;
		}

		/// <summary>
		/// Picks the source type when the form first appears. The setup part of the rebuild runs
		/// here on the UI thread, and the merge loop runs on the worker because thread defaults to
		/// true.
		/// </summary>
		private void ProgressDialog2_Shown(object sender, EventArgs e)
		{
			if (arrGUID == null || arrGUID.Length == 0 || !arrGUID[0].Exists)
			{
				RecoverFromZIPXML(this);
			}
			else
			{
				RecoverFromXML(this);
			}
		}

		#region BGイベント
		/// <summary>
		/// Progress values are counts, not percentages: the rebuild sets the bar's Maximum to the
		/// number of sources. For example, with 350 sources and value 200, the bar stands at 200 of
		/// 350. InvalidOperationException from Invoke falls back to a direct update.
		/// </summary>
		private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			try
			{
				if (!Visible) return;
				this.Invoke((MethodInvoker)(() =>
				{
					if (this.ProgressBar1 != null)
					{
						this.ProgressBar1.Value = e.ProgressPercentage;
						this.Label1.Text = ProgressDialog.value + "件目を処理中...";
					}
				}));
			}
			catch (InvalidOperationException)
			{
				if (this.ProgressBar1 != null)
				{
					this.ProgressBar1.Value = e.ProgressPercentage;
					this.Label1.Text = ProgressDialog.value + "件目を処理中...";
				}
			}
		}

		/// <summary>
		/// xmlrecover rethrows its exceptions, so a failed rebuild arrives here as e.Error. Closing
		/// newprogressBox ends the modal ShowDialog, which then returns recCount.
		/// </summary>
		private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (!Visible) return;
				this.Invoke((MethodInvoker)(() =>
				{
					if (this.ProgressBar1 != null)
					{
						// A rebuild stopped by an error is reported before the dialog closes.
						if (e.Error != null)
						{
							MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						newprogressBox.Close();
					}
				}));
			}
			catch (InvalidOperationException)
			{
				if (this.ProgressBar1 != null)
				{
					newprogressBox.Close();
				}
			}
		}

		/// <summary>
		/// The rebuild loop reads Cancelled, not the worker's CancellationPending. Work already
		/// merged and flushed in earlier batches stays in the database.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			Cancelled = true;
			BackgroundWorker1.CancelAsync();
		}
		#endregion

		/// <summary>
		/// Snapshot of a folder row, keyed by VirtualPath in dicParent. It is a struct, so any
		/// change must be stored back into the dictionary to take effect.
		/// </summary>
		private struct SimpleCart
		{
			public int CartID;
			public int Sort;
			public int VisibleFlg;
			public string VirtualPath;
			public bool Update;
		}

		/// <summary>
		/// Pairs a source folder with its parsed system XML. The parallel read hands these to the
		/// sequential merge.
		/// </summary>
		internal struct StackSystem
		{
			public DirectoryInfo DirXML;
			public cSystem SystemXML;
			public StackSystem(DirectoryInfo dir, cSystem system)
			{
				DirXML = dir;
				SystemXML = system;
			}
		}

		/// <summary>
		/// XMLデータを読み込みを開始
		/// </summary>
		/// <param name="form">処理進行状況をUIに反映する場合はそのフォーム</param>
		/// <param name="thread">処理進行状況をUIに反映する場合はtrue</param>
		private static void RecoverFromXML(ProgressDialog form, bool thread = true)
		{
			var recovercount = 0;
			// The database path is set and tables and indexes are ensured before any data is read.
			dbBase.DBPath = _DBPath;
			dbBase.CreateTable();
			dbBase.AddIndex();
			// Both tables are loaded whole into memory. New rows are added to these tables and
			// written back in batches through the adapters' Update.
			using (var localdata = dbBase.wk_cartTableAdapter.GetData())
			using (var localitemdata = dbBase.wk_item_dlTableAdapter.GetData())
			{
				// topParent holds the root cart ID for each kind; -1 marks a kind that is out of
				// scope, and sources of that kind are dropped later. FillTop must return at least
				// one row for each kind in scope, because element [0] is read.
				var topParent = new int[GaltenixResources2.IndexKindMax];
				for (int jj = 0; jj < topParent.Length; jj++) topParent[jj] = -1;
				for (int kind = Kind; kind < GaltenixResources2.IndexKindMax; kind++)
				{
					dbBase.wk_cartTableAdapter.FillTop(dbBase.dataSet.wk_cart, 0, kind, -1);
					topParent[kind] = (int)dbBase.dataSet.wk_cart[0].CartID;
					if (Kind != 2 && Kind != 3 && Kind != 4) break;
				}
				// Next free IDs. They advance only when a row is actually added.
				var maxcartid = GetMaxCartID();
				var maxtid = GetMaxTID();
				var planfolder = new DirectoryInfo(Path.GetDirectoryName(_DBPath));
				var guids = arrGUID ?? new DirectoryInfo[0];
				// With no folder list, the bar's maximum is the number of zip files in the
				// database folder.
				if (guids.Length == 0)
				{
					maximum = planfolder.GetFiles(CommonFile.Zip.NameWild, SearchOption.TopDirectoryOnly).Length;
				}
				else
				{
					maximum = guids.Length;
				}
				form.ProgressBar1.Maximum = maximum;
				var localup = false;
				var localitemup = false;
				// GUIDs that are already in wk_cart. Folders with these GUIDs are skipped unless
				// updateDat or forcedCheck applies.
				var findguidrow = localdata.Where(data => !string.IsNullOrEmpty(data.GUID)).Select(data => data.GUID).ToList();
				// Maps the folder rows of one kind (ShareID 0, ItemType 0) by VirtualPath.
				// ToDictionary throws if two such rows share a VirtualPath.
				Func<int, Dictionary<string, SimpleCart>> MakeDicParent = (kind) =>
				{
					var stCarts = localdata.Where(row => row.ShareID == 0 && row.ItemType == 0 && row.Kind == kind)
											.Select(row => new { row.CartID, row.Sort, row.VisibleFlg, row.VirtualPath });
					if (stCarts.Count() == 0) return new Dictionary<string, SimpleCart>();
					return stCarts.ToDictionary(fr => fr.VirtualPath, fr => new SimpleCart() { CartID = (int)fr.CartID, Sort = (int)fr.Sort, VisibleFlg = (int)fr.VisibleFlg, VirtualPath = fr.VirtualPath ?? String.Empty, Update = false });
				};

				// Entries for kinds out of scope stay null. The final sort update checks for null
				// before it reads an entry.
				var dicParent = new Dictionary<string, SimpleCart>[GaltenixResources2.IndexKindMax];
				for (int kind = Kind; kind < GaltenixResources2.IndexKindMax; kind++)
				{
					dicParent[kind] = MakeDicParent(kind);
					if (Kind != 2 && Kind != 3 && Kind != 4) break;
				}

				var nowuser = NowUser;
				// Relative system XML paths for this kind. The first one that exists in a folder
				// is read; with no list, the default system XML path is used.
				var syslist = NodeSet.Instance.GetSystemFolderList(Kind);
				Func<int> xmlrecover = () =>
				{
					// Sources are handled in blocks of 200. With 450 sources, loopc=3 and
					// loopa=50, giving the blocks [0,200), [200,400) and [400,450). With 400
					// sources, the last block is [400,400) and is empty.
					var loopc = guids.Length / 200 + 1;    //200件づつ分割して処理する
					var loopa = guids.Length % 200;
					var consys = new ConcurrentStack<StackSystem>();
					for (int block = 0; block < loopc; block++)
					{
						var loop1 = 200 * block;
						var loop2 = block < loopc - 1 ? loop1 + 200 : loop1 + loopa;
						if (thread)
						{
							// Progress is reported at the start of each block, before the cancel
							// check.
							BackgroundWorker1.ReportProgress(value);
							if (Cancelled) break;
						}
						// The stack is cleared for each block, so each merge sees only the sources
						// read in its own block.
						consys.Clear();

						// The parallel body only reads shared data and pushes onto a
						// ConcurrentStack. All table changes are made afterwards in the sequential
						// merge.
						Parallel.For(loop1, loop2, (jj, loopstate) =>
						{
							string guid = guids[jj].Name;
							// Folders whose names do not parse as a GUID are skipped.
							if (guid.ToGuid() == Guid.Empty) return;
							if (findguidrow.Where(fr => fr.Equals(guid, StringComparison.CurrentCultureIgnoreCase)).Count() > 0 && updateDat == null && !forcedCheck) return;

							string systemxmlpath = string.Empty;
							if (syslist != null && syslist.Count > 0)
							{
								systemxmlpath = syslist.Select(fr => Path.Combine(guids[jj].FullName, fr)).Where(fr => File.Exists(fr)).FirstOrDefault();
							}
							else
							{
								systemxmlpath = Path.Combine(guids[jj].FullName, GALTENIXPath.SystemXML);
							}
							cSystem systemdb = null;
							bool preference = false;
							// && binds tighter than ||, so either forcedCheck alone or an
							// updateDat that exists selects the preference reader.
							if (forcedCheck || updateDat != null && updateDat.Exists)
							{
								systemdb = cSystemXml.ReadXMLSystemPreference(systemxmlpath, out preference);
							}
							else if (File.Exists(systemxmlpath))
							{
								systemdb = cSystemXml.ReadXML(systemxmlpath, false, true);
							}

							if (systemdb == null) return;
							if (topParent[systemdb.Kind] < 0) return;   //規格内に入っていない

							//もし GUIDが一致しない場合は、フォルダ優先とする。
							if (!guid.Equals(systemdb.GUID, StringComparison.CurrentCultureIgnoreCase))
							{
								// Only kind 1 is reconciled. The GUID takes the folder's name, the
								// text before the first backslash of FilePath is replaced, and the
								// XML file is rewritten. For example, with FilePath "OLD\s\f.xml"
								// and folder "NEW" the result is "NEW\s\f.xml". FilePath must
								// contain a backslash for the Substring call.
								if (systemdb.Kind != 1) return;	// 整合性が無いなら更新処理しない

								systemdb.GUID = guid;
								systemdb.FilePath = systemdb.FilePath.Replace(systemdb.FilePath.Substring(0, systemdb.FilePath.IndexOf('\\')), guid);
								cSystemXml.Update(systemxmlpath, systemdb);
							}

							consys.Push(new StackSystem(guids[jj], systemdb));
						});
						// Sorting by ReSort and then VirtualPath makes the order of ID assignment
						// independent of the parallel read order. Sources with lower sort values
						// create shared parent folders first.
						foreach (StackSystem bkn in consys.OrderBy(data => data.SystemXML.ReSort).ThenBy(data => data.SystemXML.VirtualPath))
						{
							value++;
							if (thread)
							{
								if (value % 10 == 0)
								{
									BackgroundWorker1.ReportProgress(value);
									if (Cancelled) break;
								}
							}
							if (bkn.SystemXML == null) continue;
							DateTime nowtime = DateTime.Now;
							string virtualpath = "";
							string[] arrvirtualpath = null;
							DataSet.wk_cartRow currentrow = null;
							// For kinds other than 1, an existing row with the same GUID supplies
							// the path to walk. Its intermediate folders are skipped, so the row
							// keeps its current position.
							if (Kind != 1)
								currentrow = localdata.Where(
									data => data.GUID != null && data.GUID.Equals(bkn.SystemXML.GUID, StringComparison.OrdinalIgnoreCase)
								).FirstOrDefault();
							if (currentrow != null)
							{
								arrvirtualpath = currentrow.VirtualPath.Split('\\', '/');
							}
							else
							{
								arrvirtualpath = bkn.SystemXML.VirtualPath.Split('\\', '/');
							}
							var parent = topParent[bkn.SystemXML.Kind];
							// Each segment extends virtualpath. An intermediate segment reuses a
							// known folder or creates a folder row, and the last segment becomes
							// the product row.
							for (int i = 0; i < arrvirtualpath.Length; i++)
							{
								virtualpath = Path.Combine(virtualpath, arrvirtualpath[i]);
								if (arrvirtualpath.Length - 1 > i)
								{
									if (currentrow != null)
									{
										continue;
									}
									if (dicParent[bkn.SystemXML.Kind].ContainsKey(virtualpath))
									{
										var dicCart = dicParent[bkn.SystemXML.Kind][virtualpath];
										parent = dicCart.CartID;
										// Each folder level gets a sort value counting back from
										// ReSort. With ReSort 10 and three segments, i=0 gives 8,
										// i=1 gives 9 and the product gets 10. MaxSort is kept
										// unchanged at every level.
										var xmlS = bkn.SystemXML.ReSort == SqlConst.MaxSort
											? bkn.SystemXML.ReSort
											: bkn.SystemXML.ReSort - arrvirtualpath.Length + i + 1;
										// A shared folder's Sort is only ever lowered, to the
										// smallest value any of its children implies. The change
										// is marked so it is written after the merge.
										if (xmlS < dicCart.Sort)
										{
											dicCart.Sort = xmlS;
											dicCart.Update = true;
											dicParent[bkn.SystemXML.Kind][virtualpath] = dicCart;
										}
										continue;
									}
								}
								//フォルダ情報
								var datarow = (DataSet.wk_cartRow)localdata.NewRow();
								datarow.ShareID = 0;
								datarow.CartID = maxcartid;
								datarow.UpdateTime = nowtime;
								datarow.Update_ID = nowuser;
								datarow.Kind = bkn.SystemXML.Kind;
								datarow.DisplayName = arrvirtualpath[i];
								datarow.VirtualPath = virtualpath;
								datarow.Parent = parent;
								datarow.Sort = bkn.SystemXML.ReSort == SqlConst.MaxSort
									? bkn.SystemXML.ReSort
									: bkn.SystemXML.ReSort - arrvirtualpath.Length + i + 1;

								//製品情報
								if (arrvirtualpath.Length - 1 == i)
								{
									// Visible must be numeric; Int64.Parse throws FormatException
									// otherwise.
									datarow.VisibleFlg = Int64.Parse(bkn.SystemXML.Visible);
									datarow.GUID = bkn.SystemXML.GUID;
									datarow.BaseGUID = bkn.SystemXML.BaseGUID;
									datarow.Version = bkn.SystemXML.Version.ToString();
									datarow.FilePath = bkn.SystemXML.GUID;
									datarow.ItemType = bkn.SystemXML.Kind + 105;
									FileInfo[] arrplan = null;
									// For kind 1, CheckName may give a different display name,
									// which renames the product and changes its path. Each
									// system.xml under the product's plan folder that matches a
									// known system element then becomes one item row.
									if (Kind == 1)
									{
										var getname = PelveTia.Data.WkCart.CheckName(localdata, Kind, virtualpath);
										if (datarow.DisplayName != getname)
										{
											var getpath = Path.Combine(Path.GetDirectoryName(virtualpath), getname);
											datarow.DisplayName = getname;
											datarow.VirtualPath = getpath;
										}
										//プランファイルのリスト化
										var plandir = new DirectoryInfo(Path.Combine(planfolder.FullName, bkn.SystemXML.GUID));
										arrplan = !plandir.Exists ? new FileInfo[0] : plandir.GetFiles("system.xml", SearchOption.AllDirectories)
													.OrderBy(fr => fr.DirectoryName)
													.ToArray();
										using (var wkCart = new cCnWkCart(datarow))
										{
											var systemxml = bkn.SystemXML;
											//プランファイルの処理
											foreach (var plan in arrplan)
											{
												string folder = GALTENIXPath.GetExtractSystemName(plan.Directory.Name);
												var sysparts = NodeSet.Instance.GetSystemElement(Kind, folder);
												if (sysparts == null) continue;

												string filepath = Path.Combine(bkn.SystemXML.GUID, plan.Directory.Name, sysparts.DefaultFile);
												systemxml = cSystemXml.ReadXML(plan.FullName);
												var finddir = Path.Combine(planfolder.FullName, systemxml.FilePath);
												var itemrow = (DataSet.wk_item_dlRow)localitemdata.NewRow();
												itemrow.ShareID = 1;
												itemrow.TID = maxtid;
												itemrow.Version = systemxml.Version.ToString();

												// When the directory of the XML's FilePath does not
												// exist under the plan folder, the path is rebuilt
												// from GUID, plan folder and default file, and the
												// row is flagged with UpdateFlg 1.
												if (!Directory.Exists(Path.GetDirectoryName(finddir)))
												{
													itemrow.FilePath = filepath;
													itemrow.UpdateFlg = 1;
												}
												else
												{
													itemrow.FilePath = systemxml.FilePath;
												}
												itemrow.DisplayName = systemxml.DisplayName;
												// Names longer than 60 characters become "!" plus
												// the first 59 characters. A 75-character name
												// therefore ends up exactly 60 characters long.
												if (itemrow.DisplayName.Length > 60)
												{
													itemrow.DisplayName = "!" + itemrow.DisplayName.Substring(0, 59);
												}
												SetItemRowCartPlan(itemrow, wkCart.CartPlan);
												if (systemxml.VirtualPath != itemrow.VirtualPath) itemrow.UpdateFlg = 1;
												localitemdata.Addwk_item_dlRow(itemrow);
												localitemup = true;
												maxtid++;
											}
										}
									}
									else
									{
										// An existing product is updated in place. datarow borrows
										// its CartID so that the cart plan and the item row attach
										// to the existing product; datarow itself is dropped
										// further down.
										if (currentrow != null)
										{
											//既存XMLを更新する場合
											currentrow.UpdateTime = datarow.UpdateTime;
											currentrow.Update_ID = datarow.Update_ID;
											currentrow.Version = datarow.Version;
											datarow.CartID = currentrow.CartID;
										}
										using (var wkCart = new cCnWkCart(datarow))
										{
											// Fills a wk_item_dl row from the merged source. TID
											// is assigned only to a new row, and maxtid is
											// advanced by the caller.
											Action<bool, DataSet.wk_item_dlRow> SetItemRow = (isnew, row) =>
											{
												row.ShareID = 1;
												if (isnew)
												{
													row.TID = maxtid;
												}
												row.Version = bkn.SystemXML.Version.ToString();
												// A source folder directly inside the plan folder
												// uses FilePath as is. Otherwise the path is built
												// relative to the plan folder. With plan folder P, a
												// source in P\ext\G and FilePath "G\s\f.xml", the
												// result is "\ext\G" + "\s\f.xml", and dropping the
												// first character gives "ext\G\s\f.xml".
												if (bkn.DirXML.Parent.FullName.Equals(planfolder.FullName, StringComparison.OrdinalIgnoreCase))
												{
													row.FilePath = bkn.SystemXML.FilePath;
												}
												else
												{
													row.FilePath = bkn.DirXML.FullName.Replace(planfolder.FullName, String.Empty) +
																	bkn.SystemXML.FilePath.Replace(bkn.SystemXML.GUID, String.Empty);
													row.FilePath = row.FilePath.Substring(1, row.FilePath.Length - 1);
												}
												// Only the fifth comma-separated Ext1 field is
												// checked. Ext1 with fewer than five fields is kept.
												// When it matches a listed value, the field is
												// cleared and Update_ID changes, as the comments
												// below describe.
												if (isnew)
												{
													// from v4.80.0.58978
													// 以下はDATASTATION_XMLで取り込んだ時の値「1708091427」を空文字に置換するための処理
													// Ext1は「,」区切りの項目を持つ想定
													if (bkn.SystemXML.Ext1.IsNullOrEmpty())
													{
														// A null or empty Ext1 is copied without inspection.
														row.Ext1 = bkn.SystemXML.Ext1;
													}
													else
													{
														var cols = bkn.SystemXML.Ext1.Split(',');

														if (cols.Length > 4 && cols[4].Equals("1708091427"))
														{
															// updateユーザーを変更することで、リポジトリ適用した際に行追加されるようにする
															cols[4] = string.Empty;
															row.Ext1 = string.Join(",", cols);
															row.Update_ID = "DATASTATION_XML_DL";      // 明らかに製品側取り込みであることが分かるよう、updateユーザーを変更しておく
														}
														else
														{
															row.Ext1 = bkn.SystemXML.Ext1;
														}
													}
												}
												else
												{
													// Ext1は「,」区切りの項目を持つ想定
													var cols = (row.Ext1 ?? string.Empty).Split(',');

													// For an existing item row, its own Ext1 is
													// inspected rather than the XML's, a second listed
													// value also matches, and the XML's Ext1 is not
													// copied onto the row. A null Ext1 splits into a
													// single field and is left alone.
													if (cols.Length > 4 && (cols[4].Equals("1708091427") || cols[4].Equals("1708091428")))
													{
														// updateユーザーを変更することで、リポジトリ適用した際に行追加されるようにする
														cols[4] = string.Empty;
														row.Ext1 = string.Join(",", cols);
														row.Update_ID = "DATASTATION_XML";      // 明らかに製品側取り込みであることが分かるよう、updateユーザーを変更しておく
													}
												}
												row.Ext2 = bkn.SystemXML.Ext2;
												row.Ext3 = bkn.SystemXML.Ext3;
												SetItemRowCartPlan(row, wkCart.CartPlan);
												// Truncation comes after SetItemRowCartPlan because
												// that call can overwrite DisplayName.
												if (row.DisplayName.Length > 60)
												{
													row.DisplayName = "!" + row.DisplayName.Substring(0, 59);
												}
											};
											// Each product cart has one item row, found by Parent
											// = the cart's CartID. A new row is added only when
											// none exists.
											var findrow = localitemdata.Where(data => data.Parent == wkCart.CartPlan.CartID).FirstOrDefault();
											if (findrow == null)
											{
												var newrow = (DataSet.wk_item_dlRow)localitemdata.NewRow();
												SetItemRow(true, newrow);
												localitemdata.Addwk_item_dlRow(newrow);
												maxtid++;
											}
											else
											{
												SetItemRow(false, findrow);
											}
											localitemup = true;
										}
										if (currentrow != null)
										{
											// The existing product row was already changed in
											// place, so the scratch row is not added and no
											// duplicate appears.
											datarow = null;
										}
									}
								}
								else
								{
									// The new folder becomes the parent of the next segment and is
									// registered in dicParent, so later sources in this run reuse
									// it instead of creating it again.
									parent = maxcartid;
									dicParent[bkn.SystemXML.Kind].Add(virtualpath, new SimpleCart() { CartID = maxcartid, Sort = (int)datarow.Sort, VisibleFlg = (int)datarow.VisibleFlg, VirtualPath = virtualpath, Update = false });
								}
								// Only rows that are actually added advance maxcartid, which keeps
								// IDs consecutive.
								if (datarow != null)
								{
									if (datarow.DisplayName.Length > 60)
									{
										datarow.DisplayName = "!" + datarow.DisplayName.Substring(0, 59);
									}
									localdata.Addwk_cartRow(datarow);
									maxcartid++;
								}
								localup = true;
								// recovercount counts merged sources and is checked once per
								// segment. A flush therefore happens at every segment of source 0,
								// of source 200, of source 400 and so on. For example, a first
								// source with three segments writes three times, and sources 1 to
								// 199 write nothing.
								if (recovercount % 200 == 0)
								{
									if (localup)
									{
										dbBase.wk_cartTableAdapter.DbPath = _DBPath;
										dbBase.wk_cartTableAdapter.Update(localdata);
									}
									if (localitemup)
									{
										dbBase.wk_item_dlTableAdapter.DbPath = _DBPath;
										dbBase.wk_item_dlTableAdapter.Update(localitemdata);
									}
									localup = false;
									localitemup = false;
								}
							}
							// Sources skipped by continue or stopped by break are not counted.
							// This total becomes recCount.
							recovercount++;
						}
					}
					// Final flush for the rows added since the last batch.
					if (localup)
					{
						dbBase.wk_cartTableAdapter.DbPath = _DBPath;
						dbBase.wk_cartTableAdapter.Update(localdata);
					}
					if (localitemup)
					{
						dbBase.wk_item_dlTableAdapter.DbPath = _DBPath;
						dbBase.wk_item_dlTableAdapter.Update(localitemdata);
					}
					try
					{
						// After all rows are saved, the folders whose Sort was lowered are written
						// individually with their new Sort and their VisibleFlg.
						for (int kind = Kind; kind < GaltenixResources2.IndexKindMax; kind++)
						{
							if (dicParent[kind] != null)
							{
								foreach (var drpar in dicParent[kind])
								{
									if (drpar.Value.Update)
									{
										dbBase.wk_cartTableAdapter.UpSortNoVisibleFlg(drpar.Value.Sort, drpar.Value.VisibleFlg, 0, drpar.Value.CartID);
									}
								}
							}
						}
					}
					catch (Exception)
					{
						// The rethrow passes the error on unchanged: to RunWorkerCompleted as
						// e.Error, or to the caller in inline mode.
						throw;
					}
					return recovercount;
				};
				// With thread set, this method returns as soon as the worker starts, and recCount
				// is set when the worker finishes. Inline, recCount is set before the method
				// returns.
				if (thread)
				{
					BackgroundWorker1.DoWork += (a, b) =>
					{
						recCount = xmlrecover();
					};
					BackgroundWorker1.RunWorkerAsync();
				}
				else
				{
					recCount = xmlrecover();
				}
			}
		}

		/// <summary>
		/// Zip-based counterpart of RecoverFromXML, with the same setup, blocking, merge and
		/// flushing. Sources are zip archives instead of folders. Already-imported GUIDs are not
		/// skipped, and no GUID reconciliation is done.
		/// </summary>
		private static void RecoverFromZIPXML(ProgressDialog form, bool thread = true)
		{
			var recovercount = 0;
			dbBase.DBPath = _DBPath;
			dbBase.CreateTable();
			dbBase.AddIndex();
			using (var localdata = dbBase.wk_cartTableAdapter.GetData())
			using (var localitemdata = dbBase.wk_item_dlTableAdapter.GetData())
			{
				var topParent = new int[GaltenixResources2.IndexKindMax];
				for (int jj = 0; jj < topParent.Length; jj++) topParent[jj] = -1;
				for (int kind = Kind; kind < GaltenixResources2.IndexKindMax; kind++)
				{
					dbBase.wk_cartTableAdapter.FillTop(dbBase.dataSet.wk_cart, 0, kind, -1);
					topParent[kind] = (int)dbBase.dataSet.wk_cart[0].CartID;
					if (Kind != 2 && Kind != 3 && Kind != 4) break;
				}
				var maxcartid = GetMaxCartID();
				var maxtid = GetMaxTID();
				var planfolder = new DirectoryInfo(Path.GetDirectoryName(_DBPath));
				FileInfo[] zips = null;
				if (arrGUID != null)
				{
					// Each listed folder path with the zip extension added names an archive.
					// Without a list, every matching zip in the database folder is used.
					zips = arrGUID.Select(a => new FileInfo(CommonFile.Zip.AddExtention(a.FullName))).ToArray();
				}
				else
				{
					zips = planfolder.GetFiles(CommonFile.Zip.NameWild, SearchOption.TopDirectoryOnly);
				}

				maximum = zips.Length;
				form.ProgressBar1.Maximum = maximum;
				var localup = false;
				var localitemup = false;
				var findguidrow = localdata.Where(data => !string.IsNullOrEmpty(data.GUID)).Select(data => data.GUID).ToList();
				Func<int, Dictionary<string, SimpleCart>> MakeDicParent = (kind) =>
				{
					var stCarts = localdata.Where(row => row.ShareID == 0 && row.ItemType == 0 && row.Kind == kind)
											.Select(row => new { row.CartID, row.Sort, row.VisibleFlg, row.VirtualPath });
					if (stCarts.Count() == 0) return new Dictionary<string, SimpleCart>();
					return stCarts.ToDictionary(fr => fr.VirtualPath, fr => new SimpleCart() { CartID = (int)fr.CartID, Sort = (int)fr.Sort, VisibleFlg = (int)fr.VisibleFlg, VirtualPath = fr.VirtualPath ?? String.Empty, Update = false });
				};

				var dicParent = new Dictionary<string, SimpleCart>[GaltenixResources2.IndexKindMax];
				for (int kind = Kind; kind < GaltenixResources2.IndexKindMax; kind++)
				{
					dicParent[kind] = MakeDicParent(kind);
					if (Kind != 2 && Kind != 3 && Kind != 4) break;
				}

				// Opens the archive with the application encoding. It returns null when no
				// qualifying entry exists, and such archives are skipped.
				Func<string, cSystem> readZip = (a) =>
				{
					cSystem XML = null;
					var ro = new ReadOptions();
					ro.Encoding = ExResources.UseEncoding;
					using (var zip = ZipFile.Read(a, ro))
					{
						// Only system.xml, usersystem.xml and syslayout.xml in a "_sys_galtenix"
						// folder count. Sorting names in descending order means that in one folder
						// usersystem.xml is taken first, then system.xml, then syslayout.xml.
						var ents = zip.Where(ent => ent.IsDirectory == false
							  && Path.GetFileName(Path.GetDirectoryName(ent.FileName)).Equals("_sys_galtenix", StringComparison.OrdinalIgnoreCase)
							  && (Path.GetFileName(ent.FileName).Equals("system.xml", StringComparison.OrdinalIgnoreCase) ||
								  Path.GetFileName(ent.FileName).Equals("usersystem.xml", StringComparison.OrdinalIgnoreCase) ||
								  Path.GetFileName(ent.FileName).Equals("syslayout.xml", StringComparison.OrdinalIgnoreCase))
						).OrderByDescending(ent => ent.FileName);
						var count = ents.Count();
						var first = ents.FirstOrDefault();
						if (first == null) return null;
						using (var systemxml = first.OpenReader())
						{
							// Only the first qualifying entry is parsed, after it passes through
							// XmlCheck.
							XML = Selveno.Talraro.Common.XML.XML<cSystem>.XMLReaderSt(cSystemXml.XmlCheck(systemxml));
						}
					}
					return XML;
				};

				var nowuser = NowUser;
				var syslist = NodeSet.Instance.GetSystemFolderList(Kind);
				Func<int> xmlrecover = () =>
				{
					var loopc = zips.Length / 200 + 1;    //200件づつ分割して処理する
					var loopa = zips.Length % 200;
					var consys = new ConcurrentStack<StackSystem>();
					for (int block = 0; block < loopc; block++)
					{
						var loop1 = 200 * block;
						var loop2 = block < loopc - 1 ? loop1 + 200 : loop1 + loopa;
						if (thread)
						{
							BackgroundWorker1.ReportProgress(value);
							if (Cancelled) break;
						}
						consys.Clear();

						Parallel.For(loop1, loop2, (jj, loopstate) =>
						{
							var systemdb = readZip(zips[jj].FullName);
							if (systemdb == null) return;
							// Archives whose XML GUID does not parse, or whose kind is out of
							// scope, are dropped.
							if (systemdb.GUID.ToGuid() == Guid.Empty) return;
							if (topParent[systemdb.Kind] < 0) return;   //規格内に入っていない

							// The folder paired with each archive is planfolder\GUID. Its parent
							// is the plan folder, so SetItemRow takes FilePath from the XML
							// unchanged.
							consys.Push(new StackSystem(new DirectoryInfo(Path.Combine(planfolder.FullName, systemdb.GUID)), systemdb));
						});
						// Same deterministic merge order as the folder path.
						foreach (StackSystem bkn in consys.OrderBy(data => data.SystemXML.ReSort).ThenBy(data => data.SystemXML.VirtualPath))
						{
							value++;
							if (thread)
							{
								if (value % 10 == 0)
								{
									BackgroundWorker1.ReportProgress(value);
									if (Cancelled) break;
								}
							}
							if (bkn.SystemXML == null) continue;
							DateTime nowtime = DateTime.Now;
							string virtualpath = "";
							string[] arrvirtualpath = null;
							DataSet.wk_cartRow currentrow = null;
							if (Kind != 1)
								currentrow = localdata.Where(
									data => data.GUID != null && data.GUID.Equals(bkn.SystemXML.GUID, StringComparison.OrdinalIgnoreCase)
								).FirstOrDefault();
							if (currentrow != null)
							{
								arrvirtualpath = currentrow.VirtualPath.Split('\\', '/');
							}
							else
							{
								arrvirtualpath = bkn.SystemXML.VirtualPath.Split('\\', '/');
							}
							var parent = topParent[bkn.SystemXML.Kind];
							for (int i = 0; i < arrvirtualpath.Length; i++)
							{
								virtualpath = Path.Combine(virtualpath, arrvirtualpath[i]);
								if (arrvirtualpath.Length - 1 > i)
								{
									if (currentrow != null)
									{
										continue;
									}
									if (dicParent[bkn.SystemXML.Kind].ContainsKey(virtualpath))
									{
										var dicCart = dicParent[bkn.SystemXML.Kind][virtualpath];
										parent = dicCart.CartID;
										var xmlS = bkn.SystemXML.ReSort == SqlConst.MaxSort
											? bkn.SystemXML.ReSort
											: bkn.SystemXML.ReSort - arrvirtualpath.Length + i + 1;
										if (xmlS < dicCart.Sort)
										{
											dicCart.Sort = xmlS;
											dicCart.Update = true;
											dicParent[bkn.SystemXML.Kind][virtualpath] = dicCart;
										}
										continue;
									}
								}
								//フォルダ情報
								var datarow = (DataSet.wk_cartRow)localdata.NewRow();
								datarow.ShareID = 0;
								datarow.CartID = maxcartid;
								datarow.UpdateTime = nowtime;
								datarow.Update_ID = nowuser;
								datarow.Kind = bkn.SystemXML.Kind;
								datarow.DisplayName = arrvirtualpath[i];
								datarow.VirtualPath = virtualpath;
								datarow.Parent = parent;
								datarow.Sort = bkn.SystemXML.ReSort == SqlConst.MaxSort
									? bkn.SystemXML.ReSort
									: bkn.SystemXML.ReSort - arrvirtualpath.Length + i + 1;

								//製品情報
								if (arrvirtualpath.Length - 1 == i)
								{
									datarow.VisibleFlg = Int64.Parse(bkn.SystemXML.Visible);
									datarow.GUID = bkn.SystemXML.GUID;
									datarow.BaseGUID = bkn.SystemXML.BaseGUID;
									datarow.Version = bkn.SystemXML.Version.ToString();
									datarow.FilePath = bkn.SystemXML.GUID;
									datarow.ItemType = bkn.SystemXML.Kind + 105;
									FileInfo[] arrplan = null;
									if (Kind == 1)
									{
										var getname = PelveTia.Data.WkCart.CheckName(localdata, Kind, virtualpath);
										if (datarow.DisplayName != getname)
										{
											var getpath = Path.Combine(Path.GetDirectoryName(virtualpath), getname);
											datarow.DisplayName = getname;
											datarow.VirtualPath = getpath;
										}
										//プランファイルのリスト化
										var plandir = new DirectoryInfo(Path.Combine(planfolder.FullName, bkn.SystemXML.GUID));
										arrplan = !plandir.Exists ? new FileInfo[0] : plandir.GetFiles("system.xml", SearchOption.AllDirectories)
													.OrderBy(fr => fr.DirectoryName)
													.ToArray();
										using (var wkCart = new cCnWkCart(datarow))
										{
											var systemxml = bkn.SystemXML;
											//プランファイルの処理
											foreach (var plan in arrplan)
											{
												string folder = GALTENIXPath.GetExtractSystemName(plan.Directory.Name);
												var sysparts = NodeSet.Instance.GetSystemElement(Kind, folder);
												if (sysparts == null) continue;

												string filepath = Path.Combine(bkn.SystemXML.GUID, plan.Directory.Name, sysparts.DefaultFile);
												systemxml = cSystemXml.ReadXML(plan.FullName);
												var finddir = Path.Combine(planfolder.FullName, systemxml.FilePath);
												var itemrow = (DataSet.wk_item_dlRow)localitemdata.NewRow();
												itemrow.ShareID = 1;
												itemrow.TID = maxtid;
												itemrow.Version = systemxml.Version.ToString();

												if (!Directory.Exists(Path.GetDirectoryName(finddir)))
												{
													itemrow.FilePath = filepath;
													itemrow.UpdateFlg = 1;
												}
												else
												{
													itemrow.FilePath = systemxml.FilePath;
												}
												itemrow.DisplayName = systemxml.DisplayName;
												if (itemrow.DisplayName.Length > 60)
												{
													itemrow.DisplayName = "!" + itemrow.DisplayName.Substring(0, 59);
												}
												SetItemRowCartPlan(itemrow, wkCart.CartPlan);
												if (systemxml.VirtualPath != itemrow.VirtualPath) itemrow.UpdateFlg = 1;
												localitemdata.Addwk_item_dlRow(itemrow);
												localitemup = true;
												maxtid++;
											}
										}
									}
									else
									{
										if (currentrow != null)
										{
											//既存XMLを更新する場合
											currentrow.UpdateTime = datarow.UpdateTime;
											currentrow.Update_ID = datarow.Update_ID;
											currentrow.Version = datarow.Version;
											datarow.CartID = currentrow.CartID;
										}
										using (var wkCart = new cCnWkCart(datarow))
										{
											Action<bool, DataSet.wk_item_dlRow> SetItemRow = (isnew, row) =>
											{
												row.ShareID = 1;
												if (isnew)
												{
													row.TID = maxtid;
												}
												row.Version = bkn.SystemXML.Version.ToString();
												if (bkn.DirXML.Parent.FullName.Equals(planfolder.FullName, StringComparison.OrdinalIgnoreCase))
												{
													row.FilePath = bkn.SystemXML.FilePath;
												}
												else
												{
													row.FilePath = bkn.DirXML.FullName.Replace(planfolder.FullName, String.Empty) +
																	bkn.SystemXML.FilePath.Replace(bkn.SystemXML.GUID, String.Empty);
													row.FilePath = row.FilePath.Substring(1, row.FilePath.Length - 1);
												}
												// On this path Ext1 is always copied from the XML,
												// with no field inspection.
												row.Ext1 = bkn.SystemXML.Ext1;
												row.Ext2 = bkn.SystemXML.Ext2;
												row.Ext3 = bkn.SystemXML.Ext3;
												SetItemRowCartPlan(row, wkCart.CartPlan);
												if (row.DisplayName.Length > 60)
												{
													row.DisplayName = "!" + row.DisplayName.Substring(0, 59);
												}
											};
											var findrow = (from item in localitemdata
														   where item.Parent == wkCart.CartPlan.CartID
														   select item).FirstOrDefault();
											if (findrow == null)
											{
												var newrow = (DataSet.wk_item_dlRow)localitemdata.NewRow();
												SetItemRow(true, newrow);
												localitemdata.Addwk_item_dlRow(newrow);
												maxtid++;
											}
											else
											{
												SetItemRow(false, findrow);
											}
											localitemup = true;
										}
										if (currentrow != null)
										{
											datarow = null;
										}
									}
								}
								else
								{
									parent = maxcartid;
									dicParent[bkn.SystemXML.Kind].Add(virtualpath, new SimpleCart() { CartID = maxcartid, Sort = (int)datarow.Sort, VisibleFlg = (int)datarow.VisibleFlg, VirtualPath = virtualpath, Update = false });
								}
								if (datarow != null)
								{
									if (datarow.DisplayName.Length > 60)
									{
										datarow.DisplayName = "!" + datarow.DisplayName.Substring(0, 59);
									}
									localdata.Addwk_cartRow(datarow);
									maxcartid++;
								}
								localup = true;
								// Same batching as the folder path: a flush on every segment of
								// sources 0, 200, 400 and so on.
								if (recovercount % 200 == 0)
								{
									if (localup)
									{
										dbBase.wk_cartTableAdapter.DbPath = _DBPath;
										dbBase.wk_cartTableAdapter.Update(localdata);
									}
									if (localitemup)
									{
										dbBase.wk_item_dlTableAdapter.DbPath = _DBPath;
										dbBase.wk_item_dlTableAdapter.Update(localitemdata);
									}
									localup = false;
									localitemup = false;
								}
							}
							recovercount++;
						}
					}
					if (localup)
					{
						dbBase.wk_cartTableAdapter.DbPath = _DBPath;
						dbBase.wk_cartTableAdapter.Update(localdata);
					}
					if (localitemup)
					{
						dbBase.wk_item_dlTableAdapter.DbPath = _DBPath;
						dbBase.wk_item_dlTableAdapter.Update(localitemdata);
					}
					try
					{
						for (int kind = Kind; kind < GaltenixResources2.IndexKindMax; kind++)
						{
							if (dicParent[kind] != null)
							{
								foreach (var drpar in dicParent[kind])
								{
									if (drpar.Value.Update)
									{
										dbBase.wk_cartTableAdapter.UpSortNoVisibleFlg(drpar.Value.Sort, drpar.Value.VisibleFlg, 0, drpar.Value.CartID);
									}
								}
							}
						}
					}
					catch (Exception)
					{
						throw;
					}
					return recovercount;
				};
				if (thread)
				{
					BackgroundWorker1.DoWork += (a, b) =>
					{
						recCount = xmlrecover();
					};
					BackgroundWorker1.RunWorkerAsync();
				}
				else
				{
					recCount = xmlrecover();
				}
			}
		}
		/// <summary>
		/// Next free folder CartID, the scalar maximum plus one. For example, a maximum of 57 gives
		/// 58.
		/// </summary>
		private static int GetMaxCartID()
		{
			dbBase.wk_cartTableAdapter.DbPath = _DBPath;
			return Int32.Parse(dbBase.wk_cartTableAdapter.ScMaxCartID(0).ToString()) + 1;
		}
		/// <summary>
		/// Next free item TID. A null scalar makes ToString throw NullReferenceException, which is
		/// read as an empty table, so numbering starts at 1.
		/// </summary>
		private static int GetMaxTID()
		{
			dbBase.wk_item_dlTableAdapter.DbPath = _DBPath;
			try
			{
				return Int32.Parse(dbBase.wk_item_dlTableAdapter.ScMaxTID(1).ToString()) + 1;
			}
			catch (NullReferenceException)
			{
				return 1;
			}
		}
		/// <summary>
		/// Copies cart-plan values into any row by column name. Parent is set to the cart plan's
		/// CartID, which links an item row to its product. For kind 1 DisplayName is left
		/// unchanged, so the name taken from the plan XML stays.
		/// </summary>
		internal static void SetItemRowCartPlan(System.Data.DataRow datarow, cCnWkCart.cCartPlan cartplan)
		{
			datarow["UpdateTime"] = cartplan.UpdateTime;
			datarow["Update_ID"] = cartplan.Update_ID;
			datarow["Kind"] = cartplan.Kind;
			datarow["Parent"] = cartplan.CartID;
			datarow["Sort"] = cartplan.Sort;
			datarow["GUID"] = cartplan.GUID;
			datarow["BaseGUID"] = cartplan.BaseGUID;
			if (cartplan.Kind != 1)
			{
				datarow["DisplayName"] = cartplan.DisplayName;
			}
			datarow["VirtualPath"] = cartplan.VirtualPath;
			datarow["ItemType"] = cartplan.ItemType;
		}

		/// <summary>
		/// GUIDディレクトリを読み込む。
		/// </summary>
		/// <param name="dir"></param>
		/// <returns></returns>
		private static cSystem ReadGUID(DataSet.wk_cartDataTable localdata, int[] topParent, DirectoryInfo dir)
		{
			// Returns the parsed XML for one GUID folder, or null in these cases: the name is not
			// a GUID, the GUID is already in localdata (ordinal, ignoring case), the XML is
			// missing, its kind is out of scope, or the GUIDs differ for a kind other than 1. The
			// comparison is made on upper-cased text.
			string guid = dir.Name.ToUpper();

			///<remarks>GUIDではないフォルダは処理しない</remarks>
			if (dir.Name.ToGuid() == Guid.Empty) return null;
			///<remarks>追加・取込（上位） で同じGUIDが存在していた時はBeginCheckIDX_Alct_WK_UPDAT_CART_Duplicates</remarks>
			var dirdata = localdata.Where(data => data.GUID.Equals(dir.Name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
			if (dirdata != null) return null;

			var systemxml = Path.Combine(dir.FullName, GALTENIXPath.SystemXML);
			cSystem systemdb = cSystemXml.ReadXML(systemxml, false, true);

			if (systemdb == null) return null;
			if (topParent[systemdb.Kind] < 0) return null;   //規格内に入っていない

			//もし GUIDが一致しない場合は、フォルダ優先とする。
			if (!guid.Equals(systemdb.GUID.ToUpper()))
			{
				if (systemdb.Kind != 1) return null;	// 整合性が無いなら更新処理しない

				systemdb.GUID = guid;
				systemdb.FilePath = systemdb.FilePath.Replace(systemdb.FilePath.Substring(0, systemdb.FilePath.IndexOf('\\')), guid);
				cSystemXml.Update(systemxml, systemdb);
			}
			return systemdb;
		}
		private static DirectoryInfo[] GetDirectoriesEx(DirectoryInfo planfolder)
		{
			string GUID;
			List<DirectoryInfo> dirlist = new List<DirectoryInfo>();
			// Lines that parse as a GUID become planfolder\GUID, whether or not that folder
			// exists.
			if (updateDat != null && updateDat.Exists)
			{
				using (System.IO.StreamReader sr = new System.IO.StreamReader(updateDat.FullName, ExResources.UseEncoding))
				{
					while ((GUID = sr.ReadLine()) != null)
					{
						if (GUID == "" || GUID.ToGuid() == Guid.Empty) continue;
						dirlist.Add(new DirectoryInfo(Path.Combine(planfolder.FullName, GUID)));
					}
				}
			}
			if (extFolder != null && extFolder.Exists)
			{
				using (StreamReader sr = new StreamReader(extFolder.FullName, ExResources.UseEncoding))
				{
					while ((GUID = sr.ReadLine()) != null)
					{
						if (GUID == "") continue;
						var findfolder = new DirectoryInfo(Path.Combine(planfolder.FullName, GUID));
						// Each non-empty line names a folder under the plan folder, and all its
						// child directories except .svn are added. GetDirectories throws if the
						// named folder does not exist.
						var lst = findfolder.GetDirectories().Where(a => !a.Name.Equals(".svn", StringComparison.OrdinalIgnoreCase)).ToArray();
						dirlist.AddRange(lst);
					}
				}
			}
			// When neither list file contributes a folder, every subfolder of the plan folder is
			// used.
			if (dirlist.Count == 0)
			{
				return planfolder.GetDirectories();
			}
			else
			{
				return dirlist.ToArray();
			}
		}

		#region IDisposable Support
		/// <summary>
		/// Disposes the designer container and then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows フォーム デザイナーで生成されたコード
		/// <summary>
		/// Designer layout. It wires the Shown handler that starts the rebuild and sets ControlBox
		/// to false, so the form has no close box.
		/// </summary>
		private void InitializeComponent()
		{
			this.Button1 = new System.Windows.Forms.Button();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Button1
			// 
			this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Button1.Location = new System.Drawing.Point(387, 72);
			this.Button1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(125, 34);
			this.Button1.TabIndex = 5;
			this.Button1.Text = "キャンセル";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// ProgressBar1
			// 
			this.ProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ProgressBar1.Location = new System.Drawing.Point(13, 72);
			this.ProgressBar1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(360, 34);
			this.ProgressBar1.TabIndex = 4;
			// 
			// Label1
			// 
			this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Label1.Location = new System.Drawing.Point(27, 12);
			this.Label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(480, 60);
			this.Label1.TabIndex = 3;
			// 
			// ProgressDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(533, 128);
			this.ControlBox = false;
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "ProgressDialog";
			this.Shown += new System.EventHandler(this.ProgressDialog2_Shown);
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.ProgressBar ProgressBar1;
		private System.Windows.Forms.Label Label1;
		#endregion
	}
}
