// Stand-in for the utility library's logger: one log file per run, an optional RichTextBox that
// shows the chosen lines, and counts of the error and warning lines.
using System;
using System.IO;
using System.Windows.Forms;

namespace Cisco.Utility
{
    public static class Logger
    {
        private static readonly object Lock = new object();
        private static StreamWriter _writer;
        private static RichTextBox _textBox;

        public static bool DebugMode { get; set; }

        public static int ErrorCount { get; private set; }

        public static int WarningCount { get; private set; }

        public static string CurrentLogFileName { get; } = Path.Combine(Path.GetTempPath(),
            string.Format("BulkCallHandlerDelete_{0:yyyyMMdd_HHmmss}_{1}.log", DateTime.Now,
                System.Diagnostics.Process.GetCurrentProcess().Id));

        public static void AttachRichTextEditControl(RichTextBox pTextBox)
        {
            _textBox = pTextBox;
        }

        /// <summary>
        /// Writes the line to the log file, stamped with the time when pTimeStamp is set; also shows it
        /// in the attached text box when pShowInTextBox is set. A debug line is written only in debug
        /// mode. The other flags are taken as callers pass them.
        /// </summary>
        public static void Log(string pText, bool pTimeStamp, bool pShowInTextBox, bool pFlag3, bool pDebug,
            bool pFlag5, bool pFlag6, bool pFlag7)
        {
            if (pDebug && !DebugMode)
            {
                return;
            }
            lock (Lock)
            {
                if (_writer == null)
                {
                    _writer = new StreamWriter(new FileStream(CurrentLogFileName, FileMode.Append, FileAccess.Write,
                        FileShare.ReadWrite)) { AutoFlush = true };
                }
                _writer.WriteLine(pTimeStamp ? DateTime.Now.ToString("HH:mm:ss.fff ") + pText : pText);
                if (pText.StartsWith("(error)"))
                {
                    ErrorCount++;
                }
                if (pText.StartsWith("(warning)"))
                {
                    WarningCount++;
                }
            }
            RichTextBox textBox = _textBox;
            if (pShowInTextBox && textBox != null && !textBox.IsDisposed)
            {
                MethodInvoker append = () => textBox.AppendText(pText + Environment.NewLine);
                if (textBox.InvokeRequired)
                {
                    textBox.BeginInvoke(append);
                }
                else
                {
                    append();
                }
            }
        }

        public static void FlushLogging()
        {
            lock (Lock)
            {
                _writer?.Flush();
            }
        }
    }
}
