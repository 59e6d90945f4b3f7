using System.Data;

namespace OWLManager
{
    /// <summary>画面で共有する表</summary>
    public static class PublicUtility
    {
        /// <summary>反射材の列に選べる動作 ( 行の位置が Const.REFLECTER_BEHAVIOR_* の値 )</summary>
        private static readonly string[] ColumnTypeNames = { "なし", "保留", "境界", "間伐", "枯損", "病虫害", "コメント", "削除" };

        /// <summary>
        /// 反射材の動作の表 ( 表示名 Const.COLUMN_TYPE_DISPLAY、値 Const.COLUMN_TYPE_VALUE )
        /// </summary>
        public static DataTable CreateColumnTypeTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add(Const.COLUMN_TYPE_DISPLAY, typeof(string));
            table.Columns.Add(Const.COLUMN_TYPE_VALUE, typeof(int));
            for (int i = 0; i < ColumnTypeNames.Length; i++)
            {
                table.Rows.Add(ColumnTypeNames[i], i);
            }
            return table;
        }
    }
}
