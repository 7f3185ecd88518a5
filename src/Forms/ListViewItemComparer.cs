using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace pcmp.Forms
{
    /// <summary>
    /// 一覧の並べ替え。列のTagに入っているChannelのプロパティの値で比較する。
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private SortOrder _order;
        private ColumnHeader _columnHeader;

        public ListViewItemComparer(SortOrder order, ColumnHeader columnHeader)
        {
            _order = order;
            _columnHeader = columnHeader;
        }

        /// <summary>並べ替えの向き</summary>
        public SortOrder Order
        {
            get { return _order; }
        }

        /// <summary>
        /// 並べ替える列。同じ列をもう一度設定すると向きが逆になる。
        /// </summary>
        public ColumnHeader ColumnHeader
        {
            get { return _columnHeader; }
            set
            {
                if (_columnHeader == value)
                    _order = (_order == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                else
                    _order = SortOrder.Ascending;
                _columnHeader = value;
            }
        }

        public int Compare(object x, object y)
        {
            PropertyDescriptor pd = _columnHeader.Tag as PropertyDescriptor;
            object vx = pd.GetValue(((ListViewItem)x).Tag);
            object vy = pd.GetValue(((ListViewItem)y).Tag);

            int result;
            if (vx == null) result = (vy == null) ? 0 : -1;
            else if (vx is IComparable) result = ((IComparable)vx).CompareTo(vy);
            else result = string.Compare(vx.ToString(), vy == null ? null : vy.ToString());

            return (_order == SortOrder.Descending) ? -result : result;
        }
    }
}
