/*
 * A ListView that raises SubItemClicked when a click lands on a subitem; with
 * DoubleClickActivation set, a double-click does this instead. StartEditing lays any
 * caller-supplied control over a cell, and three fields track that edit until EndEditing.
 * EndEditing also runs when the editor loses focus or gets Return or Escape. It raises
 * SubItemEndEditing, writes the handler's final DisplayText into the cell and hides the editor.
 * Only one edit is open at a time, so starting a new edit first commits the open one.
 */
using System.Drawing;
using System.Windows.Forms;
using Selveno.Talraro.Common.CustomControl.ExListViewSubitem;

namespace Selveno.Talraro.Common.CustomControl
{
    /// <summary>
    /// サブアイテムをその場で編集できるリストビュー
    /// </summary>
    public class ExListView : ListView
    {
        /// <summary>
        /// Null whenever no edit is open; EndEditing and StartEditing depend on this.
        /// </summary>
        private Control editor;
        private ListViewItem editItem;
        private int editSubItem;

        /// <summary>ダブルクリックで編集を始める（false はクリック）</summary>
        public bool DoubleClickActivation { get; set; }
        public bool HeaderMoving { get; set; }
        public bool IconSpanChange { get; set; }

        public event SubItemEventHandler SubItemClicked;
        public event SubItemEndEditingEventHandler SubItemEndEditing;

        /// <summary>座標のサブアイテム番号（無い時は -1）</summary>
        public int GetSubItemAt(int x, int y, out ListViewItem item)
        {
            var hit = HitTest(x, y);
            item = hit.Item;
            // Returns -1 when the point hits no item or no subitem. Otherwise it returns the
            // subitem's position in item.SubItems, where 0 is the item's own text.
            return item != null && hit.SubItem != null ? item.SubItems.IndexOf(hit.SubItem) : -1;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!DoubleClickActivation) OnSubItemClicked(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickActivation) OnSubItemClicked(e);
        }

        private void OnSubItemClicked(MouseEventArgs e)
        {
            int subItem = GetSubItemAt(e.X, e.Y, out var item);
            if (subItem >= 0) SubItemClicked?.Invoke(this, new SubItemEventArgs(item, subItem));
        }

        /// <summary>editor をセルの上に出して編集を始める</summary>
        public void StartEditing(Control editor, ListViewItem item, int subItem)
        {
            if (editor == null) return;
            // Commits any edit that is still open before the editor is moved, so its handlers and
            // fields are not overwritten.
            EndEditing(true);
            var cell = item.SubItems[subItem].Bounds;
            // The first subitem's bounds span the whole row, so its width is cut to column 0
            // whenever other columns exist.
            if (subItem == 0 && item.SubItems.Count > 1) cell.Width = Columns[0].Width;
            var parent = editor.Parent ?? Parent;
            // Converts the cell corner from list coordinates to the editor parent's coordinates by
            // way of screen coordinates. The editor keeps its own height.
            var location = parent.PointToClient(PointToScreen(cell.Location));
            editor.Bounds = new Rectangle(location, new Size(cell.Width, editor.Height));
            editor.Text = item.SubItems[subItem].Text;
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
            // These handlers are removed again in EndEditing, so repeated edits with the same
            // control do not stack subscriptions.
            editor.Leave += Editor_Leave;
            editor.KeyPress += Editor_KeyPress;
            this.editor = editor;
            editItem = item;
            editSubItem = subItem;
        }

        private void Editor_Leave(object sender, System.EventArgs e) => EndEditing(true);

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) { e.Handled = true; EndEditing(true); }
            else if (e.KeyChar == (char)Keys.Escape) { e.Handled = true; EndEditing(false); }
        }

        /// <summary>編集を終える（accept が false の時は元の文字に戻す）</summary>
        public void EndEditing(bool accept)
        {
            if (editor == null) return;
            var control = editor;
            // Clearing the field first turns any nested EndEditing call, for example from a
            // handler, into an immediate return.
            editor = null;
            control.Leave -= Editor_Leave;
            control.KeyPress -= Editor_KeyPress;
            // On cancel, the proposed text is the cell's current text, so the cell stays the same
            // unless a handler sets DisplayText.
            var e = new SubItemEndEditingEventArgs(editItem, editSubItem,
                accept ? control.Text : editItem.SubItems[editSubItem].Text, !accept);
            SubItemEndEditing?.Invoke(this, e);
            // Whatever DisplayText a SubItemEndEditing handler leaves is what the cell shows.
            editItem.SubItems[editSubItem].Text = e.DisplayText;
            control.Visible = false;
        }
    }
}
