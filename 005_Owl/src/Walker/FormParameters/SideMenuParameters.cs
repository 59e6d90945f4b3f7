/*
 * Holds view and walk-through settings in an XML-serializable class and saves or loads them
 * through ParametersXML under one fixed file name. Loading passes a freshly built default set from
 * SetInitialParameters as the fallback. A separate check compares a caller's count with the number
 * of public properties the settings class has.
 */
using System.Windows.Forms;

using System.Xml.Serialization;

namespace Owl.Walker.FormParameters
{
    /// <summary>
    /// The root element must be named Parameters for a saved file to deserialize into this class.
    /// </summary>
    [XmlRoot("Parameters")]
    public class ViewSettingParameters
    {
        private float _contourStep;
        private float _farClip;
        private bool _walkThroughAlongGroundFlag;
        private bool _walkThroughAlongTurnFlag;

        private int _walkThroughType;
        private int _walkThroughSpeedIndex;

        [XmlElement("ContourStep")]
        public float ContourStep { get => _contourStep; set => _contourStep = value; }
        [XmlElement("FarClip")]
        public float FarClip { get => _farClip; set => _farClip = value; }
        [XmlElement("WalkThroughAlongGroundFlag")]
        public bool WalkThroughAlongGroundFlag { get => _walkThroughAlongGroundFlag; set => _walkThroughAlongGroundFlag = value; }
        /// <summary>
        /// The XML element name here differs from the field name, so changing it would stop older
        /// saved files from filling this value.
        /// </summary>
        [XmlElement("WalkAndTurnWalkThroughFlag")]
        public bool WalkAndTurnWalkThroughFlag { get => _walkThroughAlongTurnFlag; set => _walkThroughAlongTurnFlag = value; }

        [XmlElement("WalkThroughType")]
        public int WalkThroughType { get => _walkThroughType; set => _walkThroughType = value; }
        [XmlElement("WalkThroughSpeedIndex")]
        public int WalkThroughSpeedIndex { get => _walkThroughSpeedIndex; set => _walkThroughSpeedIndex = value; }
    }

    public static class ViewSettingParamXML
    {
        /// <summary>
        /// This is a bare file name with no directory part.
        /// </summary>
        private static string _fileDirectoryName = "SideParameters.xml";
        public static ViewSettingParameters SetViewSettingParameters()
        {
            // A missing or unreadable file gives the defaults of SetInitialParameters.
            return ParametersXML.SetParameters(_fileDirectoryName, SetInitialParameters());
        }

        public static void UpdateParametersFile(ViewSettingParameters sideMenuParameters)
        {
            ParametersXML.WriteParametersFile<ViewSettingParameters>(_fileDirectoryName, sideMenuParameters);
        }

        /// <summary>
        /// A new object is built on each call, so a caller can change the returned set without
        /// affecting other callers.
        /// </summary>
        public static ViewSettingParameters SetInitialParameters()
        {
            ViewSettingParameters set = new ViewSettingParameters();
            set.ContourStep = 0.3f;
            set.FarClip = 1.5f;
            set.WalkThroughAlongGroundFlag = false;
            set.WalkAndTurnWalkThroughFlag = false;
            set.WalkThroughType = 0;
            set.WalkThroughSpeedIndex = 0;

            return set;
        }

        public static bool CheckEqualToNumViewSettingParameters(int num)
        {
            ViewSettingParameters set = new ViewSettingParameters();

            // GetProperties returns the public properties, six at present, so only num equal to 6
            // passes; adding a property raises that count.
            if (num != set.GetType().GetProperties().Length)
            {
                MessageBox.Show("The number of side menu parameters does not match.");
                return false;
            }

            return true;
        }
    }
}
