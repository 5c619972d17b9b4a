/*
 * Prints the list's rows as a bordered table after the user picks a printer in the standard print
 * dialog. Print sets up a PrintDocument whose BeginPrint event rewinds a row cursor kept in a
 * field. Each PrintPage call then draws the header line and as many rows as fit, and leaves the
 * cursor at the first row not yet printed for the next page. PrintLine splits the margin width
 * among the columns in proportion to their widths on screen.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    /// <summary>
    /// A list view that can print its rows as a table: the column headers, then one line per
    /// row, the columns in the proportions of their widths on screen, as many pages as needed.
    /// </summary>
    internal sealed class PrintableListView : ListView
    {
        /// <summary>
        /// Index of the next item to print. It carries the position from one PrintPage call to the
        /// next, and BeginPrint resets it to 0 for each print job.
        /// </summary>
        private int _nextRow;

        /// <summary>
        /// Lets the user pick a printer, then prints the list.
        /// </summary>
        public void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = Name;
                // The field outlives each document, so without this reset a second Print call
                // would start where the previous job stopped.
                document.BeginPrint += (sender, e) => _nextRow = 0;
                document.PrintPage += PrintPage;
                dialog.Document = document;
                dialog.UseEXDialog = true;
                try
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    // Only an invalid printer is caught and logged here; any other exception from
                    // the dialog or the job reaches the caller.
                    DebugTrace.LogError(Name, Severity.Error, "Printing failed: " + ex.Message);
                }
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle bounds = e.MarginBounds;
            int totalWidth = 0;
            foreach (ColumnHeader column in Columns)
                totalWidth += Math.Max(column.Width, 1);
            using (Font headerFont = new Font(Font, FontStyle.Bold))
            {
                // The bold header font's height plus 4 units of padding sets the height of every
                // line, including data rows.
                int lineHeight = (int)Math.Ceiling(headerFont.GetHeight(e.Graphics)) + 4;
                int top = bounds.Top;
                string[] headers = new string[Columns.Count];
                for (int i = 0; i < headers.Length; i++)
                    headers[i] = Columns[i].Text;
                // The header line is drawn at the top of every page, not only on the first.
                PrintLine(e.Graphics, headerFont, headers, bounds, top, lineHeight, totalWidth);
                top += lineHeight;
                // A row is printed only if all of it fits above the bottom margin; rows that do
                // not fit go to the next page.
                while (_nextRow < Items.Count && top + lineHeight <= bounds.Bottom)
                {
                    ListViewItem item = Items[_nextRow];
                    string[] cells = new string[Columns.Count];
                    for (int i = 0; i < cells.Length; i++)
                        cells[i] = i < item.SubItems.Count ? item.SubItems[i].Text : string.Empty;
                    PrintLine(e.Graphics, Font, cells, bounds, top, lineHeight, totalWidth);
                    top += lineHeight;
                    _nextRow++;
                }
            }
            // While rows remain, setting this makes the framework call PrintPage again, starting
            // from where the cursor stopped.
            e.HasMorePages = _nextRow < Items.Count;
        }

        private void PrintLine(Graphics graphics, Font font, string[] cells, Rectangle bounds, int top, int height, int totalWidth)
        {
            float left = bounds.Left;
            for (int i = 0; i < cells.Length; i++)
            {
                // Each column gets its share of the margin width: with screen widths of 100 and
                // 300 and a 600-unit margin width, the columns print 150 and 450 wide.
                float width = bounds.Width * (float)Math.Max(Columns[i].Width, 1) / totalWidth;
                RectangleF cell = new RectangleF(left, top, width, height);
                graphics.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
                {
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    format.LineAlignment = StringAlignment.Center;
                    // The text is inset 2 units from the cell's left and right borders, kept on
                    // one line, centred vertically and cut with an ellipsis if it is too long.
                    graphics.DrawString(cells[i], font, Brushes.Black, RectangleF.Inflate(cell, -2, 0), format);
                }
                left += width;
            }
        }
    }
}
