using System;
using System.Windows.Forms;

namespace OWLManager
{
    static class Program
    {
        /// <summary>Starts the manager: the main window with the survey tree of the work folder.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
