// Stand-in for OWLPlugin's thinning-forecast result (KanbatuYohiResult, KanbatuYohiRowData): the
// plug-in assembly OWLPlugin is not in the sources. Only the members that
// OWLManager.OWLControl.KanbatuYohi.KanbatuYohiResultView reads; plain data holders.
using System.Collections.Generic;

namespace OWLPlugin.BasicObject
{
    public class KanbatuYohiRowData
    {
        public int No;
        public int diplayNo;
        public double Area;
        public double postZoneArea;
        public double OverlapRate;
        public double hosyokuArea;
        public string areaName = "";
        public string banti = "";
        public string beforeArbeiterName = "";
        public string beforeArbeiterAdd = "";
        public double jyukoOverlapAreaFinal;
        public string postZone = "";
        public string jyukoOverlapArea = "";
        public string JyushoOverlapFlagString = "";
        public string jyukoInArea = "";
        public string beforeNameFix = "";
        public string BeforeNameFixImportFlagsString = "";
        public string createHosyokuArea = "";
        public string HosyokuImportFlagsString = "";
        public string seikyuAreaName = "";
        public string seikyuArea = "";
        public string postZoneName = "";
        public string postZone7 = "";
        public string houmonZone = "";
        public string motokobetu = "";
        public int houmonZoneCount;
        public double posiX;
        public double posiY;
    }

    public class KanbatuYohiResult
    {
        public List<KanbatuYohiRowData> KanbatuYohiRowDataList = new List<KanbatuYohiRowData>();
    }
}
