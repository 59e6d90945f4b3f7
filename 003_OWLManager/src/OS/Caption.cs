using System.IO;

namespace OWLManager.OS
{
    /// <summary>
    /// Fixed path pieces and system file names of the manager.
    /// </summary>
    public static class Caption
    {
        /// <summary>Put between the work folder and a name below it (brings its own separator).</summary>
        public static readonly string Path_OWLWorkFolder = Path.DirectorySeparatorChar.ToString();

        /// <summary>The settings file: a folder holding it is the program's own, not a work folder.</summary>
        public const string FileName_SettingTablePath2 = Const.SETTING_FILENAME;

        /// <summary>The drone model list the program keeps beside its settings.</summary>
        public const string FileName_DroneModelList = "DroneModelList.xml";
    }
}
