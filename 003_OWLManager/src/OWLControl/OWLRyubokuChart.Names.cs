using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// The fields the grid event parts of the chart use beside those of OWLRyubokuChart.cs, and the
    /// values of the static names nothing else assigns.
    /// </summary>
    public partial class OWLRyubokuChart
    {
        // Column order as the scrambled parts use it (ejo … ekp): 01 ID, 02 confirmed, 03 diameter,
        // 04 usable diameter, 06 field-note No, 13/14 volumes, 15 species, 16 status, 18–21 status ticks.
        static OWLRyubokuChart()
        {
            s_ColumnName01 = Const.DATAGRID_COLUMN_ID;
            s_ColumnName02 = Const.DATAGRID_COLUMN_KAKUTEI;
            s_ColumnName03 = Const.DATAGRID_COLUMN_CHOKEI;
            s_ColumnName04 = Const.DATAGRID_COLUMN_KATUYAKU_CHOKEI;
            s_ColumnName05 = Const.DATAGRID_COLUMN_MEASURED_CHOKEI;
            s_ColumnName06 = Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO;
            s_ColumnName07 = Const.DATAGRID_COLUMN_RINJYAKU_CHO;
            s_ColumnName08 = Const.DATAGRID_COLUMN_RINJYAKU_TAN;
            s_ColumnName09 = Const.DATAGRID_COLUMN_JYUKO;
            s_ColumnName10 = Const.DATAGRID_COLUMN_HOSEI_JYUKO;
            s_ColumnName11 = Const.DATAGRID_COLUMN_MIKISYU;
            s_ColumnName12 = Const.DATAGRID_COLUMN_SHAPE_RATIO;
            s_ColumnName13 = Const.DATAGRID_COLUMN_ZAISEKI;
            s_ColumnName14 = Const.DATAGRID_COLUMN_KATUYAKU_ZAISEKI;
            s_ColumnName15 = Const.DATAGRID_COLUMN_JYUSHU;
            s_ColumnName16 = Const.DATAGRID_COLUMN_STATUS;
            s_ColumnName17 = Const.DATAGRID_COLUMN_YADAKA;
            s_ColumnName18 = Const.DATAGRID_COLUMN_DELETE;
            s_ColumnName19 = Const.DATAGRID_COLUMN_PENDING;
            s_ColumnName20 = Const.DATAGRID_COLUMN_KYOKAI;
            s_ColumnName21 = Const.DATAGRID_COLUMN_KANBATU;
            s_ColumnName22 = Const.DATAGRID_COLUMN_BIOMASS;
            s_ColumnName23 = Const.DATAGRID_COLUMN_KATUYAKU_BIOMASS;
            s_ColumnName24 = Const.DATAGRID_COLUMN_KATUYAKU_SHAPE_RATIO;
            s_ColumnName25 = Const.DATAGRID_COLUMN_COMMENT;
            s_ColumnName26 = "ColumnPosX";
            s_ColumnName27 = "ColumnPosY";
            s_ColumnName28 = "ColumnGroundZ";
            WALKTHROUGH_TMP_FILENAME = Owl.Walker.FormMain.RYUBOKU_INFO_TEMP_FILENAME;
        }

        private static string[] ColumnNames => new[] {
            s_ColumnName01, s_ColumnName02, s_ColumnName03, s_ColumnName04, s_ColumnName05, s_ColumnName06, s_ColumnName07,
            s_ColumnName08, s_ColumnName09, s_ColumnName10, s_ColumnName11, s_ColumnName12, s_ColumnName13, s_ColumnName14,
            s_ColumnName15, s_ColumnName16, s_ColumnName17, s_ColumnName18, s_ColumnName19, s_ColumnName20, s_ColumnName21,
            s_ColumnName22, s_ColumnName23, s_ColumnName24, s_ColumnName25, s_ColumnName26, s_ColumnName27, s_ColumnName28 };

        /// <summary>Re-entry counter of the status check-box commit.</summary>
        private int statusCommitDepth;
        /// <summary>Name of the column last edited.</summary>
        private string lastEditedColumnName;
        /// <summary>True once the grid is filled, so cell changes recalculate.</summary>
        private bool cellChangeEnabled;

        // OWLRyubokuChart.ControlHandlers.cs:78 (that file is out of the build).
        public string GetPhysicalPath()
        {
            return m_ParentChosaNode.PhysicalPath;
        }
    }
}
