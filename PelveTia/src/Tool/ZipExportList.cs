/*
 * Shows the files of a selected tree node's systems as a checkable list and exports the checked
 * systems to one zip archive. The main constructor takes the caller's image lists, the node and a
 * DBBase, then builds four list columns with a matching sorter. On OK, btnOk_Click asks for an
 * output folder and gives each checked system folder a new system ID. It writes each system's
 * settings through cSystemXml.SetXML, then archives the target folder and every checked folder. It
 * renames entries to the new GUID and IDs, rewrites one settings XML per system, saves under a
 * temporary extension and moves the file to its final zip name. Callers must set target, and each
 * list item's Tag must hold a FileInfo, before OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALTENIX;
using Selveno.Talraro.Common;
using System.Xml.Serialization;
using Selveno.Talraro.Common.Constant;
using Selveno.Talraro.Common.CustomControl;
using System.IO;
using GALTENIX.SystemXml;
using Ionic.Zip;
using Ionic.Zlib;
using static GALTENIX.BaseControl.BaseListView;
using System.Linq;
using static GALTENIX.BaseControl.BaseTreeView;
using PelveTia.Data;
using Selveno.Talraro.Common.XML;

namespace PelveTia.Tool
{
    /// <summary>
    /// システム毎選択圧縮画面
    /// </summary>
    public class ZipExportList : ExForm
    {
        protected static ZipExportList MyForm;

        /// <summary>
        /// Gives btnOk_Click the wk_item_dl table adapter and DBPath. Only the four-argument
        /// constructor sets it.
        /// </summary>
        DBBase dbBase;

        /// <summary>
        /// 対象フォルダ情報
        /// </summary>
        public DirectoryInfo target { get; set; }

        /// <summary>
        /// Node whose GUID is replaced in entry names and file contents, and whose DisplayName
        /// names the archive.
        /// </summary>
        private BaseTreeNode selNode { get; set; }

        /// <summary>
        /// 比較
        /// </summary>
        private BaseIComparer lvItemSorter;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkBox;
        private GALTENIX.BaseControl.BaseButton btnCancel;
        private GALTENIX.BaseControl.BaseButton btnOk;
        private GALTENIX.BaseControl.BaseLabel baseLabel2;
        private GALTENIX.BaseControl.BaseLabel baseLabel1;
        public GALTENIX.BaseControl.BaseListView listView;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;

        /// <summary>
        /// カラム定義
        /// </summary>
        private static class Colum
        {
            /// <summary> 名前 </summary>
            public const int NAME = 0;
            /// <summary> 更新日 </summary>
            public const int UPDATE_TIME = 2;
            /// <summary> 並び順 </summary>
            public const int SORT = 3;
            /// <summary> 共有先ID </summary>
            public const int SHARE_ID = 10;
            /// <summary> 別カートID </summary>
            public const int CART_ID = 11;
            /// <summary> 種別 </summary>
            public const int KIND = 12;
            /// <summary> 表示フラフ </summary>
            public const int VISIBLE_FLG = 13;
            /// <summary> 初期表示 </summary>
            public const int FIRST_VISIBLE_FLG = 14;
            /// <summary> ソート値 </summary>
            public const int SORT_VALUE = 15;
            /// <summary> アイテムタイプ </summary>
            public const int ItemType = 16;
        }

        /// <summary>
        /// Leaves the list without columns or sorter and leaves dbBase unset, so only the other
        /// constructor prepares the form for export.
        /// </summary>
        public ZipExportList():base()
        {
            InitializeComponent();
        }

        public ZipExportList(System.Windows.Forms.ImageList small, System.Windows.Forms.ImageList big, BaseTreeNode node,DBBase dB)
            : base()
        {
            InitializeComponent();
            // The caller's image lists replace the designer ones before InitializeListView assigns
            // them to the list.
            imageList1 = small;
            imageList2 = big;
            this.selNode = node;
            InitializeListView();
            // Set after the list is built, since InitializeListView does not use the database.
            this.dbBase = dB;
        }
        
        /// <summary>
        /// Adds four columns with indexes 0 to 3 (name, kind, update date, "No."). The sorter's
        /// ColumnModes are matched to them index by index, so the order here and in InitIComparer
        /// must change together.
        /// </summary>
        private void InitializeListView()
        {
            //カラム初期化
            System.Windows.Forms.ColumnHeader NAME = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader KIND = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader UPDATE = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader SORT = new System.Windows.Forms.ColumnHeader();
            //名前
            NAME.Text = "名前";
            NAME.Width = 260;
            //種類
            KIND.Text = "種類";
            // A width of 0 hides the kind and update-date columns, but they stay in place so that
            // column 3 remains "No.".
            KIND.Width = 0;
            //更新日
            UPDATE.Text = "更新日";
            UPDATE.Width = 0;

            SORT.Text = "No.";
            SORT.Width = 40;

            System.Windows.Forms.ColumnHeader[] colHeaderRegValue = { NAME, KIND,
                                                                       UPDATE,SORT};
            // AddRange keeps array order, which fixes the column indexes the sorter uses.
            this.listView.Columns.AddRange(colHeaderRegValue);

            //比較初期化
            this.InitIComparer();
            // The sorter is attached before Sorting is set, so the ascending sort uses the integer
            // comparison on "No.".
            this.listView.ListViewItemSorter = this.lvItemSorter;
            this.listView.SmallImageList = imageList1;
            this.listView.LargeImageList = imageList2;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView.AllowDrop = true;
            this.listView.AllowColumnReorder = true;
            this.listView.LabelEdit = false;
            this.listView.HideSelection = false;
            // Check boxes are the only selection the export reads: btnOk_Click works from
            // CheckedItems alone.
            this.listView.CheckBoxes = true;
            this.listView.View = System.Windows.Forms.View.Details;
        }

        /// <summary>
        /// One ComparerMode per column: three string columns, then the integer "No." column.
        /// </summary>
        private void InitIComparer()
        {
            this.lvItemSorter = new BaseIComparer();
            this.lvItemSorter.ColumnModes = new BaseIComparer.ComparerMode[] {
			        BaseIComparer.ComparerMode.String,
                    BaseIComparer.ComparerMode.String,
			        BaseIComparer.ComparerMode.String,
                    BaseIComparer.ComparerMode.Integer};
            // Sorting uses column 3, "No.", compared as an integer, so "10" sorts after "9".
            this.lvItemSorter.Column = Colum.SORT;
        }

        /// <summary>
        /// Closes without writing any file or settings.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With nothing checked, the method returns before showing the folder dialog, and the
            // form stays open.
            if (listView.CheckedItems.Count == 0) return;

            var folderBrowser2 = new FolderBrowserDialog();
            folderBrowser2.Description = "圧縮ファイルを保存するフォルダを指定してください。";
            folderBrowser2.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowser2.SelectedPath = SelvenoSettings.Instance.ZipOutPath;
            folderBrowser2.ShowNewFolderButton = true;
            if (folderBrowser2.ShowDialog(this) == DialogResult.Cancel) return;
            // Checked again after the modal dialog returns.
            if (listView.CheckedItems.Count == 0) return;

            // Entry i pairs the old system ID (Key) of CheckedItems[i] with its new ID (Value).
            // Entry renaming and the XML rewrite both index it in the same order.
            var valuePairs = new KeyValuePair<string, string>[listView.CheckedItems.Count];

            var ssetPathRow = WkItem.EqualsGUID(dbBase.wk_item_dlTableAdapter.GetGUIDAll(1L), selNode.NodeValue.GUID);

            string selectsys = null;
            string newSystemId = null;
            // Starts as the node's GUID. It changes to a fresh GUID only when no checked folder
            // has the base ID, without a number suffix.
            string guid = selNode.NodeValue.GUID;
            // Example: checked folders A, B and C with no base ID among them. A gets the base ID
            // and a new GUID, B gets suffix _01 and C gets _02. If the base folder is checked, it
            // keeps its ID and the others are numbered by position. A _99 folder keeps its name
            // unless it is first.
            for (int i = 0; i < listView.CheckedItems.Count; i++)
            {
                // The parent folder name of each checked file is the system ID; it is both the key
                // for renumbering and the lookup key in the stored rows.
                selectsys = Directory.GetParent(listView.CheckedItems[i].Tag.ToString()).Name;
                //選択業務IDが"_sys_galtenix"であれば取得ファイル名
                if (selectsys == "_sys_galtenix")
                {
                    newSystemId = selectsys;
                }
                //ループ中&&業務IDが"_sys_galtenix_99"であれば取得ファイル名
                else if (i != 0 && selectsys == "_sys_galtenix_99")
                {
                    newSystemId = selectsys;
                }
                else if (i == 0 && !listView.CheckedItems.Cast<System.Windows.Forms.ListViewItem>().Any(c => Directory.GetParent(c.Tag.ToString()).Name == "_sys_galtenix"))
                {
                    newSystemId = "_sys_galtenix";
                    guid = Guid.NewGuid().ToString();
                }
                else
                {
                    // The format d2 pads the loop index to two digits, so i = 3 gives suffix _03.
                    newSystemId = $"_sys_galtenix_{i:d2}";
                }

                valuePairs[i] = new KeyValuePair<string, string>(selectsys, newSystemId);//業務IDを分割

                // Null when no row's parent folder name matches selectsys case-insensitively. It
                // is passed to SetXML as is.
                var systemRow = ssetPathRow.Where(a => Directory.GetParent(a.FilePath).Name.Equals(selectsys, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                // The settings file of every checked system is written through SetXML before
                // anything is archived.
                cSystemXml.SetXML(Path.GetDirectoryName(dbBase.DBPath), systemRow, false, true, false);
            }

            // Nothing is written unless the target folder is named as a GUID. The dialog then
            // stays open.
            if (!Selveno.Talraro.Common.ExtensionMethods.IsGuid(target.Name)) return;

            // The archive is built in memory and released when the using block ends, after the
            // final move.
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AlternateEncoding = ExResources.UseEncoding;                    //文字エンコード方式
                zip.AlternateEncodingUsage = ZipOption.AsNecessary;                 //ファイル名に指定のエンコーディングを適用する
                zip.CompressionLevel = CompressionLevel.BestCompression;            //最高の圧縮率
                zip.UseZip64WhenSaving = Zip64Option.AsNecessary;                   //必要であればZIP64互換に出力する
                // Files that fail to be read are left out of the archive instead of stopping the
                // export.
                zip.ZipErrorAction = ZipErrorAction.Skip;                           //エラーをスキップ

                // An empty folder entry named after target, so the archive root is the target
                // folder, like the paths added below.
                zip.AddDirectoryByName(target.Name);

                foreach (var item in target.GetFiles())
                {
                    var delfile = item.FullName.Replace(target.Parent.FullName + Path.DirectorySeparatorChar, "");

                    zip.Entries.Where(fr => fr.FileName.Equals(delfile, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                }

                for (int i = 0; i < listView.CheckedItems.Count; i++)
                {
                    var p = listView.CheckedItems[i].Tag as FileInfo;

                    //指定フォルダ以下に作られたフォルダ構成を取得
                    var res = p.Directory.FullName.Replace(target.Parent.FullName + Path.DirectorySeparatorChar, "");

                    //単一システムの追加
                    zip.AddDirectory(p.Directory.FullName, res);
                }

                //業務GUIDを新しいGUIDに置き換える
                if (!selNode.NodeValue.GUID.Equals(guid, StringComparison.OrdinalIgnoreCase))
                    zip.Entries.Where(a => a.FileName.Contains(selNode.NodeValue.GUID)).ToList().ForEach(a => a.FileName = a.FileName.Replace(selNode.NodeValue.GUID, guid));

                //エントリ名の業務IDフォルダを文字列変換
                for (int i = 0; i < listView.CheckedItems.Count; i++)
                {
                    //分割した番号に置き換え
                    zip.Entries.Where(a => a.FileName.Contains(valuePairs[i].Key)).ToList().ForEach(a => a.FileName = a.FileName.Replace(valuePairs[i].Key, valuePairs[i].Value));
                }

                // Example: DisplayName "Plan" with a GUID g gives "Plan_g" before the extension is
                // added.
                var name = selNode.NodeValue.DisplayName;

                //guidがあればファイル名に付与
                if (!string.IsNullOrEmpty(guid))
                    name = name + "_" + guid;

                // Both paths are in the chosen folder and differ only in extension: the common zip
                // one and the tool's own.
                var zipoutpath = Path.Combine(folderBrowser2.SelectedPath, Selveno.Talraro.Common.CommonFile.Zip.AddExtention(name));
                var zipoutpath_galtenix = Path.Combine(folderBrowser2.SelectedPath, Selveno.Talraro.Common.Constant.GaltenixFile.Zip.ReplaceExtention(name));

                // The archive is first saved under the tool's own extension and moved to the
                // common zip name only at the end. If a step fails, the final name is never
                // created. An existing file at zipoutpath is replaced.
                zip.Save(zipoutpath_galtenix);


                // For each system, the loop looks for system.xml or usersystem.xml under "/" + new
                // ID + "/". Descending name order puts ".../usersystem.xml" before
                // ".../system.xml" in the same folder ('u' > 's'), so usersystem.xml is the one
                // rewritten when both exist.
                for (int i = 0; i < listView.CheckedItems.Count; i++)
                {
                    cSystem system = null;
                    //エントリ取得
                    foreach (var ent in zip.Entries.Where(ent => ent.FileName.Contains("/" + valuePairs[i].Value + "/") && (Path.GetFileName(ent.FileName).Equals("system.xml", StringComparison.OrdinalIgnoreCase) || Path.GetFileName(ent.FileName).Equals("usersystem.xml", StringComparison.OrdinalIgnoreCase))).OrderByDescending(ent => ent.FileName))
                    {
                        #region 業務xml file guid書き換え
                        using (var memStm = new System.IO.MemoryStream())
                        {
                            using (var crcStm = ent.OpenReader())
                            {
                                // The entry is passed through cSystemXml.XmlCheck and then
                                // deserialized as cSystem.
                                system = XML<cSystem>.XMLReaderSt(cSystemXml.XmlCheck(crcStm)); //XML読み込み

                                //ファイル内guid書き換え
                                system.GUID = guid;
                                // FilePath gets the same two replacements as the entry names, so
                                // the path inside the file matches its place in the archive.
                                system.FilePath = system.FilePath.Replace(selNode.NodeValue.GUID, guid); //pk紐づけ用
                                system.FilePath = system.FilePath.Replace(valuePairs[i].Key, valuePairs[i].Value); //ファイル変換用

                                var serializer = new XmlSerializer(typeof(cSystem));

                                //XML上書き→圧縮
                                serializer.Serialize(memStm, system);
                                memStm.Flush();
                                // The serializer leaves the position at the end. Without the
                                // rewind, the entry would be written empty.
                                memStm.Seek(0, SeekOrigin.Begin);

                                // Replaces the entry's content under the same name, so the archive
                                // layout is unchanged.
                                zip.UpdateEntry(ent.FileName, memStm);
                                // DotNetZip reads the stream at save time, so the save must run
                                // while memStm is still open inside the using block.
                                zip.Save();
                            }
                        }
                        #endregion
                        // Only one settings file per system is rewritten.
                        break;
                    }
                }
                //ファイル名変更
                if (File.Exists(zipoutpath)) File.Delete(zipoutpath);
                // Any exception before this line leaves only the tool-extension file in the output
                // folder.
                File.Move(zipoutpath_galtenix, zipoutpath);


            }

            // Closes only after a completed export. Every early return above keeps the form open.
            base.Close();

        }

        /// <summary>
        /// components owns the image lists the designer created. The caller's lists, swapped in by
        /// the constructor, are not in it and are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the check box is hidden, and OK and Cancel are wired to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.btnCancel = new GALTENIX.BaseControl.BaseButton();
            this.btnOk = new GALTENIX.BaseControl.BaseButton();
            this.baseLabel2 = new GALTENIX.BaseControl.BaseLabel();
            this.baseLabel1 = new GALTENIX.BaseControl.BaseLabel();
            this.listView = new GALTENIX.BaseControl.BaseListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox.AutoSize = true;
            this.checkBox.Location = new System.Drawing.Point(12, 458);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(105, 16);
            this.checkBox.TabIndex = 15;
            this.checkBox.Text = "建材込みで出力";
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(251, 458);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 30);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(147, 458);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(98, 30);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Location = new System.Drawing.Point(13, 39);
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Size = new System.Drawing.Size(46, 12);
            this.baseLabel2.TabIndex = 17;
            this.baseLabel2.Text = "詳細(&T):";
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Location = new System.Drawing.Point(13, 15);
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Size = new System.Drawing.Size(161, 12);
            this.baseLabel1.TabIndex = 16;
            this.baseLabel1.Text = "圧縮する項目を選択して下さい。";
            // 
            // listView
            // 
            this.listView.Anchor = System.Windows.Forms.AnchorStyles.Left
                         | System.Windows.Forms.AnchorStyles.Top
                         | System.Windows.Forms.AnchorStyles.Right
                         | System.Windows.Forms.AnchorStyles.Bottom;
            this.listView.Location = new System.Drawing.Point(12, 55);
            this.listView.Name = "listView";
            this.listView.OutputLog = false;
            this.listView.Path = null;
            this.listView.Size = new System.Drawing.Size(337, 397);
            this.listView.TabIndex = 10;
            this.listView.UseCompatibleStateImageBehavior = false;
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
            // ZipExportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 500);
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.baseLabel2);
            this.Controls.Add(this.baseLabel1);
            this.Controls.Add(this.listView);
            this.Name = "ZipExportList";
            this.ShowIcon = false;
            this.Text = "システム毎の圧縮";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
