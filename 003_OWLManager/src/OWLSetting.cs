using System;
using System.IO;
using OWLManager.UT;
using OWLSerialization;

namespace OWLManager
{
    /// <summary>
    /// The user's settings, kept in OWLSetting.xml under the program's folder in the roaming
    /// application data. Load() is the one way to reach them: it reads the file once and hands out
    /// the same object (also held by OWLSettingHelper).
    /// </summary>
    [Serializable]
    public partial class OWLSetting
    {
        /// <summary>Folder whose surveys the tree lists.</summary>
        public string WorkFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "OWLWork");

        // import: what the three reflector columns mean and the texts for comments
        public int ColumnTypeA { get; set; }
        public int ColumnTypeB { get; set; }
        public int ColumnTypeC { get; set; }
        public string ColumnTextA { get; set; } = string.Empty;
        public string ColumnTextB { get; set; } = string.Empty;
        public string ColumnTextC { get; set; } = string.Empty;
        public float DistanceBaseLength { get; set; } = 10f;
        public int CalcMethod { get; set; }
        public int ImportMode { get; set; } = 1;

        // analysis
        public bool IsExcludeNoise { get; set; } = true;
        public bool IsCandidateAsTree { get; set; }
        public bool IsMinDbh { get; set; }
        public float MinDbh { get; set; } = 5f;
        public bool IsMinHeight { get; set; }
        public float MinHeight { get; set; } = 2f;
        public double ScanMinHeight { get; set; } = 1.0;
        public double ScanMaxHeight { get; set; } = 1.6;

        // survey area selection
        public bool IsContinuousSelect { get; set; }

        /// <summary>Where the settings file lives.</summary>
        public static string SettingFilePath
        {
            get { return Path.Combine(Ut.GetAppRoamingFolderPath(), Const.PRJ_FOLDER, Const.SETTING_FILENAME); }
        }

        /// <summary>
        /// The settings: read from the settings file on first use (defaults when there is none).
        /// </summary>
        public static OWLSetting Load()
        {
            OWLSettingHelper helper = OWLSettingHelper.GetInstance();
            if (helper.Setting == null)
            {
                helper.Setting = Load(SettingFilePath);
            }
            return helper.Setting;
        }

        /// <summary>
        /// Reads settings from the given file; defaults when it is missing or unreadable.
        /// </summary>
        public static OWLSetting Load(string path)
        {
            try
            {
                OWLSetting setting = OWLSerializer.Deserialize(path, typeof(OWLSetting)) as OWLSetting;
                if (setting != null)
                {
                    return setting;
                }
            }
            catch (InvalidOperationException)
            {
            }
            return new OWLSetting();
        }

        /// <summary>Writes the settings to the settings file.</summary>
        public void Save()
        {
            this.Save(SettingFilePath);
        }

        public void Save(string path)
        {
            OWLSerializer.Serialize(path, typeof(OWLSetting), this);
        }
    }
}
