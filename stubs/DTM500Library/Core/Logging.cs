// Stand-in for the DTM500 framework library: debug and trace logging (not the real library).
using System;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper Instance = new DTGDebuggerHelper();

        private DTGDebuggerHelper()
        {
        }

        public static DTGDebuggerHelper GetInstance
        {
            get { return Instance; }
        }

        public void DTGDebugMessage(string component, Severity sev, string msg)
        {
            DebugTrace.LogError(component, sev, msg);
        }

        public void DTGTraceMessage(string component, Severity sev, string msg)
        {
            DebugTrace.LogError(component, sev, msg);
        }
    }

    public static class DebugTrace
    {
        public static void LogError(string component, string msg)
        {
            LogError(component, Severity.Error, msg);
        }

        /// <summary>Writes one line to System.Diagnostics.Trace; never throws.</summary>
        public static void LogError(string component, Severity sev, string msg)
        {
            try
            {
                Trace.WriteLine("[" + sev + "] " + component + ": " + msg);
            }
            catch (Exception)
            {
                // Logging must never disturb the caller.
            }
        }
    }
}
