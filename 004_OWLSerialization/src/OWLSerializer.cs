using System;
using System.IO;
using System.Xml.Serialization;

namespace OWLSerialization
{
    /// <summary>
    /// Reads and writes the survey files (survey data, survey and project info) as XML.
    /// </summary>
    public static partial class OWLSerializer
    {
        /// <summary>
        /// Reads an object of the given type from the XML file at path; null when the file is missing.
        /// </summary>
        public static object Deserialize(string path, Type type)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return new XmlSerializer(type).Deserialize(stream);
            }
        }

        /// <summary>
        /// Writes the object as XML to path, creating the folder when needed.
        /// </summary>
        public static void Serialize(string path, Type type, object data)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(type).Serialize(stream, data);
            }
        }
    }
}
