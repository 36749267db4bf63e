/*
 * Shows the visible entries of an Spx object as editable rows of name and value, and writes the
 * named rows back to it on Save. The constructor rebuilds the columns, and Load fills the rows and
 * adds each entry's own editor controls to the form. A click on a cell picks its editor by looking
 * up the tagged control in Controls. The end-of-edit handler masks password rows and rejects names
 * with banned characters. Save passes each named row to Spx.AddData, calls SaveSpx once and closes
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.CustomControl;
using ExListViewSubitem = Selveno.Talraro.Common.CustomControl.ExListViewSubitem;
using Selveno.Talraro.Common.Forms;

namespace Selveno.Talraro.Common.Forms
{
	public class EditIni : Form
	{
		/// <summary>
		/// Shared editor for any cell whose tag is not a control hosted on this form. It is also
		/// the tag given to rows and cells that have no editor of their own.
		/// </summary>
		private TextBox textBoxComment;
		private TextBox textBoxPassword;
		private IContainer components;
		private Label label1;
		private Button btnSave;
		private Button btnShowOther;
		private Button btnCancel;
		private Button btnDelete;
		private ExListView exListView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private Button btnAdd;

		#region Constant

		/// <summary>
		/// Characters that are rejected in the name column. The same string is shown in the warning
		/// text.
		/// </summary>
		private string SET_BanWord
		{
			get
			{
				return "\\/:?*\"<>";
			}
		}
		#endregion Constant

		/// <summary>
		/// Supplies the rows in SetSPX, decides visibility and deletion, and receives every named
		/// row on Save.
		/// </summary>
		public SPX Spx { get; set; }

		public EditIni()
		{
			InitializeComponent();

			// The comment box must be in Controls so that IndexOf finds it and the list view can
			// host it. It stays hidden until editing starts.
			textBoxComment = new TextBox();
			textBoxComment.Visible = false;

			Controls.Add(textBoxComment);

			// Closing any way other than Save reports Cancel.
			this.DialogResult = DialogResult.Cancel;

			// Clearing drops the designer's sample rows and columns before the real headers are
			// rebuilt.
			exListView1.Clear();
			InitListViewHeader();
			InitListView();
		}

		#region Event

		/// <summary>
		/// Column 0 holds the name, which is checked for banned characters. Column 1 holds the
		/// value that Save passes to AddData.
		/// </summary>
		private void InitListViewHeader()
		{
			ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
			ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
			//
			// columnHeader1
			//
			columnHeader1.Text = "登録名";
			columnHeader1.Width = 135;
			//
			// columnHeader2
			//
			columnHeader2.Text = "入力値";
			columnHeader2.Width = 235;
			ColumnHeader[] ch = new ColumnHeader[] { columnHeader1, columnHeader2 };
			exListView1.Columns.Clear();
			exListView1.Columns.AddRange(ch);
		}

		/// <summary>
		/// ListView作成
		/// </summary>
		private void InitListView()
		{
		}

		/// <summary>
		/// Ends the list view's active edit as soon as a control's selection changes, so a choice
		/// takes effect without leaving the cell.
		/// </summary>
		private void control_SelectedValueChanged(object sender, EventArgs e)
		{
			exListView1.EndEditing(true);
		}

		/// <summary>
		/// Rows are filled on Load rather than in the constructor, because Spx can only be assigned
		/// after construction. With no Spx the list stays empty.
		/// </summary>
		private void InputInfo_Load(object sender, EventArgs e)
		{
			SetSPX();			
		}

		private void exListView1_SubItemClicked(object sender, ExListViewSubitem.SubItemEventArgs e)
		{
			if (e.Item.Tag == textBoxPassword)
			{
				e.Item.SubItems[e.SubItem].Text = e.Item.Tag.ToString();
			}

			int ctrIndex;
			// Column 0 is edited by the row's tagged control, and other columns by their cell's
			// tag.
			if (e.SubItem == 0)
			{
				ctrIndex = Controls.IndexOf((Control)e.Item.Tag);
			}
			else
			{
				ctrIndex = Controls.IndexOf((Control)e.Item.SubItems[e.SubItem].Tag);
			}

			// The tagged editor is not hosted on this form, so the hidden comment box edits the
			// cell instead.
			if (ctrIndex < 0)
			{
				exListView1.StartEditing(textBoxComment, e.Item, e.SubItem);
				return;
			}

			// A disabled editor leaves the cell read-only.
			if (Controls[ctrIndex].Enabled)
			{
				exListView1.StartEditing(Controls[ctrIndex], e.Item, e.SubItem);				
			}
		}

		private void exListView1_SubItemEndEditing(object sender, ExListViewSubitem.SubItemEndEditingEventArgs e)
		{
			if (e.Item.Tag == textBoxPassword)
			{
				if (e.Cancel)
				{
					// A cancelled edit keeps the mask, sized from the password already stored in
					// the row tag.
					e.DisplayText = new string(textBoxPassword.PasswordChar, e.Item.Tag.ToString().Length);
				}
				else
				{
					// The typed text moves into the row tag and only the mask stays visible. For
					// example, "abc" with PasswordChar '*' displays "***" and stores "abc".
					string pass = e.DisplayText;
					e.DisplayText = new string(textBoxPassword.PasswordChar, pass.Length);
					e.Item.Tag = pass;
				}
			}

			// Only the name column is checked. A banned character cancels the edit, blanks the
			// text and shows the banned set in the warning.
			if (e.SubItem == 0 && e.DisplayText.IndexOfAny(SET_BanWord.ToCharArray()) != -1)
			{
				string msg1 = "名称に「{0}」は、使用できません";
				string msg2 = "入力文字のエラー";
				var button = MessageBoxButtons.OK;
				var icon = MessageBoxIcon.Exclamation;
				MessageBox.Show(this, string.Format(msg1, SET_BanWord), msg2, button, icon);

				e.Cancel = true;
				e.DisplayText = string.Empty;
			}
		}

		private void exListView1_MouseMove(object sender, MouseEventArgs e)
		{
			ListViewItem item1;
			exListView1.GetSubItemAt(e.X, e.Y, out item1);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region 削除
		/// <summary>
		/// Rows are removed from the list only. Nothing is written to Spx until Save.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (exListView1.SelectedItems.Count <= 0)
			{
				return;
			}

			foreach (ListViewItem item in exListView1.SelectedItems)
			{
				// Spx decides per name whether a row may be removed. Rows it refuses stay in the
				// list.
				if (Spx.IsDeleteCheck(item.Text))
				{
					exListView1.Items.Remove(item);
				}
			}
		}
		#endregion

		#region 追加
		private void btnAdd_Click(object sender, EventArgs e)
		{
			// The list must hold at least one row. A last row whose name is still empty is reused,
			// so only one blank row exists at a time.
			ListViewItem lastitem1 = exListView1.Items[exListView1.Items.Count - 1];
			ExListViewSubitem.SubItemEventArgs e1;

			if (string.IsNullOrEmpty(lastitem1.SubItems[0].Text))
			{
				exListView1.Focus();
				lastitem1.Selected = true;
				e1 = new ExListViewSubitem.SubItemEventArgs(lastitem1, 0);
				exListView1_SubItemClicked(sender, e1);
				return;
			}

			// The new row has a name cell and two value cells, all tagged with the shared text
			// box. The click handler is then called directly to open editing on the name.
			ListViewItem item1 = new ListViewItem("");
			item1.Tag = textBoxComment;
			ListViewItem.ListViewSubItem subitem1 = new ListViewItem.ListViewSubItem();
			subitem1.Text = "";
			subitem1.Tag = textBoxComment;
			item1.SubItems.Add(subitem1);
			subitem1 = new ListViewItem.ListViewSubItem();
			subitem1.Text = "";
			subitem1.Tag = textBoxComment;
			item1.SubItems.Add(subitem1);
			exListView1.Focus();
			ListViewItem lastitem = exListView1.Items.Add(item1);
			lastitem.Selected = true;
			ExListViewSubitem.SubItemEventArgs e3 =
				new ExListViewSubitem.SubItemEventArgs(lastitem, 0);
			exListView1_SubItemClicked(sender, e3);
		}
		#endregion

		#endregion Event

		/// <summary>
		/// Builds one row per entry that passes IsVisibleCheck. An entry's stored controls become
		/// the editors for its name and value, and the shared text box is used where a control is
		/// null. For example, an entry with no CtrName and an ExComboBox as CtrValue gets its name
		/// typed into the text box and its value picked from the combo box.
		/// </summary>
		private void SetSPX()
		{
			if (Spx == null)
			{
				return;
			}

			for (int i = 0; i < Spx.SPXData.Count; i++)
			{
				if (Spx.IsVisibleCheck(Spx.SPXData[i].Name))
				{
					ListViewItem item1 = new ListViewItem(Spx.SPXData[i].Name);

					if (Spx.SPXData[i].CtrName != null)
					{
						// These casts throw unless the stored controls really are ExTextBox and
						// ExComboBox. Adding them to Controls is what lets SubItemClicked find
						// them.
						item1.Tag = (ExTextBox)Spx.SPXData[i].CtrName;
						base.Controls.Add((ExTextBox)Spx.SPXData[i].CtrName);
					}
					else
					{
						item1.Tag = textBoxComment;
					}

					ListViewItem.ListViewSubItem subitem1 = new ListViewItem.ListViewSubItem();
					subitem1.Text = Spx.SPXData[i].Value;

					if (Spx.SPXData[i].CtrValue != null)
					{
						subitem1.Tag = (ExComboBox)Spx.SPXData[i].CtrValue;
						base.Controls.Add((ExComboBox)Spx.SPXData[i].CtrValue);
					}
					else
					{
						subitem1.Tag = textBoxComment;
					}
					item1.SubItems.Add(subitem1);
					exListView1.Items.Add(item1);
				}
			}
		}

		/// <summary>
		/// Rows are passed to Spx in list order with column 1 as the value. SaveSpx runs once,
		/// after all rows.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < exListView1.Items.Count; i++)
			{
				ListViewItem item = exListView1.Items[i];

				// Rows with no name, such as an unfinished added row, are not written.
				if (string.IsNullOrEmpty(item.SubItems[0].Text))
				{
					continue;
				}

				//--SPX、更新
				Spx.AddData(item.SubItems[0].Text, item.SubItems[1].Text);
			}

			Spx.SaveSpx();

			// Setting OK here overrides the Cancel result set in the constructor.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Releases the designer container before the base form cleans up its controls.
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
		/// The sample rows and columns built here are cleared by the constructor. Show Other,
		/// Delete and Add start hidden, and only Delete and Add have click handlers. Load is wired
		/// to the handler that fills the rows.
		/// </summary>
		private void InitializeComponent()
		{
			ListViewItem listViewItem1 = new ListViewItem(new string[] { "担当者", "山本", "" }, -1);
			ListViewItem listViewItem2 = new ListViewItem("");
			this.label1 = new Label();
			this.btnSave = new Button();
			this.btnShowOther = new Button();
			this.btnCancel = new Button();
			this.btnDelete = new Button();
			this.btnAdd = new Button();
			this.exListView1 = new ExListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new Point(17, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(87, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "基本情報の入力";
			//
			// btnSave
			//
			this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSave.Location = new Point(402, 27);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(87, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "登録";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			//
			// btnShowOther
			//
			this.btnShowOther.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnShowOther.Location = new Point(402, 114);
			this.btnShowOther.Name = "btnShowOther";
			this.btnShowOther.Size = new Size(87, 23);
			this.btnShowOther.TabIndex = 3;
			this.btnShowOther.Text = "他プランを参照";
			this.btnShowOther.UseVisualStyleBackColor = true;
			this.btnShowOther.Visible = false;
			//
			// btnCancel
			//
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.Location = new Point(402, 271);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(87, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			//
			// btnDelete
			//
			this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnDelete.Location = new Point(402, 85);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(87, 23);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "削除";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			//
			// btnAdd
			//
			this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnAdd.Location = new Point(402, 56);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(87, 23);
			this.btnAdd.TabIndex = 8;
			this.btnAdd.Text = "追加";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Visible = false;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			//
			// exListView1
			//
			this.exListView1.AllowColumnReorder = true;
			this.exListView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
			this.exListView1.DoubleClickActivation = true;
			this.exListView1.FullRowSelect = true;
			this.exListView1.GridLines = true;
			this.exListView1.HeaderMoving = false;
			this.exListView1.IconSpanChange = false;
			this.exListView1.Items.AddRange(new ListViewItem[] { listViewItem1, listViewItem2 });
			this.exListView1.Location = new Point(19, 27);
			this.exListView1.Name = "exListView1";
			this.exListView1.Size = new Size(377, 265);
			this.exListView1.TabIndex = 7;
			this.exListView1.UseCompatibleStateImageBehavior = false;
			this.exListView1.View = View.Details;
			this.exListView1.SubItemClicked += new ExListViewSubitem.SubItemEventHandler(this.exListView1_SubItemClicked);
			this.exListView1.SubItemEndEditing += new ExListViewSubitem.SubItemEndEditingEventHandler(this.exListView1_SubItemEndEditing);
			//
			// columnHeader1
			//
			this.columnHeader1.Text = "登録名";
			this.columnHeader1.Width = 135;
			//
			// columnHeader2
			//
			this.columnHeader2.Text = "入力値";
			this.columnHeader2.Width = 235;
			//
			// EditIni
			//
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(495, 304);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.exListView1);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnShowOther);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputInfo";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "基本情報";
			this.Load += new EventHandler(this.InputInfo_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
