/*
 * A ListView with double buffering on that marks one column header with a sort arrow matching the
 * order of its ListViewItemComparer, clearing the arrow from the column marked on the previous
 * call.
 */
using System;
using System.Windows.Forms;
using pcmp.Setting;

namespace pcmp.Forms
{
    public class DoubleBufferedListView : ListView
    {
        private const uint LVM_GETHEADER = 0x101F;
        private const int HDM_GETITEMW = 0x120B;
        private const int HDM_SETITEMW = 0x120C;
        private const int HDI_FORMAT = 0x0004;
        private const int HDF_SORTUP = 0x0400;
        private const int HDF_SORTDOWN = 0x0200;

        /// <summary>
        /// Column whose header last got an arrow; -1 means none has been marked yet.
        /// </summary>
        private int previousSortColumn = -1;

        public DoubleBufferedListView()
        {
            this.DoubleBuffered = true;
        }

        public void SetColumnToSortIcon(int newSortColumn)
        {
            IntPtr hdrHdl = Win32.SendMessage(this.Handle, LVM_GETHEADER, System.IntPtr.Zero, System.IntPtr.Zero);
            IntPtr newSortColumnPtr = new IntPtr(newSortColumn);
            IntPtr prevSortColumnPtr = new IntPtr(previousSortColumn);
            // The old column's arrow bits are cleared only when it differs from the new one, since
            // the new column's bits are rewritten below anyway.
            if (previousSortColumn != -1 && previousSortColumn != newSortColumn)
            {
                Win32.HDITEM colHdr = new Win32.HDITEM();
                colHdr.mask = HDI_FORMAT;
                Win32.SendMessage(hdrHdl, HDM_GETITEMW, prevSortColumnPtr, ref colHdr);
                colHdr.fmt &= ~HDF_SORTUP;
                colHdr.fmt &= ~HDF_SORTDOWN;
                Win32.SendMessage(hdrHdl, HDM_SETITEMW, prevSortColumnPtr, ref colHdr);
            }
            Win32.HDITEM columnHeader = new Win32.HDITEM();
            columnHeader.mask = HDI_FORMAT;
            Win32.SendMessage(hdrHdl, HDM_GETITEMW, newSortColumnPtr, ref columnHeader);

            ListViewItemComparer sorter = this.ListViewItemSorter as ListViewItemComparer;

            // Without a ListViewItemComparer as sorter, the method returns before any arrow is set
            // and leaves previousSortColumn unchanged.
            if (sorter == null)
                return;

            // Any order other than Ascending gets the down arrow; clearing the opposite bit first
            // leaves exactly one arrow.
            if (sorter.Order == SortOrder.Ascending)
            {
                columnHeader.fmt &= ~HDF_SORTDOWN;
                columnHeader.fmt |= HDF_SORTUP;
            }
            else
            {
                columnHeader.fmt &= ~HDF_SORTUP;
                columnHeader.fmt |= HDF_SORTDOWN;
            }
            Win32.SendMessage(hdrHdl, HDM_SETITEMW, newSortColumnPtr, ref columnHeader);
            this.previousSortColumn = newSortColumn;
        }
    }
}
