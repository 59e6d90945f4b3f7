using System;
using System.IO;
using System.Windows.Forms;
using OWLManager.UT;

namespace OWLManager
{
    /// <summary>
    /// Path and log helpers of the manager.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>Joins folder, subfolder and file name; empty parts are skipped.</summary>
        public static string ConcatFileSystemPath(string folder, string subFolder, string fileName)
        {
            string path = folder ?? string.Empty;
            if (!string.IsNullOrEmpty(subFolder))
            {
                path = Path.Combine(path, subFolder);
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                path = Path.Combine(path, fileName);
            }
            return path;
        }

        /// <summary>Folder in which the analysis leaves its per-position results: the program's folder.</summary>
        public static string GetCalcWorkFolderPath()
        {
            return Application.StartupPath;
        }

        /// <summary>Appends a time-stamped line to OWLManager.log in the program's roaming folder.</summary>
        public static void WriteLog(string message)
        {
            string folder = Path.Combine(Ut.GetAppRoamingFolderPath(), Const.PRJ_FOLDER);
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, "OWLManager.log"), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss ") + message + Environment.NewLine);
        }
    }
}
