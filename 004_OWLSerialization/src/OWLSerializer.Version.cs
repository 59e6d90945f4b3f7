using System;
using System.IO;
using System.Xml;

namespace OWLSerialization
{
    /// <summary>
    /// Version check of a survey folder's data (the chosadata.xml that the manager writes, with its
    /// format Version under the root element).
    /// </summary>
    public static partial class OWLSerializer
    {
        public const string CHOSA_DATA_FILENAME = "chosadata.xml";

        /// <summary>Newest survey-data format version this build reads without the version-2 setting.</summary>
        public const int READABLE_CHOSA_DATA_VERSION = 1;

        public enum DECRYPT_STATUS
        {
            SUCCESS,
            NOT_FOUND,
            EXCLUDE_VERSION,
            EVERY_ERROR
        }

        /// <summary>
        /// Reads the format version of the survey data in targetFolder: a version above
        /// READABLE_CHOSA_DATA_VERSION gives EXCLUDE_VERSION, no data file NOT_FOUND, an unreadable one
        /// EVERY_ERROR.
        /// </summary>
        public static void DecryptCurrentFolder(string targetFolder, out DECRYPT_STATUS status)
        {
            string path = Path.Combine(targetFolder, CHOSA_DATA_FILENAME);
            if (!File.Exists(path))
            {
                status = DECRYPT_STATUS.NOT_FOUND;
                return;
            }
            try
            {
                var doc = new XmlDocument();
                doc.Load(path);
                XmlNode versionNode = doc.DocumentElement.SelectSingleNode("Version");
                int version = versionNode == null ? 0 : int.Parse(versionNode.InnerText.Trim());
                status = version > READABLE_CHOSA_DATA_VERSION ? DECRYPT_STATUS.EXCLUDE_VERSION : DECRYPT_STATUS.SUCCESS;
            }
            catch (Exception)
            {
                status = DECRYPT_STATUS.EVERY_ERROR;
            }
        }
    }
}
