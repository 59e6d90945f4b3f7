using System;
using System.Diagnostics;
using System.Windows.Forms;
using Owl.Walker.Properties;
using Owl.Walker2;

namespace Owl.Walker
{
    internal static class Program
    {
        /// <summary>
        /// One viewer at a time (another process of this program with the viewer's window title);
        /// a survey folder given on the command line is opened once the window shows.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Process current = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(current.ProcessName))
            {
                if (process.Id != current.Id && process.MainWindowTitle == ProcessConstants.OWL_WALKER_PROCESS_TITLE)
                {
                    MessageBox.Show(ResourceForMessageBox.AlreadyStartedMessage, ResourceForMessageBox.AlreadyStartedTiltle);
                    return;
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var formMain = new FormMain();
            if (args.Length > 0)
            {
                formMain.StartupFolderPath = args[0];
            }
            Application.Run(formMain);
        }
    }
}
