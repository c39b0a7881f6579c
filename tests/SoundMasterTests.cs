/*
 * Checks ListViewItemComparer by sorting rows with ArrayList.Sort and reading back their second
 * column; one test covers column and sort order, the other text versus numeric comparison and a
 * cell that is not a number.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using SoundMaster;
using Xunit;

namespace GamesGraphicsMedia.Tests
{
    public class SoundMasterTests
    {
        /// <summary>
        /// Each number n becomes a row whose first column is "s" plus n and whose second is n, so
        /// the result lists second-column texts in sorted order.
        /// </summary>
        static string Sorted(IComparer comparer, params string[] numbers)
        {
            ArrayList items = new ArrayList(numbers.Select(n => new ListViewItem(new[] { "s" + n, n })).ToArray());
            items.Sort(comparer);
            return string.Join(" ", items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void SortsByTheColumnInTheOrder()
        {
            Assert.Equal("1 2 3", Sorted(new ListViewItemComparer(), "2", "3", "1"));
            Assert.Equal("3 2 1", Sorted(new ListViewItemComparer(1, SortOrder.Descending), "2", "3", "1"));
            Assert.Equal("1 2 3", Sorted(new ListViewItemComparer(1, SortOrder.Ascending, true), "2", "3", "1"));
        }

        [Fact]
        public void NumericDescendingAndNonNumbers()
        {
            // Without the numeric flag the comparison is by text, so "10" sorts before "9".
            Assert.Equal("10 9", Sorted(new ListViewItemComparer(1, SortOrder.Ascending), "9", "10"));
            Assert.Equal("9 10", Sorted(new ListViewItemComparer(1, SortOrder.Ascending, true), "10", "9"));
            Assert.Equal("10 9", Sorted(new ListViewItemComparer(1, SortOrder.None, true), "9", "10"));
            // In numeric mode a cell that is not a number, here "x", makes Compare throw
            // FormatException.
            Assert.Throws<FormatException>(() => new ListViewItemComparer(1, SortOrder.Ascending, true).Compare(new ListViewItem(new[] { "a", "x" }), new ListViewItem(new[] { "b", "1" })));
        }
    }
}
