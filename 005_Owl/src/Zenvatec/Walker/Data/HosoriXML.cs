/*
 * Defines an XML-serializable tree: a root with a list of items, each holding an int id and a list
 * of records made of an int, two floats and an X/Y/Z position. readHosoriFile loads that tree from
 * a fixed file name inside a given folder and returns null when loading fails. ConvertPos then
 * rewrites each record's position and Chokei in place, so check for null first.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Zenvatec.Walker.Data
{
    [XmlRoot("Hosori")]
    public class Hosori
    {
        private List<HosoriItem> _hosoriItems;

        [XmlArray("HosoriItems"), XmlArrayItem("HosoriItem")]
        public List<HosoriItem> HosoriItems { get { return _hosoriItems; } set { _hosoriItems = value; } }
    }

    public class HosoriItem
    {
        private int _ryubokuId;
        private List<TakasaChokei> _takasa;

        [XmlElement("RyubokuId")]
        public int RyubokuId { get { return _ryubokuId; } set { _ryubokuId = value; } }

        [XmlArray("TakasaChokeis"), XmlArrayItem("TakasaChokei")]
        public List<TakasaChokei> TakasaChokeis { get { return _takasa; } set { _takasa = value; } }
    }

    public class TakasaChokei
    {
        private int _takasa;
        private float _chokei;
        private float _jissokuChokei;
        private float _xPos;
        private float _yPos;
        private float _zPos;

        [XmlElement("Takasa")]
        public int Takasa { get { return _takasa; } set { _takasa = value; } }

        [XmlElement("Chokei")]
        public float Chokei { get { return _chokei; } set { _chokei = value; } }

        [XmlElement("JissokuChokei")]
        public float JissokuChokei { get { return _jissokuChokei; } set { _jissokuChokei = value; } }

        [XmlElement("X")]
        public float X { get { return _xPos; } set { _xPos = value; } }

        [XmlElement("Y")]
        public float Y { get { return _yPos; } set { _yPos = value; } }

        [XmlElement("Z")]
        public float Z { get { return _zPos; } set { _zPos = value; } }
    }

    public static class HosoriXML
    {
        public const string HOSORI_FILE_NAME = "hosori.xml";

        /// <summary>
        /// Any exception from reading or casting yields null, so callers cannot tell a missing file
        /// from a malformed one.
        /// </summary>
        public static Hosori readHosoriFile(string folderPath)
        {
            Hosori ret = new Hosori();
            string xmlFile = Path.Combine(folderPath, HOSORI_FILE_NAME);
            try
            {
                ret = (Hosori)UtilMethods.readXmlFile(xmlFile, typeof(Hosori));
            }
            catch
            {
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// Mutates and returns the same object, so a second call applies the change again; a null
        /// item list or record list throws. Takasa and JissokuChokei are left as they are.
        /// </summary>
        public static Hosori ConvertPos(Hosori hosori)
        {
            int count = hosori.HosoriItems.Count;
            for (int i = 0; i < count; ++i)
            {
                int ctakasa = hosori.HosoriItems[i].TakasaChokeis.Count;
                for (int j = 0; j < ctakasa; ++j)
                {
                    // Old Y and Z are both read before writing because Y is overwritten first; the
                    // result is Y = -oldZ, Z = oldY, X unchanged.
                    float posY = hosori.HosoriItems[i].TakasaChokeis[j].Y;
                    float negZ = -hosori.HosoriItems[i].TakasaChokeis[j].Z;
                    float posX = hosori.HosoriItems[i].TakasaChokeis[j].X;
                    float chokei = hosori.HosoriItems[i].TakasaChokeis[j].Chokei;

                    hosori.HosoriItems[i].TakasaChokeis[j].Y = negZ;
                    hosori.HosoriItems[i].TakasaChokeis[j].Z = posY;
                    hosori.HosoriItems[i].TakasaChokeis[j].X = posX;
                    hosori.HosoriItems[i].TakasaChokeis[j].Chokei = chokei;
                    // Scaling comes after the swap, e.g. (1000, 2000, 500) becomes (1, -0.5, 2),
                    // and Chokei 300 becomes 0.3.
                    hosori.HosoriItems[i].TakasaChokeis[j].Y /= 1000.0f;
                    hosori.HosoriItems[i].TakasaChokeis[j].Z /= 1000.0f;
                    hosori.HosoriItems[i].TakasaChokeis[j].X /= 1000.0f;
                    hosori.HosoriItems[i].TakasaChokeis[j].Chokei /= 1000.0f;
                }
            }
            return hosori;
        }
    }
}
