/*
 * Prints a text file page by page through the print preview dialog. SetAppletItemManagRef must run
 * first: it registers the private print-file item, which Show later reads to find the file's name.
 * Show then loads the whole file into a reader, and the PrintPage handler consumes it across the
 * pages of the preview.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    /// <summary>
    /// Print view of the DTM. It prints the file named in the private item &&private&&PRINT_FILE,
    /// which the always view registers, through the print preview dialog.
    /// </summary>
    internal sealed class DTMPrintView : IView
    {
        private const string PRIV_PRINT_FILE = "&&private&&PRINT_FILE";
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Holds the file text between PrintPage calls, so each page goes on from the line where
        /// the previous page stopped reading.
        /// </summary>
        private StringReader _objReader;

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // Register yields null when the item cannot be registered, and the view then reports
            // Error to the frame.
            return _objSvItems.Register(DataTypeId.String, PRIV_PRINT_FILE, false, DTGSVItemType.Parameter) == null ? ViewResult.Error : ViewResult.OK;
        }

        public ViewResult Show()
        {
            string fileName = Convert.ToString(_objSvItems.GetItemCurrentValue(PRIV_PRINT_FILE));
            // A name that does not lead to an existing file ends with Error before any dialog
            // opens.
            if (!File.Exists(fileName))
                return ViewResult.Error;
            _objReader = new StringReader(File.ReadAllText(fileName));
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                document.PrintPage += new PrintPageEventHandler(document_PrintPage);
                preview.Document = document;
                // ShowDialog blocks until the preview is closed; the using blocks then dispose the
                // dialog and the document.
                preview.ShowDialog();
            }
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            if (_objSvItems != null)
                _objSvItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Prints the lines that fit on the page and asks for another page while lines are left.
        /// </summary>
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // With a font 15 units high and margins from 100 to 1000, lines start at 100, 115, …
            // 985, so 60 lines fit on a page.
            float y = e.MarginBounds.Top;
            string line;
            using (Font font = new Font(FontFamily.GenericMonospace, 10))
            {
                // The height test runs before ReadLine, so a line that would not fit stays in the
                // reader for the next page.
                while (y + font.Height <= e.MarginBounds.Bottom && (line = _objReader.ReadLine()) != null)
                {
                    e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.Height;
                }
            }
            // Peek returns -1 once the text is used up, which ends the page requests.
            e.HasMorePages = _objReader.Peek() >= 0;
        }
    }
}
