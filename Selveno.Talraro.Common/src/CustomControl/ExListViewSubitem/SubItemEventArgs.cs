/*
 * Event data for ExListView: the clicked or edited item with a subitem index, plus the text and
 * cancel flag of a finished edit.
 */
using System;
using System.Windows.Forms;

namespace Selveno.Talraro.Common.CustomControl.ExListViewSubitem
{
    /// <summary>
    /// サブアイテムのイベント引数
    /// </summary>
    public class SubItemEventArgs : EventArgs
    {
        public SubItemEventArgs(ListViewItem item, int subItem)
        {
            Item = item;
            SubItem = subItem;
        }

        public ListViewItem Item { get; }
        /// <summary>
        /// Index into Item.SubItems, where 0 is the item's own column.
        /// </summary>
        public int SubItem { get; }
    }

    /// <summary>
    /// サブアイテム編集終了のイベント引数
    /// </summary>
    public class SubItemEndEditingEventArgs : SubItemEventArgs
    {
        public SubItemEndEditingEventArgs(ListViewItem item, int subItem, string displayText, bool cancel) : base(item, subItem)
        {
            DisplayText = displayText;
            // ExListView sets this to true when the edit ended with Escape; DisplayText is then
            // the cell's old text.
            Cancel = cancel;
        }

        /// <summary>セルに表示する文字</summary>
        public string DisplayText { get; set; }
        /// <summary>編集が取り消された</summary>
        public bool Cancel { get; set; }
    }
}
