using System.Collections;
using System.Windows.Forms;

namespace GALTENIX.BaseControl
{
    /// <summary>
    /// ListView of the GALTENIX dialogs: its items are BaseListViewItems that carry a cart plan,
    /// sorted by a BaseIComparer.
    /// </summary>
    public class BaseListView : Selveno.Talraro.Common.CustomControl.ExListView
    {
        /// <summary>Whether the list writes a log (set by the dialogs' designers).</summary>
        public bool OutputLog { get; set; }

        /// <summary>The folder the list shows (set by the dialogs' designers).</summary>
        public string Path { get; set; }

        /// <summary>
        /// Sorts the items by the text of one column, as a string or as an integer (ColumnModes
        /// gives the mode of each column). Setting the same Column again turns the order round.
        /// </summary>
        public class BaseIComparer : IComparer
        {
            public enum ComparerMode
            {
                String,
                Integer,
            }

            private int _column = 0;
            private ComparerMode _mode = ComparerMode.String;

            public int Column
            {
                get { return _column; }
                set
                {
                    if (_column == value)
                    {
                        if (Order == SortOrder.Ascending)
                            Order = SortOrder.Descending;
                        else if (Order == SortOrder.Descending)
                            Order = SortOrder.Ascending;
                    }
                    _column = value;
                }
            }

            public SortOrder Order { get; set; } = SortOrder.Ascending;

            public ComparerMode[] ColumnModes { get; set; }

            public int Compare(object x, object y)
            {
                if (Order == SortOrder.None)
                    return 0;
                ListViewItem itemx = (ListViewItem)x;
                ListViewItem itemy = (ListViewItem)y;
                if (ColumnModes != null && ColumnModes.Length > _column)
                    _mode = ColumnModes[_column];
                int result = _mode == ComparerMode.Integer
                    ? long.Parse(itemx.SubItems[_column].Text).CompareTo(long.Parse(itemy.SubItems[_column].Text))
                    : string.Compare(itemx.SubItems[_column].Text, itemy.SubItems[_column].Text);
                return Order == SortOrder.Descending ? -result : result;
            }
        }
    }

    /// <summary>
    /// ListViewItemの継承: the cart plan it shows, file or folder, and its own image key.
    /// </summary>
    public class BaseListViewItem : ListViewItem
    {
        private GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan _ListValue = new DbClass.Connector.cCnWkCart.cCartPlan();

        /// <summary>
        /// The cart plan of the item; setting it shows its DisplayName (or, without one, the last
        /// name of its VirtualPath), as BaseTreeNode.NodeValue does.
        /// </summary>
        public GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan ListValue
        {
            get { return _ListValue; }
            set
            {
                _ListValue = value;
                this.Text = string.IsNullOrEmpty(value.DisplayName) ? System.IO.Path.GetFileName(value.VirtualPath) : value.DisplayName;
            }
        }

        public Enums.ItemType ListKind { get; set; } = Enums.ItemType.None;

        /// <summary>独自画像キー</summary>
        public string BaseImageKey { get; set; }
    }
}
