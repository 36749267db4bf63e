/*
 * Keeps a saved list of product update files in step with the web download lists, then fetches and
 * unpacks those files. WebDataUpdateAsync loads the saved Settings from XML and pulls the version
 * 0 list and the version 1–2 lists. It reads datastation_List.csv from the version 0 downloads to
 * add or relabel entries by name, marks saved entries whose web record changed, drops entries no
 * longer published and writes the Settings back. The download methods save chosen entries under
 * Temp.dstation into Downloads or DownloadsCSV, and IsExtract reads Downloads to take a .db file
 * out of each zip and extract the rest into a GUID folder. VER0List and VER12List act as caches
 * that are filled only while empty.
 */
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.Constant;
using Selveno.Talraro.Common.XML;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Selveno.Talraro.WWW.KenzaiVerService.MainClass;
using System.Windows;
using static Selveno.Talraro.Common.GALTENIX.SystemStruct;
using Ionic.Zip;
using Selveno.Talraro.Common.GALTENIX;

namespace Selveno.Talraro.WWW.DBAccess
{
	/// <summary>
	/// Datastation一覧のWeb情報※DL→展開→コピー
	/// </summary>
	public class ProductFile : ExDebug
	{
		/// <summary>
		/// 参照バージョン
		/// </summary>
		public const int limitVersion = 2;
		/// <summary>
		/// キーワード：datastationプロダクト（ver.0;自由なzip）
		/// </summary>
		public const string WebKeyWord = "DATASTATION_VER" ;

		/// <summary>
		/// datastation_Listのファイル名
		/// </summary>
		public const string DATASTATIONCSV = "datastation_List.csv";
		#region 更新ファイルの取得
		/// <summary>
		/// 更新ファイル一覧
		/// </summary>
		public Settings DataList;
		/// <summary>
		/// Web更新リスト（ver.1～ver.2）
		/// </summary>
		public List<EntryFile> VER12List;
		/// <summary>
		/// 更新対象リスト
		/// </summary>
		public List<EntryFile> DiffDataList;
		/// <summary>
		/// Web更新リスト
		/// </summary>
		public List<EntryFile> VER0List;
		/// <summary>
		/// 「プロダクトDB」中のGUIDリスト
		/// </summary>
		public List<string> ZipGuid;

		/// <summary>
		/// Builds VER12List from the web lists for keywords "DATASTATION_VER1" up to
		/// "DATASTATION_VER" + limitVersion, and returns whether any entry was found.
		/// </summary>
		public bool GetVER12()
		{
			this.SetDebug("Web:VER12の更新ファイルリストを取得", OutMode.File);

			VER12List = VER12List ?? new List<EntryFile>();
			// A list that is already filled is reused as is, so the web is queried at most once
			// per instance unless the list is cleared.
			if( VER12List.Count == 0)
			{
				Files.Download d = new Files.Download(DebugInfo);

				int ii;
				for (ii= 1; ii <= limitVersion; ii++)
				{
					this.SetDebug("Web:キーワード" + WebKeyWord + ii.ToString(), OutMode.File);
					string[][] arr = d.GetDownList(WebKeyWord + ii.ToString());

					// ToList runs the query at once, so each EntryFile gets the current value of
					// ii as its version. Entries are sorted by date within one version and
					// appended version after version.
					List<EntryFile> lists = arr?
							.Select((string[] a)=> new EntryFile(ii,a))
							.OrderBy(a => a.ENTRY_DATETIME)
							.ToList();

					// A null result from GetDownList for one keyword skips only that version.
					if ( lists == null)				continue;
					VER12List.AddRange(lists);
				 }
			}

			this.SetDebug($"Web:VER12の取得リスト数{VER12List.Count}", OutMode.File);

			return VER12List.Count > 0;//0でエラー
		}
		/// <summary>
		/// Same caching as GetVER12, for the single keyword "DATASTATION_VER0".
		/// </summary>
		public bool GetVER0()
		{
			this.SetDebug("Web:VER0の更新ファイルリストを取得", OutMode.File);

			VER0List = VER0List ?? new List<EntryFile>();
			if( VER0List.Count == 0)
		    {
				Files.Download d = new Files.Download(DebugInfo);

				this.SetDebug("Web:キーワード" + WebKeyWord + 0.ToString(), OutMode.File);
				string[][] arr = d.GetDownList(WebKeyWord + 0.ToString());

				List<EntryFile> lists = arr?
						.Select((string[] a) => new EntryFile(0, a))
						.OrderBy(a => a.ENTRY_DATETIME)
						.ToList();

				if (lists != null)
					VER0List.AddRange(lists);
		    }

			this.SetDebug($"Web:VER0の取得リスト数{VER0List.Count}" , OutMode.File);

			return VER0List.Count > 0 ;//0でエラー
		}
		/// <summary>
		/// 差分「プロダクト更新ファイル」をダウンロードするものです
		/// </summary>
		public async Task<bool> GetDownLoadVER12()
		{
			string path = string.Empty;

			this.SetDebug("☆DownLoadStart☆", OutMode.File);

			List<Task> tasks = new List<Task>();
			// Each task is awaited before the next starts, so files download one at a time, in
			// DiffDataList order.
			for (int ii = 0; ii < DiffDataList.Count; ii++)
			{
				var res = Task.Run(() =>
				{
					// path is shared by all iterations; the file name goes through
					// GaltenixFile.Zip.ReplaceExtention before joining.
					path = Path.Combine(Temp.dstation, GaltenixFile.Zip.ReplaceExtention(DiffDataList[ii].NAME));
					if (!IsInsideFolder(Temp.dstation, path))
					{
						this.SetDebug("DownLoad対象外：" + path, OutMode.File);
						return false;
					}

					this.SetDebug("DownLoad：" + path, OutMode.File);
					Files.Download.StreamDownloadEx(DiffDataList[ii].ID, DiffDataList[ii].SIZE, 0, "PF", path, string.Empty);

					// IsExtract later reads Downloads to know which zips to unpack and under which
					// version.
					Downloads.Add(new DownloadFile() { DownloadEntry = DiffDataList[ii], Path = path });
					return true;
				});
				await res;
				tasks.Add(res);
			}

			// Every task has already been awaited here, so the combined task is complete when this
			// line is reached.
			Task stat = Task.WhenAll(tasks);
			return stat.IsCompleted;
		}
		/// <summary>
		/// Same download loop over a caller-given list, with progress shown on the window's
		/// controls.
		/// </summary>
		public async Task<bool> GetDownLoadVER12(List<EntryFile> files,IWin32Window win32Window,ProgressBar bar = null,Label label = null )
		{
			string path = string.Empty;

			this.SetDebug("☆DownLoadStart☆", OutMode.File);

			List<Task> tasks = new List<Task>();
			// Invoke runs the update on the UI thread; win32Window must be a Control or the cast
			// throws.
			if ( label != null)
			{
				((Control)win32Window).Invoke( new MethodInvoker(delegate {
					label.Text = "ファイルをダウンロード中";
				}));
			}


			for (int ii = 0; ii < files.Count; ii++)
			{
				var res = Task.Run(() =>
				{
					path = Path.Combine(Temp.dstation, GaltenixFile.Zip.ReplaceExtention(files[ii].NAME));
					if (!IsInsideFolder(Temp.dstation, path))
					{
						this.SetDebug("DownLoad対象外：" + path, OutMode.File);
						return false;
					}
					this.SetDebug("DownLoad：" + path, OutMode.File);
					Files.Download.StreamDownloadEx(files[ii].ID, files[ii].SIZE, 0, "PF", path, string.Empty);

					Downloads.Add(new DownloadFile() { DownloadEntry = files[ii], Path = path });
					if (bar != null)
					{
						((Control)win32Window).Invoke(new MethodInvoker(delegate {
							// The bar is advanced once per saved file, after the file is recorded.
							bar.Value++;
						}));
					}
					return true;

				});
				await res;
				tasks.Add(res);
			}

			Task stat = Task.WhenAll(tasks);
			return stat.IsCompleted;
		}
		/// <summary>
		/// Web更新リスト：Web更新リストに存在して、設計UI更新リストに存在しないもの。VER0は、リスト単体でのダウンロードを行う。
		/// </summary>
		public async Task<bool> GetDownLoadVER0()
		{
			string path = string.Empty;

			this.SetDebug("☆List DownLoadStart☆", OutMode.File);

			//ダウンロード差分抽出（設計UIの標準建材で使用している内容と比べて、差分を抽出）
			System.Collections.Generic.IEnumerable<EntryFile> files = VER0List.Except(DataList.ListFiles);; //差集合

			// The set difference is evaluated lazily, when the foreach below enumerates it.
			List<Task> tasks = new List<Task>();
			foreach (EntryFile file in files)
			{
				var res = Task.Run(() =>
				{
					// Unlike the version 1–2 downloads, the web name is used unchanged as the file
					// name.
					path = Path.Combine(Temp.dstation, file.NAME);
					if (!IsInsideFolder(Temp.dstation, path))
					{
						this.SetDebug("DownLoad対象外：" + path, OutMode.File);
						return false;
					}
					this.SetDebug("DownLoad：" + path, OutMode.File);

					Files.Download.StreamDownloadEx(file.ID, file.SIZE, 0, "PF", path, string.Empty);

					// WebDataUpdateAsync searches DownloadsCSV for datastation_List.csv.
					DownloadsCSV.Add(new DownloadFile() { DownloadEntry = file, Path = path });
					return true;
				});
				await res;
				tasks.Add(res);
			}

			Task stat = Task.WhenAll(tasks);
			return stat.IsCompleted;
		}
		public List<DownloadFile> Downloads = new List<DownloadFile>();
		public List<DownloadFile> DownloadsCSV = new List<DownloadFile>();
		/// <summary>
		/// 展開と「プロダクトDB」の更新、Guid個数を確認し、「プロダクトファイル」をDownstation直下のGUIDを展開する。
		/// </summary>
		/// <returns></returns>
		public async Task<bool> IsExtract()
		{
			ReadOptions readopt = new ReadOptions() { Encoding = ExResources.UseEncoding };
			// Indexed by DataVersion, so the versions handled here are 0, 1 and 2.
			var arrGUID = new List< DirectoryInfo >[3];
			string dirguid = string.Empty;
			// Version 2 entries extract into the GuidV2 folder and all other versions into the
			// GUID folder.
			Func<int,string> fnc_getGUIDPath = (version) =>
			{
				switch (version)
				{
					case 2:
						return SystemStruct.GetFullPath(SystemStruct.EN.GuidV2);
					default:
						return SystemStruct.GetFullPath(SystemStruct.EN.GUID);
				}
			};

			List<Task<List<string>>> tasks = new List<Task<List<string>>>();
			for (int ii = 0; ii < Downloads.Count; ii++)
			{
				var res = Task.Run(() =>
				{
					List<string> lstziptb = null;

					// dirguid is shared by the tasks; each task sets it before it uses it.
					dirguid = fnc_getGUIDPath(Downloads[ii].DownloadEntry.DataVersion);

					arrGUID[Downloads[ii].DownloadEntry.DataVersion]  = arrGUID[Downloads[ii].DownloadEntry.DataVersion] ?? new List<DirectoryInfo>();

					using (var zf = ZipFile.Read(Downloads[ii].Path, readopt))
					{
						zf.Password = string.Empty;
						// Only the first entry whose name contains ".db" is taken.
						var val = (from entry in zf.Entries
								   where entry.FileName.Contains(".db")
								   select entry).FirstOrDefault();
						// The database is saved next to the zip under the zip's name, for example
						// Temp\abc.zip gives Temp\abc.db.
						var restempdb = Path.Combine(Path.GetDirectoryName(Downloads[ii].Path), Path.GetFileNameWithoutExtension(Downloads[ii].Path) + ".db");
						if (val != null)
						{
							// The entry is renamed, extracted, removed and the zip is saved again,
							// so the GUID listing and extraction below no longer see the database.
							val.FileName = Path.GetFileName(restempdb);
							//保存先フォルダ指定して、ファイルを展開する。
							val.Extract(Path.GetDirectoryName(restempdb), ExtractExistingFileAction.OverwriteSilently);
							zf.RemoveEntry(val);
							zf.Save();
							//　　'.GUID';file'の中にある　'.GUID'のフォルダを区別　する。
							lstziptb = (from entry in zf
										where !entry.IsDirectory
										select entry.FileName.Split('/')[0]).ToList();
							foreach (ZipEntry entry in zf.Entries)
							{
								// Entries whose resolved path would fall outside the GUID folder
								// are logged and skipped.
								if (IsInsideFolder(dirguid, entry.FileName))
								{
									entry.Extract(dirguid, ExtractExistingFileAction.OverwriteSilently);
								}
								else
								{
									this.SetDebug($"DATASTATION-ZIP展開対象外：{entry.FileName}", OutMode.File);
								}
							}

							// The count takes the first path segment of each file entry without
							// removing duplicates, so "g1/a" and "g1/b" count as 2.
							this.SetDebug($"DATASTATION-ZIPのGUID個数：{ lstziptb.Count.ToString()}", OutMode.File);
							this.SetDebug($"DATASTATION-ZIPのGUIDを展開", OutMode.File);

						}
						else
						{
							this.SetDebug($"DATASTATION-DB取得できません：×", OutMode.File);
						}
					}//zip
					// Null when the zip held no .db entry.
					return lstziptb;
				});
				await res;
				tasks.Add(res);
			}

			Task stat = Task.WhenAll(tasks);
			return stat.IsCompleted;
		}
		#endregion

		/// <summary>
		/// WebからVer0のファイルをダウンロードし、Ver12の更新対象を確認します
		/// </summary>
		///
		/// <returns>
		/// 更新対象があるもののみtrueを返します
		/// </returns>
		public async Task<bool> WebDataUpdateAsync(bool retry)
		{
			// The saved Settings are reloaded on every call.
			LoadXML();
			// When IsUpdate is false, the web is not consulted and only DoDownload is recomputed
			// from the saved entries.
			if ( DataList.IsUpdate())
			{
				if ( GetVER0())
				{
					// Nothing is downloaded when this is not a retry and no web version 0 entry is
					// missing from the saved ListFiles.
					bool chkVer0 = DataList != null && !retry && VER0List.Except(DataList.ListFiles).Count() == 0;
					if (!chkVer0)
					{
						await GetDownLoadVER0();
						// Only a downloaded file named datastation_List.csv, compared
						// case-insensitively, is parsed.
						for (int ii = 0; ii < DownloadsCSV.Count; ii++)
						{
							if (DATASTATIONCSV.Equals(Path.GetFileName(DownloadsCSV[ii].Path), StringComparison.OrdinalIgnoreCase))
							{
								CSV_DATASTATION_Reader(DownloadsCSV[ii].Path);
							}
						}

						// Replaced after parsing, so the next call compares against this list.
						DataList.ListFiles = VER0List;//リスト更新
					}
				}
				if (GetVER12())
				{
					//差集合
					bool chkdl = DataList != null && !retry && VER12List.Except(DataList.EntryFiles).Count() == 0;
					if (!chkdl)
					{
						IEnumerable<EntryFile> files = VER12List.Except(DataList.EntryFiles);
						foreach ( EntryFile file in files )
						{
							// Web entries are matched to saved ones by name, case-insensitively.
							// Names not already in the saved list are skipped, so new names enter
							// only through the CSV or the first load.
							EntryFile entry = DataList.EntryFiles.Where(a => a.NAME.Equals(file.NAME, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
							if ( entry == null)
							{
								continue;
							}
							entry.ID = file.ID;
							entry.SIZE = file.SIZE;
							entry.DataVersion = file.DataVersion;
							// An entry marked None stays None, and only Latest is lowered to
							// Update.
							if (entry.Acquisition == FileAcquisition.Latest)
							{
								entry.Acquisition = FileAcquisition.Update;
							}
							entry.ENTRY_DATETIME = file.ENTRY_DATETIME;

						}
					}
				}
				// Saved entries that no longer appear in the web list are dropped, when that list
				// could be obtained. The saved list then holds only names that are currently published.
				List<EntryFile> entries = VER12List.Count > 0 ? DataList.EntryFiles.Except(VER12List).ToList() : new List<EntryFile>();
				for (int ii = 0; ii < entries.Count; ii++)
				{
					DataList.EntryFiles.Remove( entries[ii] );
				}

				// CheckDate is set after the update steps run.
				DataList.CheckDate = DateTime.Now;

				SaveXML();
			}

			// Any entry not marked Latest means there is something to download.
			DoDownload = DataList.EntryFiles.Where(a=> a.Acquisition != FileAcquisition.Latest).Count() > 0;

			return DoDownload;
		}

		/// <summary>
		/// Reads the Settings from path. If that yields null, a new Settings is seeded from the
		/// Temp.DATASTATION list, with every entry marked Latest.
		/// </summary>
		public void LoadXML(string path)
		{
			SetDebug("WebList読込：" + path, OutMode.File);
			DataList = XML<Settings>.XMLReaderSt(path);
			if ( DataList == null)//初回登録
			{
				DataList = new Settings();
				// If this list is also missing, the new Settings keeps its default EntryFiles.
				var lst = XML<List<EntryFile>>.XMLReaderSt(Temp.DATASTATION);
				if ( lst == null)
				{

				}
				else
				{
					lst.ForEach(a => a.Acquisition = FileAcquisition.Latest);
					DataList.EntryFiles = lst;
				}
			}
		}
		public void LoadXML()
		{
			LoadXML(Temp.DATASTATION2);
		}
		/// <summary>
		/// Writes DataList as XML to path; LoadXML reads the same default file back.
		/// </summary>
		public void SaveXML(string path)
		{
			SetDebug("WebList保存：" + path, OutMode.File);
			XML<Settings>.XMLWriteSt(path, DataList);
		}
		public void SaveXML()
		{
			SaveXML(Temp.DATASTATION2);
		}
		/// <summary>
		/// ダウンロードが必要な更新ファイルの有無
		/// </summary>
		public bool DoDownload = false;
		/// <summary>
		/// 指定パスが基準フォルダ配下にあるかを確認する
		/// </summary>
		private static bool IsInsideFolder(string baseDir, string path)
		{
			// An empty or null base means the current directory. The trailing separator stops
			// "C:\t2\x" from matching base "C:\t".
			string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				root += Path.DirectorySeparatorChar;
			}
			// A rooted path replaces the base in Combine. For base C:\t, "a.zip" gives C:\t\a.zip
			// and passes, while "..\x" gives C:\x and fails.
			string full = Path.GetFullPath(Path.Combine(baseDir ?? string.Empty, path));
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}
		/// <summary>
		/// datastation_List.csvを読み込む
		/// </summary>
		/// <param name="file"></param>
		private void CSV_DATASTATION_Reader(string file)
		{
			using ( StreamReader sr = new StreamReader(file,ExResources.UseEncoding))
			{
				//ヘッダー部分
				int cnt = 0;
				while ( !sr.EndOfStream)
				{
					string[] values;
					string line = sr.ReadLine();
					// The first line is a header and is skipped.
					if ( cnt == 0)
					{
						cnt++;
						continue;
					}
					// A plain comma split with no quote handling; lines with fewer than three
					// fields are ignored.
					values = line.Split(new char[] { ',' });
					if (values.Length < 3)
						continue;

					// An existing entry with the same name, case-insensitively, is updated in
					// place, and otherwise a new entry is added with its default state.
					EntryFile entry = DataList.EntryFiles.Where(a => a.NAME.Equals(values[1],StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
					if ( entry == null)
					{
						entry = new EntryFile() { No = values[0].ToInt(), NAME = values[1]
							, Description = values[2] };
						DataList.EntryFiles.Add(entry);
					}
					else
					{
						entry.No = values[0].ToInt();
						entry.Description = values[2];
					}

				}

			}
		}

	}
	/// <summary>
	/// 更新ファイルの取得状態
	/// </summary>
	public enum FileAcquisition
	{
		/// <summary>
		/// Latest means no download is needed. WebDataUpdateAsync lowers Latest to Update when the
		/// web record changes, and DoDownload counts every state other than Latest.
		/// </summary>
		[Selveno.Talraro.Common.ExAttribute.LabelAttribute("未取得")]
		None = 0,
		[Selveno.Talraro.Common.ExAttribute.LabelAttribute("更新")]
		Update,
		[Selveno.Talraro.Common.ExAttribute.LabelAttribute("最新")]
		Latest
	}
}
