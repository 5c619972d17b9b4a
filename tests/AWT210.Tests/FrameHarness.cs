using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AWT210Frame;
using AWT210SAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210.Tests
{
    /// <summary>
    /// Starts the DTM the way the frame does: the simulated device, the generic DTM with the
    /// project's data folder, and the start always view it creates. Dialogs are answered here.
    /// </summary>
    internal sealed class FrameHarness : IDisposable
    {
        internal readonly SimulatedDevice Device;
        internal readonly GenericDtm Dtm;
        internal readonly List<string> Messages = new List<string>();
        internal DialogResult FailureAnswer = DialogResult.Abort;
        internal string Password;
        private readonly List<Form> windows = new List<Form>();

        internal FrameHarness()
        {
            string dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BaseInformation");
            Device = new SimulatedDevice(dataFolder);
            Dlg.Responder = (text, buttons) =>
            {
                Messages.Add(text);
                return buttons == MessageBoxButtons.AbortRetryIgnore ? FailureAnswer : DialogResult.OK;
            };
            Dlg.InputResponder = prompt => new InputBoxResult { ReturnCode = DialogResult.OK, Text = Password };
            Dtm = new GenericDtm(dataFolder, Device);
        }

        internal IAlwaysView AlwaysView
        {
            get { return (IAlwaysView)Dtm.FetchStartAlwaysView(); }
        }

        /// <summary>
        /// Opens a function in a window of its own, as the frame does.
        /// </summary>
        internal Control Open(string menuId)
        {
            string invokeId;
            Control view = Dtm.OpenFunction(menuId, out invokeId);
            Form window = new Form();
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            window.Show();
            windows.Add(window);
            return view;
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Picks the access level in the Extras combo box and clicks Login with the password.
        /// </summary>
        internal void Login(Control extras, string levelText, string password)
        {
            Pick(extras, "cmdHartAceessCodes", levelText);
            Password = password;
            Find<Button>(extras, "btnSetPassword").PerformClick();
        }

        internal static TextBox Field(Control parent, string name)
        {
            return Find<Control>(parent, name).Controls.OfType<TextBox>().Single();
        }

        internal static void Pick(Control parent, string name, string text)
        {
            ComboBox box = Find<Control>(parent, name).Controls.OfType<ComboBox>().Single();
            box.SelectedItem = box.Items.Cast<object>().Single(item => item.ToString() == text);
        }

        /// <summary>Types the points ("x y") into the first rows of the curve table and clears the rest.</summary>
        internal static void FillCurve(Control parent, string curve, params string[] points)
        {
            TextBox[] cells = Find<Control>(parent, curve).Controls.OfType<Panel>().Single().Controls.OfType<TextBox>().ToArray();
            for (int row = 0; row < cells.Length / 2; row++)
            {
                string[] point = row < points.Length ? points[row].Split(' ') : new[] { string.Empty, string.Empty };
                cells[2 * row].Text = point[0];
                cells[2 * row + 1].Text = point[1];
            }
        }

        public void Dispose()
        {
            windows.ForEach(window => window.Close());
            Dlg.Responder = null;
            Dlg.InputResponder = null;
        }
    }
}
