// Stand-in for the DTM500 framework library: message boxes, input box and help (not the real library).
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Dialogs of the DTM: real WinForms message boxes and a small input form. Tests set
    /// <see cref="Responder"/> / <see cref="InputResponder"/>; then no window is shown and the
    /// responder's answer is returned.
    /// </summary>
    public class Dlg : IDlg
    {
        private static readonly Dlg Instance = new Dlg();

        private Dlg()
        {
        }

        public static Dlg GetInstance
        {
            get { return Instance; }
        }

        /// <summary>Test seam: gets (text, buttons), returns the answer of DTGMessageBox; also called by
        /// DTGErrorMsg (with OK, answer ignored). Null = show real windows.</summary>
        public static Func<string, MessageBoxButtons, DialogResult> Responder { get; set; }

        /// <summary>Test seam: gets the prompt, returns the result of DTGInputDlg. Null = show the form.</summary>
        public static Func<string, InputBoxResult> InputResponder { get; set; }

        public IAppletItemManager AppletItemMngRef { get; set; }

        /// <summary>The DTM's data folder followed by "/" (the folder of the program when no DTM exists).</summary>
        public string GetInstallationRoot
        {
            get
            {
                AppletItemManager store = AppletItemManager.Current;
                string folder = store != null && store.DataFolder.Length > 0 ? store.DataFolder : AppDomain.CurrentDomain.BaseDirectory;
                return folder.TrimEnd('/', '\\') + "/";
            }
        }

        public CultureInfo GetOSCultureInfo
        {
            get { return CultureInfo.InstalledUICulture; }
        }

        /// <summary>Logs the message and shows it in a message box with OK.</summary>
        public void DTGErrorMsg(string component, SeverityLevel level, string message)
        {
            DebugTrace.LogError(component, level == SeverityLevel.Information ? Severity.Information : Severity.Error, message);
            Func<string, MessageBoxButtons, DialogResult> responder = Responder;
            if (responder != null)
            {
                responder(message, MessageBoxButtons.OK);
                return;
            }
            MessageBoxIcon icon = level == SeverityLevel.Information ? MessageBoxIcon.Information : MessageBoxIcon.Error;
            MessageBox.Show(message, component, MessageBoxButtons.OK, icon);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, MessageBoxOptions options, string caption, string helpFilePath = "", long helpId = 0)
        {
            Func<string, MessageBoxButtons, DialogResult> responder = Responder;
            if (responder != null)
            {
                return responder(text, buttons);
            }
            return MessageBox.Show(text, caption, buttons, icon, defButton, options);
        }

        public InputBoxResult DTGInputDlg(string prompt, string title, string defaultText, bool password, string okText, string cancelText)
        {
            Func<string, InputBoxResult> responder = InputResponder;
            if (responder != null)
            {
                return responder(prompt);
            }
            using (InputForm form = new InputForm(prompt, title, defaultText, password, okText, cancelText))
            {
                InputBoxResult result = new InputBoxResult();
                result.ReturnCode = form.ShowDialog();
                result.Text = form.InputText;
                return result;
            }
        }

        /// <summary>Prompt, text box, OK and Cancel.</summary>
        private sealed class InputForm : Form
        {
            private readonly TextBox _textBox = new TextBox();

            internal InputForm(string prompt, string title, string defaultText, bool password, string okText, string cancelText)
            {
                Text = title ?? string.Empty;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                ClientSize = new Size(320, 110);

                Label label = new Label();
                label.Text = prompt ?? string.Empty;
                label.SetBounds(10, 10, 300, 20);

                _textBox.Text = defaultText ?? string.Empty;
                _textBox.UseSystemPasswordChar = password;
                _textBox.SetBounds(10, 35, 300, 20);

                Button ok = new Button();
                ok.Text = string.IsNullOrEmpty(okText) ? "OK" : okText;
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(150, 70, 75, 25);

                Button cancel = new Button();
                cancel.Text = string.IsNullOrEmpty(cancelText) ? "Cancel" : cancelText;
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(235, 70, 75, 25);

                Controls.AddRange(new Control[] { label, _textBox, ok, cancel });
                AcceptButton = ok;
                CancelButton = cancel;
            }

            internal string InputText
            {
                get { return _textBox.Text; }
            }
        }
    }

    public class DlgHelp : IDlgHelp
    {
        /// <summary>Opens the help file (relative to Dlg.GetInstallationRoot) if it exists, else logs.</summary>
        public void ShowHelp(Control parent, int countryCode, string helpFile)
        {
            string path = Dlg.GetInstance.GetInstallationRoot + helpFile;
            if (string.IsNullOrEmpty(helpFile) || !File.Exists(path))
            {
                DebugTrace.LogError("DlgHelp", Severity.Information, "Help file not found: " + path);
                return;
            }
            try
            {
                Help.ShowHelp(parent, path);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError("DlgHelp", Severity.Error, "Cannot show help " + path + ": " + ex.Message);
            }
        }
    }
}
