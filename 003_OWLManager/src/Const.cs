namespace OWLManager
{
    /// <summary>
    /// Names and values the manager shares: file and folder names, node levels, grid column names,
    /// option keys, tree codes and drawing values.
    /// </summary>
    public static partial class Const
    {
        // survey files and folders
        public const int CHOSA_DATA_VERSION = 1;
        public const string CHOSA_DATA_FILENAME = "chosadata.xml";
        public const string OWL_INFO_FILENAME = "owlinfo.xml";
        public const string SETTING_FILENAME = "OWLSetting.xml";
        public const string PRJ_FOLDER = "OWLManager";
        public const string PCD_FILENAME = "merge.pcd";
        public const string CUSTOM_COLOR_XML_FILENAME = "CustomColor.xml";
        public const string OPTION_INHERIT_DATA_FOLDERNAME = "Inherit";

        // tree levels: work folder, block (project), child folder, survey
        public const int NODE_LEVEL_ROOT = 0;
        public const int NODE_LEVEL_BLOCK = 1;
        public const int NODE_LEVEL_CHILD = 2;
        public const int NODE_LEVEL_CHOSA = 3;

        // analysis work files (under the program folder)
        public const string CALC_SINGLEPOS_FOLDERNAME = "SinglePos_*";
        public const string CALC_SINGLEPOS_FOLDERNAME_FORMAT = "SinglePos_{0}";
        public const string CALC_SINGLEPOS_LOG_FILENAME = "SinglePos.log";
        public const string CALC_SINGLEPOS_CFG_FILENAME = "SinglePos.cfg";
        public const string CALC_SINGLEPOS_CFG_P_FILENAME = "SinglePos_P.cfg";
        public const string CALC_SCANMATCHTREES_FOLDERNAME = "ScanMatchTrees";
        public const string CALC_SCANMATCHTREES_LOG_FILENAME = "ScanMatchTrees.log";
        public const string CALC_SCANMATCHTREES_CFG_FILENAME = "ScanMatchTrees.cfg";
        public const string CALC_SCANMATCHTREES_CFG_P_FILENAME = "ScanMatchTrees_P.cfg";
        public const string CALC_REGIONINFO_FILENAME = "RegionInfo.txt";
        public const string CALC_NUMBERING_FILENAME = "Numbering.txt";
        // the analysis engine beside the program (stand-in: stubs/TanbokuDllProcessor, for both modes)
        public static readonly string OWL_ANALYSIS_DLL = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "TanbokuDllProcessor.dll");
        public static readonly string OWL_ANALYSIS_DLL_PARK = OWL_ANALYSIS_DLL;
        public const string OWL_ANALYSIS_DLL_MODULE_NAME = "TanbokuDllProcessor.dll";

        // option items
        public const string OPTION_DATA_MODEL_CHOSA_DATA = "ChosaData";
        public const string OPTION_DATA_ITEM_MODEL_DEFAULT_ITEM_LIST = "DefaultItemList";
        public const string OPTION_DATA_KEY_JYUSHU = "Jyushu";

        // combo box tables
        public const string COLUMN_TYPE_DISPLAY = "Display";
        public const string COLUMN_TYPE_VALUE = "Value";
        public const string DATA_TABLE_JYUSHU_ID = "JyushuId";

        // what a reflector marks on a tree (index in the column-type list)
        public const int REFLECTER_BEHAVIOR_NONE = 0;
        public const int REFLECTER_BEHAVIOR_PENDING = 1;
        public const int REFLECTER_BEHAVIOR_AREA = 2;
        public const int REFLECTER_BEHAVIOR_KANBATSU = 3;
        public const int REFLECTER_BEHAVIOR_KOSON = 4;
        public const int REFLECTER_BEHAVIOR_BYOGAICHU = 5;
        public const int REFLECTER_BEHAVIOR_COMMENT = 6;
        public const int REFLECTER_BEHAVIOR_DELETE = 7;

        // tree species and status codes
        public const int RYUBOKU_JYUSHU_FUMEI = 0;
        public const int RYUBOKU_STATUS_NORMAL = 0;
        public const int RYUBOKU_STATUS_KOSON = 1;
        public const int RYUBOKU_STATUS_BYOCHUGAI = 2;
        public const string NDEF_STRING_INT = "";

        // tree grid column names
        public const string DATAGRID_COLUMN_ID = "ColumnId";
        public const string DATAGRID_COLUMN_KAKUTEI = "ColumnKakutei";
        public const string DATAGRID_COLUMN_YACHO_RYUBOKU_NO = "ColumnYachoRyubokuNo";
        public const string DATAGRID_COLUMN_JYUSHU = "ColumnJyushu";
        public const string DATAGRID_COLUMN_STATUS = "ColumnStatus";
        public const string DATAGRID_COLUMN_CHOKEI = "ColumnChokei";
        public const string DATAGRID_COLUMN_MEASURED_CHOKEI = "ColumnMeasuredChokei";
        public const string DATAGRID_COLUMN_KATUYAKU_CHOKEI = "ColumnKatuyakuChokei";
        public const string DATAGRID_COLUMN_JYUKO = "ColumnJyuko";
        public const string DATAGRID_COLUMN_HOSEI_JYUKO = "ColumnHoseiJyuko";
        public const string DATAGRID_COLUMN_YADAKA = "ColumnYadaka";
        public const string DATAGRID_COLUMN_RINJYAKU_CHO = "ColumnRinjyakuCho";
        public const string DATAGRID_COLUMN_RINJYAKU_TAN = "ColumnRinjyakuTan";
        public const string DATAGRID_COLUMN_MIKISYU = "ColumnMikisyu";
        public const string DATAGRID_COLUMN_ZAISEKI = "ColumnZaiseki";
        public const string DATAGRID_COLUMN_KATUYAKU_ZAISEKI = "ColumnKatuyakuZaiseki";
        public const string DATAGRID_COLUMN_BIOMASS = "ColumnBiomass";
        public const string DATAGRID_COLUMN_KATUYAKU_BIOMASS = "ColumnKatuyakuBiomass";
        public const string DATAGRID_COLUMN_SHAPE_RATIO = "ColumnShapeRatio";
        public const string DATAGRID_COLUMN_KATUYAKU_SHAPE_RATIO = "ColumnKatuyakuShapeRatio";
        public const string DATAGRID_COLUMN_KANBATU = "ColumnKanbatu";
        public const string DATAGRID_COLUMN_DELETE = "ColumnDelete";
        public const string DATAGRID_COLUMN_PENDING = "ColumnPending";
        public const string DATAGRID_COLUMN_KYOKAI = "ColumnKyokai";
        public const string DATAGRID_COLUMN_COMMENT = "ColumnComment";

        // tree marks on the plot
        public const int RYUBOKU_ALPHA = 255;
        public const int RYUBOKU_GHOST_ALPHA = 80;
        public const float RYUBOKU_SIZE_MAX = 60f;
        public const float RYUBOKU_SIZE_ROD = 4f;
        public const float RYUBOKU_FUMEI_RATE = 2f;
        public const float RYUBOKU_DIFF_LIMIT = 5f;
        public const float RYUBOKU_CORRECTION_RATE = 1.5f;
        public const float RYUBOKU_LOST_WIDTH_RATE = 5f;
        public const float RYUBOKU_LOST_EDGE_WIDTH = 2f;
        public const float RYUBOKU_TEXT_SCALE = 10f;
        public const double RYUBOKU_LAT_SPLIT = 0.5;
    }
}
