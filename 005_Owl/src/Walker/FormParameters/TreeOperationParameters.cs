/*
 * Holds tree operation defaults and a slice display flag, which XmlSerializer maps to elements
 * under a Parameters root.
 */
using System.Xml.Serialization;

namespace Owl.Walker.FormParameters
{
    [XmlRoot("Parameters")]
    public class TreeOperationParameters
    {
        /// <summary>
        /// A public field; XmlSerializer still writes and reads it.
        /// </summary>
        [XmlElement("SoftwareVersion")]
        public string SoftwareVersion;

        [XmlElement("DefaultDBH")]
        public float DefaultDBH { set; get; }

        [XmlElement("DefaultTreeHeight")]
        public float DefaultTreeHeight { set; get; }

        [XmlElement("SliceShowUpperUseFlag")]
        public bool SliceShowUpperUseFlag { set; get; }
    }
}
