/*
 * Checks that ListViewItemComparer sorts ListView items by the Channel property named by the
 * column. Each item carries its Channel in Tag, and each ColumnHeader carries that property's
 * PropertyDescriptor in Tag. Assigning the same header again reverses the order, and assigning a
 * different header starts ascending.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using pcmp.Forms;
using Xunit;

namespace pcmp.Tests.Forms
{
    public class ListViewItemComparerTests
    {
        private static ColumnHeader Column(string property)
        {
            return new ColumnHeader { Tag = TypeDescriptor.GetProperties(typeof(Channel))[property] };
        }

        private static string[] Sorted(ListViewItemComparer comparer, params Channel[] channels)
        {
            ListViewItem[] items = channels.Select(c => new ListViewItem { Tag = c }).ToArray();
            System.Array.Sort(items, comparer.Compare);
            return items.Select(i => ((Channel)i.Tag).ChannelName).ToArray();
        }

        [Fact]
        public void SortsOnTheColumnAndReversesOnASecondClick()
        {
            Channel a = new Channel { ChannelName = "a", Status = new Status(5, 1), BitRate = new Bitrate(800), Time = new CastTime(0, 59) };
            Channel b = new Channel { ChannelName = "b", Status = new Status(5, 3), BitRate = new Bitrate(96), Time = new CastTime(1, 0) };
            Channel c = new Channel { ChannelName = "c", Status = new Status(20, 0), BitRate = new Bitrate(300), Time = new CastTime(0, 5) };

            ColumnHeader status = Column("Status");
            ListViewItemComparer comparer = new ListViewItemComparer(SortOrder.Descending, status);
            // Status compares its first value before its second: c (20) is highest, then b (5/3)
            // before a (5/1).
            Assert.Equal(new[] { "c", "b", "a" }, Sorted(comparer, a, b, c));

            comparer.ColumnHeader = Column("BitRate");
            Assert.Equal(SortOrder.Ascending, comparer.Order);
            // Bitrate sorts numerically, giving 96 (b), 300 (c), 800 (a), not text order.
            Assert.Equal(new[] { "b", "c", "a" }, Sorted(comparer, a, b, c));

            ColumnHeader time = Column("Time");
            comparer.ColumnHeader = time;
            // CastTime(0,5) < (0,59) < (1,0) gives c, a, b in ascending order.
            Assert.Equal(new[] { "c", "a", "b" }, Sorted(comparer, a, b, c));
            comparer.ColumnHeader = time;
            Assert.Equal(SortOrder.Descending, comparer.Order);
            Assert.Equal(new[] { "b", "a", "c" }, Sorted(comparer, a, b, c));

            comparer.ColumnHeader = Column("ChannelName");
            // The input is given reversed, so the a, b, c result comes from sorting rather than
            // from the input order.
            Assert.Equal(new[] { "a", "b", "c" }, Sorted(comparer, c, b, a));
        }
    }
}
