/*
 * Runs a modal progress dialog that migrates favorites from a component folder into a favorites
 * store. It copies each plan file, with its data file and a JPEG thumbnail, into a new GUID-keyed
 * folder and writes a system XML for it. Everything lives in static members, so only one migration
 * runs at a time. Call order: ShowDialog builds the form (whose constructor resets the counters
 * and replaces dbBase), then sets the folders and DBPath, then shows it. The Shown event starts
 * Migration, which runs on BackgroundWorker1. ShowDialog returns recCount once the completion
 * handler closes the form.
 */
using Selveno;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.Constant;
using Selveno.Talraro.Common.CustomControl;
using Selveno.Talraro.Common.ExImage;
using Selveno.Talraro.Common.WinAPI;
using PelveTia.DataSetTableAdapters;
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PelveTia
{
	public class FavoMigrationDialog : ExForm, IDisposable
	{
		/// <summary>
		/// The single running dialog; Migration and the completion handler reach its controls
		/// through this field.
		/// </summary>
		private static FavoMigrationDialog form = null;
		private static BackgroundWorker BackgroundWorker1;

		/// <summary>
		/// Recreated by every constructor call, so DBPath must be set after construction, as both
		/// ShowDialog overloads do.
		/// </summary>
		private static DBBase dbBase;

		private string title { get; set; }
		private static int minimum { get; set; }
		private static int maximum { get; set; }
		private static int value { get; set; }
		private string message { get; set; }

		private static string NowUser { get; set; }
		private static bool Admin { get; set; }

		/// <summary>
		/// Count of plans that passed the virtual-path check, including those whose files were
		/// missing.
		/// </summary>
		private static int recCount { get; set; }
		/// <summary>
		/// Checked once per plan in the worker loop; setting it stops the loop before the next
		/// file, not midway through one.
		/// </summary>
		public static bool Cancelled { get; set; }

		private static DirectoryInfo DirComponent { get; set; }
		private static DirectoryInfo DirFavorite { get; set; }

		public FavoMigrationDialog(bool autoup)
		{
			dbBase = new DBBase();
			BackgroundWorker1 = new BackgroundWorker();
			BackgroundWorker1.WorkerReportsProgress = true;
			BackgroundWorker1.WorkerSupportsCancellation = true;
			BackgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.BackgroundWorker1_ProgressChanged);
			BackgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
			this.InitializeComponent();
			// Default folders; the path-based ShowDialog overload replaces both, while the
			// FileInfo overload keeps them.
			DirComponent = new DirectoryInfo(Selveno.Talraro.Common.GALTENIX.SystemStruct.GetFullPath(SystemStruct.EN.component));
			DirFavorite = GALTENIX.GALTENIXPath.MasterFavorites;
			minimum = 0;
			maximum = 100;
			value = 0;
			this.message = "";
			recCount = 0;
			Cancelled = false;
			// In auto mode the cancel button is hidden and the progress bar widens into its space,
			// for example 216 + 75 = 291 pixels.
			if (autoup)
			{
				this.title = "お気に入り移行中…";
				this.Button1.Visible = false;
				this.ProgressBar1.Width += this.Button1.Width;
			}
			else
			{
				this.title = "進行状況";
			}
			this.Text = this.title;
		}

		public static int ShowDialog(string component, string favorite, string user)
		{
			// If either folder is null or missing, no dialog is shown and recCount is returned as
			// it stands.
			if (component != null && favorite != null && Directory.Exists(component) && Directory.Exists(favorite))
			{
				form = new FavoMigrationDialog(true);
				DirComponent = new DirectoryInfo(component);
				DirFavorite = new DirectoryInfo(favorite);
				form.StartPosition = FormStartPosition.CenterParent;
				dbBase.DBPath = Path.Combine(favorite, GALTENIX.GaltenixResources2.FILE_FavoritesDB);
				NowUser = user;
				form.ShowDialog();
			}
			return recCount;
		}

		public static int ShowDialog(FileInfo db, string user)
		{
			form = new FavoMigrationDialog(true);
			form.StartPosition = FormStartPosition.CenterParent;
			dbBase.DBPath = db.FullName;
			NowUser = user;
			form.ShowDialog();
			return recCount;
		}

		private void FavoMigrationDialog_Shown(object sender, EventArgs e)
		{
			this.Migration();
		}

		private void Migration()
		{
			dbBase.CreateTable();
			dbBase.AddIndex();
			using (DataSet.wk_cartDataTable table_cart = dbBase.wk_cartTableAdapter.GetData())
			{
				using (DataSet.wk_item_dlDataTable wk_item_dlDataTable = dbBase.wk_item_dlTableAdapter.GetData())
				{
					int topCartID = PelveTia.Data.WkCart.GetTopCartID(table_cart, (int)SystemStruct.SMC.DirFavor);
					int maxCartID = PelveTia.Data.WkCart.GetMaxCartID(table_cart);
					int maxTID = PelveTia.Data.WkItem.GetMaxTID(wk_item_dlDataTable);
					// All matching files under the component folder, at any depth, give the
					// progress bar its maximum.
					FileInfo[] files = DirComponent.GetFiles(CommonFile.Ini.NameWild, SearchOption.AllDirectories);
					maximum = files.Length;
					form.ProgressBar1.Maximum = maximum;
					Action doMigra = delegate ()
					{
						foreach (FileInfo plan in files)
						{
							if (Cancelled)
							{
								break;
							}
							Action countProgress = delegate ()
							{
								value++;
								recCount = value;
								BackgroundWorker1.ReportProgress(value);
							};
							// Title becomes the display name and the last segment of the virtual
							// path.
							string Title = plan.NameWithoutExtension();
							// Plans directly in the component folder have no relative subfolder,
							// so they are skipped and not counted.
							if (plan.Directory.FullName.Length != DirComponent.FullName.Length)
							{
								// Example: component C:\comp and plan C:\comp\A\B\x.ini give
								// Directory C:\comp\A\B, the substring A\B, and vpath A\B\x when
								// Title is x.
								string vpath = Path.Combine(plan.Directory.FullName.Substring(DirComponent.FullName.Length + 1), Title);
								// A plan is migrated only if no favorite cart row already has this
								// virtual path, so reruns skip items already moved.
								if (PelveTia.Data.WkCart.EqualsVPathDir(table_cart, (int)SystemStruct.SMC.DirFavor, vpath).ToArray().Length == 0)
								{
									Guid tempguid = PelveTia.Data.WkCart.CheckGUID(table_cart, Guid.NewGuid());
									GALTENIX.PathStruct work = new GALTENIX.PathStruct(DirFavorite, tempguid, plan.Name, null);
									// Reads the TYPE key of the header section, which names the
									// data file's extension, with empty as the default.
									string dataFileType = IniFile.GetString("header", "TYPE", "", plan.FullName);
									FileInfo dataFile = new FileInfo(Path.Combine(plan.DirectoryName, plan.AddExtention(dataFileType)));
									FileInfo bitmapFile = new FileInfo(Path.Combine(plan.DirectoryName, plan.AddExtention("@.bmp")));
									// The @.bmp bitmap is preferred; the plain .bmp is tried only
									// when the plan and data file exist but @.bmp does not.
									if (plan.Exists && dataFile.Exists && !bitmapFile.Exists)
									{
										bitmapFile = new FileInfo(Path.Combine(plan.DirectoryName, plan.AddExtention(".bmp")));
									}
									if (plan.Exists && dataFile.Exists && bitmapFile.Exists)
									{
										work.SystemGaltenix.Create();
										plan.CopyTo(work.PlanFile.FullName, true);
										// Copied without overwrite, into a folder made just before
										// under a new GUID.
										dataFile.CopyTo(Path.Combine(work.SystemGaltenix.FullName, dataFile.Name));
										Trans.ConverTo(bitmapFile.FullName, work.ThumbnailFile.FullName, ImageFormat.Jpeg);
										GALTENIX.SystemXml.cSystem s = new GALTENIX.SystemXml.cSystem();
										s.Update_ID = NowUser;
										s.UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
										s.Parent = 0;
										s.Sort = 0;
										s.Version = 0;
										s.Kind = (int)SystemStruct.SMC.DirFavor;
										s.ItemType = 110;
										s.DisplayName = Title;
										s.VirtualPath = vpath;
										s.GUID = tempguid.ToStringU();
										s.BaseGUID = s.GUID;
										s.FilePath = work.PlanFilePath;
										GALTENIX.SystemXml.cSystemXml.CreateXML(work.SystemXML.FullName, s, true);
									}
									// Runs even when files were missing, so value and recCount
									// count checked plans, not written items.
									countProgress();
								}
							}
						}
					};
					// The loop runs off the UI thread; an exception thrown here reaches the
					// completion handler as e.Error.
					BackgroundWorker1.DoWork += delegate (object sender, DoWorkEventArgs e)
					{
						doMigra();
					};
					BackgroundWorker1.RunWorkerAsync();
				}
			}
		}

		#region component

		private IContainer components = null;

		private Button Button1;

		private ProgressBar ProgressBar1;

		private Label Label1;

		#endregion

		/// <summary>
		/// Sets the flag read by the loop and also requests worker cancellation.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			Cancelled = true;
			BackgroundWorker1.CancelAsync();
		}

		/// <summary>
		/// The reported value is the running count, not a percent, and matches the bar's Maximum of
		/// files.Length.
		/// </summary>
		private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			try
			{
				// Once the form is hidden or closed, progress updates are dropped.
				if (!this.Visible) return;
				Invoke(new MethodInvoker(() =>
				{
					if (ProgressBar1 != null)
					{
						ProgressBar1.Value = e.ProgressPercentage;
						Label1.Text = value.ToString() + "件目をデータ移行中...";
					}
				}));
			}
			catch (InvalidOperationException)
			{
				// If Invoke fails with InvalidOperationException, the controls are updated
				// directly instead.
				if (ProgressBar1 != null)
				{
					ProgressBar1.Value = e.ProgressPercentage;
					Label1.Text = value.ToString() + "件目をデータ移行中...";
				}
			}
		}
		/// <summary>
		/// Closes the dialog when the loop ends by finishing, cancel or error; this lets ShowDialog
		/// return.
		/// </summary>
		private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (!this.Visible) return;
				Invoke(new MethodInvoker(() =>
				{
					if (ProgressBar1 != null)
					{
						// A migration stopped by an error is reported before the dialog closes.
						if (e.Error != null)
						{
							MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						form.Close();
					}
				}));
			}
			catch (InvalidOperationException)
			{
				if (ProgressBar1 != null)
				{
					form.Close();
				}
			}
		}

		// ========================================================= //
		// Visual Studio Windows Form デザイナ サポート用メソッド                //
		// このメソッドの内容をコード エディタで変更しないでください。             //
		// ========================================================= //
		// << Visual Studio Windows Form デザイナ サポート用メソッド >>
		// Form のオブジェクトを破棄するのに、Dispose は常に上書きされます
		protected override void Dispose(bool disposing)
		{
			if (disposing) if (this.components != null) this.components.Dispose();
			base.Dispose(disposing);
		}// << Visual Studio Windows Form デザイナ サポート用メソッド >>
		/// <summary>
		/// Builds the label, progress bar and cancel button, and hooks Shown, which starts the
		/// migration.
		/// </summary>
		private void InitializeComponent()
		{
			this.Button1 = new Button();
			this.ProgressBar1 = new ProgressBar();
			this.Label1 = new Label();
			this.SuspendLayout();
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(232, 48);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 5;
			this.Button1.Text = "キャンセル";
			this.Button1.Click += new EventHandler(this.Button1_Click);
			// 
			// ProgressBar1
			// 
			this.ProgressBar1.Location = new System.Drawing.Point(8, 48);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(216, 23);
			this.ProgressBar1.TabIndex = 4;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(16, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(288, 40);
			this.Label1.TabIndex = 3;
			// 
			// FavoMakeDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 85);
			this.ControlBox = false;
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FavoMakeDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "FavoMakeDialog";
			this.Shown += new System.EventHandler(this.FavoMigrationDialog_Shown);
			this.ResumeLayout(false);

		}// ここまで変更しないように既存のコードをたたみ込む 

	}
}
