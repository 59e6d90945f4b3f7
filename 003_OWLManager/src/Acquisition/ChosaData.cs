using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using NetTopologySuite.Geometries;
using OWLManager.UT;
using OWLSerialization;

namespace OWLManager.Acquisition
{
    /// <summary>
    /// One survey: its trees, stakes, scan positions with their GPS data, survey area, options and
    /// north angle. Saved as XML (chosadata.xml in the survey folder) with its format version.
    /// The UT files call the same class ChosaDataBase.
    /// </summary>
    [Serializable]
    public partial class ChosaData
    {
        static ChosaData instance;

        /// <summary>Format version of the saved data (Const.CHOSA_DATA_VERSION when written).</summary>
        public int Version { get; set; } = Const.CHOSA_DATA_VERSION;

        public string ChosaName { get; set; } = string.Empty;
        [XmlIgnore] public string PlotName { get => this.ChosaName; set => this.ChosaName = value; }

        public string Prefecture { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;

        public List<Ryuboku> RyubokuList { get; set; } = new List<Ryuboku>();
        public List<Kui> KuiList { get; set; } = new List<Kui>();
        /// <summary>GPS data of the scan positions.</summary>
        public List<GpsData> gpsDataList { get; set; } = new List<GpsData>();
        /// <summary>Scan positions (x, y, z, m).</summary>
        [XmlIgnore] public List<CoordinateZM> PositionList { get; set; } = new List<CoordinateZM>();
        public List<PointF> ContourPointList { get; set; } = new List<PointF>();
        public List<float> ContourRadiusList { get; set; } = new List<float>();
        public List<string> DataFileNameList { get; set; } = new List<string>();
        /// <summary>The scan files the survey view lists: the survey's own (DataFileNameList).</summary>
        [XmlIgnore] public List<string> ImportedDataNames { get => this.DataFileNameList; set => this.DataFileNameList = value; }

        // survey area: the vertices of the area, or a width x depth rectangle when IsInputArea
        public List<VertexList> GeometryInfos { get; set; } = new List<VertexList>();
        public bool IsInputArea { get; set; }
        public float InputAreaWidth { get; set; }
        public float InputAreaDepth { get; set; }

        /// <summary>Rotation of the map against north, degrees.</summary>
        public double NorthAngle { get; set; }

        /// <summary>Rule for katuyaku diameters (Ryuboku.KatuyakuType as int).</summary>
        public int KatuyakuType { get; set; }
        [XmlIgnore] public int UseKatuyakuType { get => this.KatuyakuType; set => this.KatuyakuType = value; }

        // import
        public double calcdistancebaselen { get; set; }
        public int ImportLimit { get; set; }
        public int CalcMethod { get; set; }

        /// <summary>Option items of the survey (key → value).</summary>
        [XmlIgnore] public Dictionary<string, string> OptionData { get; set; } = new Dictionary<string, string>();
        [XmlIgnore] public Dictionary<string, string> commonOptionModel { get => this.OptionData; set => this.OptionData = value; }
        [XmlIgnore] public Dictionary<string, string> ItemValues { get => this.OptionData; set => this.OptionData = value; }

        /// <summary>The option items and scan positions as XML can hold them.</summary>
        public OptionEntry[] Options
        {
            get
            {
                List<OptionEntry> list = new List<OptionEntry>();
                foreach (KeyValuePair<string, string> pair in this.OptionData)
                {
                    list.Add(new OptionEntry { Key = pair.Key, Value = pair.Value });
                }
                return list.ToArray();
            }
            set
            {
                this.OptionData = new Dictionary<string, string>();
                foreach (OptionEntry entry in value ?? new OptionEntry[0])
                {
                    this.OptionData[entry.Key] = entry.Value;
                }
            }
        }

        public double[][] Positions
        {
            get { return this.PositionList.ConvertAll(c => new[] { c.X, c.Y, c.Z, c.M }).ToArray(); }
            set
            {
                this.PositionList = new List<CoordinateZM>();
                foreach (double[] p in value ?? new double[0][])
                {
                    this.PositionList.Add(new CoordinateZM(p[0], p[1], p[2], p[3]));
                }
            }
        }

        public class OptionEntry
        {
            [XmlAttribute] public string Key { get; set; }
            [XmlAttribute] public string Value { get; set; }
        }

        /// <summary>The survey being made by an import (one shared object).</summary>
        public static ChosaData GetInstance()
        {
            if (instance == null)
            {
                instance = new ChosaData();
            }
            return instance;
        }

        /// <summary>Vertices of the survey area.</summary>
        public List<VertexList> getGeometryInfos()
        {
            return this.GeometryInfos;
        }

        /// <summary>Reads the survey in folder (its chosadata.xml); null when there is none.</summary>
        public static ChosaData Load(string folder)
        {
            return LoadFile(Path.Combine(folder, Const.CHOSA_DATA_FILENAME));
        }

        /// <summary>Reads a survey data file; null when it is missing.</summary>
        public static ChosaData LoadFile(string path)
        {
            return OWLSerializer.Deserialize(path, typeof(ChosaData)) as ChosaData;
        }

        /// <summary>Writes the survey data file with the current format version.</summary>
        public void Save(string path)
        {
            this.Version = Const.CHOSA_DATA_VERSION;
            Serializer.Save(path, typeof(ChosaData), this, "Survey data could not be saved: ");
        }
    }
}
