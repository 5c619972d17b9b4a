// Stand-in for the DTM500 framework library: the common save-file dialog wrapper (not the real library).
using System;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The save-file dialog of the library.</summary>
    public interface ICComDlg
    {
        string Filter { get; set; }

        string Title { get; set; }

        bool CheckFileExists { get; set; }

        bool CheckPathExists { get; set; }

        string FileName { get; set; }

        /// <summary>Shows the dialog; the result is a DialogResult value (OK when a file was chosen).</summary>
        int ShowSaveFileDialog();
    }

    /// <summary>
    /// A WinForms SaveFileDialog. Test seam: when <see cref="Responder"/> is set, no window is shown;
    /// the responder returns the file name the user would pick (null = Cancel), and the dialog's
    /// checks are applied to it as the real dialog does: with CheckPathExists the folder must exist,
    /// with CheckFileExists the file must exist, otherwise the dialog does not close with OK.
    /// </summary>
    public class ComDlg : ICComDlg
    {
        public ComDlg()
        {
            Filter = string.Empty;
            Title = string.Empty;
            FileName = string.Empty;
        }

        public static Func<ICComDlg, string> Responder { get; set; }

        public string Filter { get; set; }

        public string Title { get; set; }

        public bool CheckFileExists { get; set; }

        public bool CheckPathExists { get; set; }

        public string FileName { get; set; }

        public int ShowSaveFileDialog()
        {
            Func<ICComDlg, string> responder = Responder;
            if (responder != null)
            {
                string chosen = responder(this);
                if (string.IsNullOrEmpty(chosen) || !Accepts(chosen))
                {
                    return (int)DialogResult.Cancel;
                }
                FileName = chosen;
                return (int)DialogResult.OK;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = Filter;
                dialog.Title = Title;
                dialog.CheckFileExists = CheckFileExists;
                dialog.CheckPathExists = CheckPathExists;
                dialog.FileName = FileName;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                }
                return (int)result;
            }
        }

        private bool Accepts(string fileName)
        {
            if (CheckFileExists && !File.Exists(fileName))
            {
                return false;
            }
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            return !CheckPathExists || Directory.Exists(folder);
        }
    }
}
