/*
 * Keeps the geographic state of one survey chart: a calculation origin, place names, a map angle,
 * and two parallel sets of lists copied from a ChosaData. One set is the original snapshot and the
 * other is the edited state. Initialize fills the original set, takes the origin from the first
 * GPS record and its XY point, and then hands this object to _RyubokuViewer.InitializeGIS.
 * SetEditGisInfo refills only the edit set from a later ChosaData, so the original set and the
 * origin stay as Initialize left them. The remaining scalars are plain properties that callers set
 * directly.
 */
using System.Collections.Generic;
using System.Drawing;
using OWLManager.Acquisition;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
	public class RyubokuChartGeoInfo
	{
		public double CalcOriginLon
		{
			get
			{
				return this._CalcOriginLon;
			}
			set
			{
				this._CalcOriginLon = value;
			}
		}

		public double CalcOriginLat
		{
			get
			{
				return this._CalcOriginLat;
			}
			set
			{
				this._CalcOriginLat = value;
			}
		}

		public double CalcOriginMx
		{
			get
			{
				return this._CalcOriginMx;
			}
			set
			{
				this._CalcOriginMx = value;
			}
		}

		public double CalcOriginMy
		{
			get
			{
				return this._CalcOriginMy;
			}
			set
			{
				this._CalcOriginMy = value;
			}
		}

		public System.Drawing.PointF CalcOriginRelativePos
		{
			get
			{
				return this._CalcOriginRelativePos;
			}
			set
			{
				this._CalcOriginRelativePos = value;
			}
		}

		public int PrefectureCode
		{
			get
			{
				return this._PrefectureCode;
			}
			set
			{
				this._PrefectureCode = value;
			}
		}

		public string PrefectureName
		{
			get
			{
				return this._PrefectureName;
			}
			set
			{
				this._PrefectureName = value;
			}
		}

		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				this._City = value;
			}
		}

		public double MapAngle
		{
			get
			{
				return this._MapAngle;
			}
			set
			{
				this._MapAngle = value;
			}
		}

		/// <summary>
		/// The Original lists hold the state captured by Initialize. A setter replaces the whole
		/// list, and a later Initialize replaces it again with a new list.
		/// </summary>
		public List<GpsData> OriginalGpsDataList
		{
			get
			{
				return this._OriginalGpsDataList;
			}
			set
			{
				this._OriginalGpsDataList = value;
			}
		}

		public List<Ryuboku> OriginalRyubokuList
		{
			get
			{
				return this._OriginalRyubokuList;
			}
			set
			{
				this._OriginalRyubokuList = value;
			}
		}

		public List<System.Drawing.PointF> OriginalOwlXYList
		{
			get
			{
				return this._OriginalOwlXYList;
			}
			set
			{
				this._OriginalOwlXYList = value;
			}
		}

		public List<System.Drawing.PointF> OriginalRyubokuSelectVertexList
		{
			get
			{
				return this._OriginalRyubokuSelectVertexList;
			}
			set
			{
				this._OriginalRyubokuSelectVertexList = value;
			}
		}

		public List<VertexList> OriginalRyubokuSelectVertexListEx
		{
			get
			{
				return this._OriginalRyubokuSelectVertexListEx;
			}
			set
			{
				this._OriginalRyubokuSelectVertexListEx = value;
			}
		}

		public List<string> OwlFileName
		{
			get
			{
				return this._OwlFileName;
			}
			set
			{
				this._OwlFileName = value;
			}
		}

		/// <summary>
		/// The Edit lists mirror the Original lists item for item in kind, but they are filled only
		/// by SetEditGisInfo or by callers through the setters.
		/// </summary>
		public List<GpsData> EditGpsDataList
		{
			get
			{
				return this._EditGpsDataList;
			}
			set
			{
				this._EditGpsDataList = value;
			}
		}

		public List<Ryuboku> EditRyubokuList
		{
			get
			{
				return this._EditRyubokuList;
			}
			set
			{
				this._EditRyubokuList = value;
			}
		}

		public List<System.Drawing.PointF> EditOwlXYList
		{
			get
			{
				return this._EditOwlXYList;
			}
			set
			{
				this._EditOwlXYList = value;
			}
		}

		public List<System.Drawing.PointF> EditRyubokuSelectVertexList
		{
			get
			{
				return this._EditRyubokuSelectVertexList;
			}
			set
			{
				this._EditRyubokuSelectVertexList = value;
			}
		}

		public List<VertexList> EditRyubokuSelectVertexListEx
		{
			get
			{
				return this._EditRyubokuSelectVertexListEx;
			}
			set
			{
				this._EditRyubokuSelectVertexListEx = value;
			}
		}

		/// <summary>
		/// Neither Initialize nor SetEditGisInfo touches this list, so it keeps whatever a caller
		/// assigns or adds. The same holds for OriginalRyubokuSelectVertexList and
		/// EditRyubokuSelectVertexList.
		/// </summary>
		public List<bool> ShinpokuList
		{
			get
			{
				return this._ShinpokuList;
			}
			set
			{
				this._ShinpokuList = value;
			}
		}

		public List<Kui> OriginalKuiList
		{
			get
			{
				return this._OriginalKuiList;
			}
			set
			{
				this._OriginalKuiList = value;
			}
		}

		public List<Kui> EditKuiList
		{
			get
			{
				return this._EditKuiList;
			}
			set
			{
				this._EditKuiList = value;
			}
		}

		/// <summary>
		/// Public field that starts at -1; no code in this class reads or changes it.
		/// </summary>
		public int Kei = -1;

		private double _CalcOriginLon = 0;

		private double _CalcOriginLat = 0;

		private double _CalcOriginMx = 0;

		private double _CalcOriginMy = 0;

		/// <summary>
		/// Stays at (0,0) until Initialize copies the first RawData_XY point into it.
		/// </summary>
		private System.Drawing.PointF _CalcOriginRelativePos = new System.Drawing.PointF();

		private int _PrefectureCode = 0;

		private string _PrefectureName = "";

		private string _City = "";

		private double _MapAngle = 0;

		private List<GpsData> _OriginalGpsDataList = new List<GpsData>();

		private List<Ryuboku> _OriginalRyubokuList = new List<Ryuboku>();

		private List<System.Drawing.PointF> _OriginalOwlXYList = new List<System.Drawing.PointF>();

		private List<System.Drawing.PointF> _OriginalRyubokuSelectVertexList = new List<System.Drawing.PointF>();

		private List<VertexList> _OriginalRyubokuSelectVertexListEx = new List<VertexList>();

		private List<string> _OwlFileName = new List<string>();

		private List<GpsData> _EditGpsDataList = new List<GpsData>();

		private List<Ryuboku> _EditRyubokuList = new List<Ryuboku>();

		private List<System.Drawing.PointF> _EditOwlXYList = new List<System.Drawing.PointF>();

		private List<System.Drawing.PointF> _EditRyubokuSelectVertexList = new List<System.Drawing.PointF>();

		private List<VertexList> _EditRyubokuSelectVertexListEx = new List<VertexList>();

		private List<bool> _ShinpokuList = new List<bool>();

		private List<Kui> _OriginalKuiList = new List<Kui>();

		private List<Kui> _EditKuiList = new List<Kui>();

		public RyubokuChartGeoInfo()
		{
		}

		/// <summary>
		/// Rebuilds the original snapshot from editChosaData and fixes the calculation origin.
		/// RawData_ and RawData_XY must each hold at least one item, because the origin is read
		/// from index 0. A null source collection makes AddRange throw before any origin field is
		/// set.
		/// </summary>
		public void Initialize(ChosaData editChosaData)
		{
			// New lists are created rather than cleared, so a list a caller got earlier through a
			// getter keeps its old items instead of being emptied or refilled.
			this._OriginalGpsDataList = new List<GpsData>();
			this._OriginalRyubokuList = new List<Ryuboku>();
			this._OriginalOwlXYList = new List<System.Drawing.PointF>();
			this._OriginalRyubokuSelectVertexListEx = new List<VertexList>();
			this._OriginalKuiList = new List<Kui>();

			this._OriginalGpsDataList.AddRange(editChosaData.RawData_);
			this._OriginalRyubokuList.AddRange(editChosaData.PolylineList_);
			this._OriginalOwlXYList.AddRange(editChosaData.RawData_XY);
			this._OriginalRyubokuSelectVertexListEx.AddRange(editChosaData.PolylineList_VertexXY);
			this._OriginalKuiList.AddRange(editChosaData.PointList_);

			this._OwlFileName = CommonUtils.GetXMAFileNameList(editChosaData);

			// The origin is the first GPS record, stored both as WGS84 longitude/latitude and as
			// GPS_MX/GPS_MY, with RawData_XY[0] as its matching chart position. Later records
			// never move it.
			this._CalcOriginLon = editChosaData.RawData_[0].GPS_LONGITUDE_WGS84;
			this._CalcOriginLat = editChosaData.RawData_[0].GPS_LATITUDE_WGS84;
			this._CalcOriginMx = editChosaData.RawData_[0].GPS_MX;
			this._CalcOriginMy = editChosaData.RawData_[0].GPS_MY;

			System.Drawing.PointF pointF = editChosaData.RawData_XY[0];
			this._CalcOriginRelativePos = new System.Drawing.PointF(pointF.X, pointF.Y);

			// This runs last because it receives this object, so the original lists and origin
			// fields are already filled when InitializeGIS reads them.
			_RyubokuViewer.InitializeGIS(this, editChosaData);
		}

		/// <summary>
		/// Replaces the edit set with the current contents of editChosaData and leaves the original
		/// snapshot and origin untouched. Unlike Initialize it reads no index, so empty source
		/// lists simply give empty edit lists.
		/// </summary>
		public void SetEditGisInfo(ChosaData editChosaData)
		{
			// New lists, not cleared ones, so references handed out earlier keep the previous edit
			// state.
			this._EditGpsDataList = new List<GpsData>();
			this._EditRyubokuList = new List<Ryuboku>();
			this._EditOwlXYList = new List<System.Drawing.PointF>();
			this._EditRyubokuSelectVertexListEx = new List<VertexList>();
			this._EditKuiList = new List<Kui>();

			this._EditGpsDataList.AddRange(editChosaData.RawData_);
			this._EditRyubokuList.AddRange(editChosaData.PolylineList_);
			this._EditOwlXYList.AddRange(editChosaData.RawData_XY);
			this._EditRyubokuSelectVertexListEx.AddRange(editChosaData.PolylineList_VertexXY);
			this._EditKuiList.AddRange(editChosaData.PointList_);
		}
	}
}
