using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Cisco.Unity.Connection;
using Cisco.Utility;

namespace BulkCallHandlerDelete
{
    static class GlobalItems
    {
        // The server logged in to at start
        internal static ConnectionServer CurrentConnectionServer;

        // Set by the Cancel button on the delete page, read by the delete loop
        internal static bool UserCancelationRequested;

        /// <summary>
        /// The one exit path: writes out the log and, when pExitProgram is set, ends the program. The
        /// FormClosed hook passes false with the form that is already closing, so nothing here closes
        /// it again.
        /// </summary>
        internal static void FinalExit(bool pExitProgram, Form pClosingForm = null)
        {
            Logger.FlushLogging();
            if (pExitProgram)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Opens the help file shipped beside the program, the way the log file is opened.
        /// </summary>
        internal static void OpenHelpFile()
        {
            Process.Start("notepad.exe",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BulkCallHandlerDelete.txt"));
        }
    }
}
