// Stand-in for an FDT frame application: main window listing the DTM's functions (not a real frame).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace AWT210Frame
{
    /// <summary>Lists the DTM's functions as buttons and opens each function's screen in a window of its own.</summary>
    public class FrameForm : Form
    {
        private const string Caption = "AWT210 frame (simulated device)";

        private readonly GenericDtm dtm;
        private readonly FlowLayoutPanel functionPanel;
        private readonly Label statusLabel;
        private readonly Dictionary<string, Form> windows = new Dictionary<string, Form>();
        private readonly HashSet<Form> closedByDtm = new HashSet<Form>();

        /// <summary>Creates the frame for <paramref name="dtm"/>; with no DTM it shows only <paramref name="status"/>.</summary>
        public FrameForm(GenericDtm dtm, string status)
        {
            this.dtm = dtm;
            Text = Caption;
            ClientSize = new Size(320, 480);
            StartPosition = FormStartPosition.CenterScreen;

            functionPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true,
                Padding = new Padding(8)
            };
            statusLabel = new Label
            {
                Dock = DockStyle.Bottom,
                Height = 48,
                BorderStyle = BorderStyle.Fixed3D,
                Padding = new Padding(4)
            };
            Controls.Add(functionPanel);
            Controls.Add(statusLabel);

            if (dtm != null)
            {
                dtm.CloseRequested += OnCloseRequested;
                dtm.OpenRequested += OnOpenRequested;

                // The framework reads the cyclically registered items (live values, calibration status)
                // once a second, as a frame's cyclic communication does.
                var cyclicReads = new Timer { Interval = 1000 };
                cyclicReads.Tick += (sender, e) => dtm.ReadCyclicItems();
                cyclicReads.Start();
            }

            ShowStatus(status ?? "Ready.");
            RefreshFunctions();
        }

        /// <summary>Shows a line in the status bar.</summary>
        internal void ShowStatus(string text)
        {
            statusLabel.Text = text;
        }

        /// <summary>Rebuilds the function buttons; each is enabled as the DTM says.</summary>
        private void RefreshFunctions()
        {
            functionPanel.SuspendLayout();
            while (functionPanel.Controls.Count > 0)
            {
                Control old = functionPanel.Controls[0];
                functionPanel.Controls.RemoveAt(0);
                old.Dispose();
            }

            if (dtm != null)
            {
                try
                {
                    foreach (string menuId in dtm.Functions)
                    {
                        var button = new Button
                        {
                            Text = menuId,
                            Tag = menuId,
                            Width = 280,
                            Height = 28,
                            Enabled = dtm.IsFunctionEnabled(menuId)
                        };
                        button.Click += OnFunctionClick;
                        functionPanel.Controls.Add(button);
                    }
                }
                catch (Exception ex)
                {
                    Report("Listing the functions failed", ex);
                }
            }

            functionPanel.ResumeLayout();
        }

        private void OnFunctionClick(object sender, EventArgs e)
        {
            var menuId = (string)((Control)sender).Tag;
            try
            {
                if (string.Equals(menuId, "Connect", StringComparison.OrdinalIgnoreCase))
                {
                    ShowStatus(dtm.Connect() ? "Connected." : "Connect failed.");
                }
                else if (string.Equals(menuId, "Disconnect", StringComparison.OrdinalIgnoreCase))
                {
                    dtm.Disconnect();
                    ShowStatus("Disconnected.");
                }
                else
                {
                    OpenFunction(menuId);
                }
            }
            catch (Exception ex)
            {
                Report(menuId + " failed", ex);
            }

            RefreshFunctions();
        }

        private void OpenFunction(string menuId)
        {
            string invokeId;
            Control screen = dtm.OpenFunction(menuId, out invokeId);
            if (screen == null)
            {
                ShowStatus(menuId + ": this function has no screen.");
                return;
            }

            var window = new Form
            {
                Text = menuId,
                ClientSize = new Size(Math.Max(screen.Width, 400), Math.Max(screen.Height, 300)),
                StartPosition = FormStartPosition.WindowsDefaultLocation
            };
            screen.Dock = DockStyle.Fill;
            window.Controls.Add(screen);
            windows[invokeId] = window;

            window.FormClosing += (s, e) => OnWindowClosing(window, screen);
            window.FormClosed += (s, e) => OnWindowClosed(window, invokeId);
            window.Show(this);
            ShowStatus(menuId + " opened.");
        }

        private void OnWindowClosing(Form window, Control screen)
        {
            var activeX = screen as IDtmActiveXControl;
            if (activeX == null || closedByDtm.Contains(window))
            {
                return;
            }

            try
            {
                activeX.PrepareToRelease();
            }
            catch (Exception ex)
            {
                Report(window.Text + ": release failed", ex);
            }
        }

        private void OnWindowClosed(Form window, string invokeId)
        {
            closedByDtm.Remove(window);
            windows.Remove(invokeId);

            if (!IsDisposed)
            {
                RefreshFunctions();
            }
        }

        /// <summary>The DTM asks to close a function's window (CloseActivex); closed after the current event returns.</summary>
        private void OnCloseRequested(object sender, string invokeId)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(() => CloseWindow(invokeId)));
            }
            else
            {
                CloseWindow(invokeId);
            }
        }

        /// <summary>The DTM asks to open a function's control (an open-control request of a view).</summary>
        private void OnOpenRequested(object sender, string menuId)
        {
            BeginInvoke(new Action(() => OpenFunction(menuId)));
        }

        private void CloseWindow(string invokeId)
        {
            Form window;
            if (invokeId == null || !windows.TryGetValue(invokeId, out window))
            {
                return;
            }

            closedByDtm.Add(window);
            window.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            foreach (Form window in new List<Form>(windows.Values))
            {
                window.Close();
            }

            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (dtm != null)
            {
                dtm.CloseRequested -= OnCloseRequested;
                dtm.OpenRequested -= OnOpenRequested;
            }

            base.OnFormClosed(e);
        }

        private void Report(string what, Exception ex)
        {
            Trace.WriteLine(what + ": " + ex);
            ShowStatus(what + ": " + ex.Message);
        }
    }
}
