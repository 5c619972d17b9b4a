using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace AWT210DTM
{
    /// <summary>
    /// Compares two rows of a list view by the text of one column, in the order set. Texts that
    /// both read as times (in the sorter's culture) compare as times, other texts as text.
    /// </summary>
    internal sealed class ListViewColumnSorter : IComparer
    {
        private readonly CultureInfo _culture;

        public ListViewColumnSorter(CultureInfo culture)
        {
            _culture = culture;
            Order = SortOrder.None;
        }

        /// <summary>The column compared (0 = the row's own text).</summary>
        public int SortColumn { get; set; }

        /// <summary>Ascending, descending, or None (rows compare equal).</summary>
        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
                return 0;
            int result = CompareTexts(Text(x), Text(y));
            return Order == SortOrder.Descending ? -result : result;
        }

        private string Text(object row)
        {
            ListViewItem item = row as ListViewItem;
            if (item == null || SortColumn < 0 || SortColumn >= item.SubItems.Count)
                return string.Empty;
            return item.SubItems[SortColumn].Text;
        }

        private int CompareTexts(string left, string right)
        {
            DateTime leftTime;
            DateTime rightTime;
            if (DateTime.TryParse(left, _culture, DateTimeStyles.None, out leftTime)
                && DateTime.TryParse(right, _culture, DateTimeStyles.None, out rightTime))
                return leftTime.CompareTo(rightTime);
            return string.Compare(left, right, false, _culture);
        }
    }
}
