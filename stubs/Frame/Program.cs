// Stand-in for an FDT frame application: start-up of the simulated frame and device (not a real frame).
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210Frame
{
    internal static class Program
    {
        private static FrameForm frame;

        /// <summary>Arguments: <c>--password X</c> (device service password, default 0000), <c>--write-protected</c>.</summary>
        [STAThread]
        private static int Main(string[] args)
        {
            string password = "0000";
            bool writeProtected = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--password" && i + 1 < args.Length)
                {
                    password = args[++i];
                }
                else if (args[i] == "--write-protected")
                {
                    writeProtected = true;
                }
                else
                {
                    Console.Error.WriteLine("Usage: AWT210Frame [--password X] [--write-protected]");
                    return 2;
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += OnThreadException;

            string dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BaseInformation");
            var device = new SimulatedDevice(dataFolder) { Password = password };
            if (writeProtected)
            {
                device.WriteProtected = true;
            }

            GenericDtm dtm = null;
            string status = writeProtected ? "Device is write protected." : null;
            try
            {
                dtm = new GenericDtm(dataFolder, device);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Could not create the DTM from " + dataFolder + ": " + ex);
                status = "Could not create the DTM: " + ex.Message;
            }

            using (frame = new FrameForm(dtm, status))
            {
                Application.Run(frame);
            }

            return 0;
        }

        /// <summary>An exception in a function's screen is reported, the frame keeps running.</summary>
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Console.Error.WriteLine("Unhandled exception: " + e.Exception);
            if (frame != null && !frame.IsDisposed)
            {
                frame.ShowStatus("Error: " + e.Exception.Message);
            }
        }
    }
}
