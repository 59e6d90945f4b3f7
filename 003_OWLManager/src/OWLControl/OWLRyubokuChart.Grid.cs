using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OWLManager.Acquisition;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// The chart's members its constructors and the UT/ grid handlers call: grid columns and rows,
    /// row style, map/grid selection and saving.
    /// </summary>
    public partial class OWLRyubokuChart
    {
        static readonly Dictionary<string, string> HeaderTexts = new Dictionary<string, string> {
            { Const.DATAGRID_COLUMN_ID, "ID" }, { Const.DATAGRID_COLUMN_KAKUTEI, "確定" }, { Const.DATAGRID_COLUMN_CHOKEI, "胸高直径" },
            { Const.DATAGRID_COLUMN_KATUYAKU_CHOKEI, "活立直径" }, { Const.DATAGRID_COLUMN_MEASURED_CHOKEI, "実測直径" },
            { Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO, "野帳立木No" }, { Const.DATAGRID_COLUMN_RINJYAKU_CHO, "林尺長" },
            { Const.DATAGRID_COLUMN_RINJYAKU_TAN, "林尺短" }, { Const.DATAGRID_COLUMN_JYUKO, "樹高" }, { Const.DATAGRID_COLUMN_HOSEI_JYUKO, "補正樹高" },
            { Const.DATAGRID_COLUMN_MIKISYU, "幹周" }, { Const.DATAGRID_COLUMN_SHAPE_RATIO, "形状比" }, { Const.DATAGRID_COLUMN_ZAISEKI, "材積" },
            { Const.DATAGRID_COLUMN_KATUYAKU_ZAISEKI, "活立材積" }, { Const.DATAGRID_COLUMN_JYUSHU, "樹種" }, { Const.DATAGRID_COLUMN_STATUS, "状態" },
            { Const.DATAGRID_COLUMN_YADAKA, "矢高" }, { Const.DATAGRID_COLUMN_DELETE, "削除" }, { Const.DATAGRID_COLUMN_PENDING, "保留" },
            { Const.DATAGRID_COLUMN_KYOKAI, "境界" }, { Const.DATAGRID_COLUMN_KANBATU, "間伐" }, { Const.DATAGRID_COLUMN_BIOMASS, "バイオマス" },
            { Const.DATAGRID_COLUMN_KATUYAKU_BIOMASS, "活立バイオマス" }, { Const.DATAGRID_COLUMN_KATUYAKU_SHAPE_RATIO, "活立形状比" },
            { Const.DATAGRID_COLUMN_COMMENT, "コメント" }, { "ColumnPosX", "X" }, { "ColumnPosY", "Y" }, { "ColumnGroundZ", "地盤高" } };


        static readonly string[] StatusNames = { "正常", "枯損", "病虫害" };

        /// <summary>Set when a recalculated tree should be shown again in the walkthrough viewer.</summary>
        public bool WalkthroughRyubokuInfoUpdateRequest { get; set; }

        /// <summary>Makes the grid's columns (s_ColumnName01–28).</summary>
        private void SetupDataGridView(bool isReadOnly)
        {
            string[] names = ColumnNames;
            this.dataGridView.Columns.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                DataGridViewColumn column = this.CreateColumn(names[i]);
                column.Name = names[i];
                column.HeaderText = HeaderTexts[names[i]];
                // Mono never raises SortCompare and sorts by the shown texts: there a header click sorts (DataGridView_ColumnHeaderMouseClick)
                column.SortMode = Type.GetType("Mono.Runtime") == null ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.Programmatic;
                column.ReadOnly = isReadOnly || column.ReadOnly;
                this.dataGridView.Columns.Add(column);
            }
            this.m_Columns = this.dataGridView.Columns;
        }

        /// <summary>Mono: sorts the rows by the clicked column through DataGridView_SortCompare; a second click reverses.</summary>
        private void DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn column = this.dataGridView.Columns[e.ColumnIndex];
            if (column.SortMode != DataGridViewColumnSortMode.Programmatic)
            {
                return;
            }
            SortOrder order = column.HeaderCell.SortGlyphDirection == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            // the comparison reads the grid's SortOrder, which only the grid's own column sort sets
            typeof(DataGridView).GetField("sortOrder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.dataGridView, order);
            List<DataGridViewRow> rows = this.dataGridView.Rows.Cast<DataGridViewRow>().ToList();
            rows.Sort((row1, row2) =>
            {
                DataGridViewSortCompareEventArgs args = new DataGridViewSortCompareEventArgs(column, row1.Cells[column.Index].Value, row2.Cells[column.Index].Value, row1.Index, row2.Index);
                DataGridView_SortCompare(this.dataGridView, args);
                // what the comparison leaves unhandled goes by the values in the chosen direction, then by the rows' places, as the grid's own sort does
                int result = args.Handled ? args.SortResult : System.Collections.Comparer.Default.Compare(args.CellValue1, args.CellValue2);
                result = order == SortOrder.Ascending ? result : -result;
                return result != 0 ? result : row1.Index - row2.Index;
            });
            Dictionary<DataGridViewRow, int> ranks = rows.Select((row, rank) => new { row, rank }).ToDictionary(x => x.row, x => x.rank);
            this.dataGridView.Sort(Comparer<DataGridViewRow>.Create((row1, row2) => ranks[row1] - ranks[row2]));
            foreach (DataGridViewColumn other in this.dataGridView.Columns)
            {
                other.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            column.HeaderCell.SortGlyphDirection = order;
        }

        private DataGridViewColumn CreateColumn(string name)
        {
            switch (name)
            {
                case Const.DATAGRID_COLUMN_KAKUTEI:
                    return new DataGridViewCheckBoxColumn { ReadOnly = true };
                case Const.DATAGRID_COLUMN_KANBATU:
                case Const.DATAGRID_COLUMN_DELETE:
                case Const.DATAGRID_COLUMN_PENDING:
                case Const.DATAGRID_COLUMN_KYOKAI:
                    return new DataGridViewCheckBoxColumn();
                case Const.DATAGRID_COLUMN_JYUSHU:
                    return new DataGridViewComboBoxColumn { CellTemplate = new IdComboBoxCell(), ValueType = typeof(int), DataSource = this.JyushuItems(), DisplayMember = "Value", ValueMember = "Key" };
                case Const.DATAGRID_COLUMN_STATUS:
                    List<KeyValuePair<int, string>> statusItems = StatusNames.Select((name, i) => new KeyValuePair<int, string>(i, name)).ToList();
                    return new DataGridViewComboBoxColumn { CellTemplate = new IdComboBoxCell(), ValueType = typeof(int), DataSource = statusItems, DisplayMember = "Value", ValueMember = "Key" };
                case Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO:
                    return new OWLDataGridViewIntTextBoxColumn { MaxLength = 6, MinValue = -1, MaxValue = 999999 };
                case Const.DATAGRID_COLUMN_CHOKEI:
                case Const.DATAGRID_COLUMN_MEASURED_CHOKEI:
                case Const.DATAGRID_COLUMN_JYUKO:
                case Const.DATAGRID_COLUMN_HOSEI_JYUKO:
                case Const.DATAGRID_COLUMN_YADAKA:
                case Const.DATAGRID_COLUMN_RINJYAKU_CHO:
                case Const.DATAGRID_COLUMN_RINJYAKU_TAN:
                    return new OWLDataGridViewFloatTextBoxColumn { MaxLength = 6, MinValue = 0f, MaxValue = 999.9f, DecimalFormat = "0.0" };
                case Const.DATAGRID_COLUMN_COMMENT:
                    return new DataGridViewTextBoxColumn { MaxInputLength = Ryuboku.RYUBOKU_COMMENT_MAX };
                default:
                    return new DataGridViewTextBoxColumn { ReadOnly = true };
            }
        }

        /// <summary>Species choices: 0 = unknown, then the species list (id = index + 1).</summary>
        private List<KeyValuePair<int, string>> JyushuItems()
        {
            List<KeyValuePair<int, string>> items = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(Const.RYUBOKU_JYUSHU_FUMEI, string.Empty) };
            for (int i = 0; this.m_InitList != null && i < this.m_InitList.Count; i++)
            {
                items.Add(new KeyValuePair<int, string>(i + 1, this.m_InitList[i].ToString()));
            }
            return items;
        }

        /// <summary>Species and status cells hold ids; they show the names.</summary>
        private void ComboColumn_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.Value is int id && this.dataGridView.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn column
                && column.DataSource is List<KeyValuePair<int, string>> items && items.Any(item => item.Key == id))
            {
                e.Value = items.First(item => item.Key == id).Value;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Species and status cell: the chosen name is committed as its id, and an edit starts at
        /// the cell's own name (Mono's combo cell converts the shown text to int itself and starts at the first item).
        /// </summary>
        private class IdComboBoxCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                List<KeyValuePair<int, string>> items = (List<KeyValuePair<int, string>>)this.DataSource;
                if (items.Any(item => item.Value == formattedValue as string))
                {
                    return items.First(item => item.Value == (string)formattedValue).Key;
                }
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ComboBox comboBox = (ComboBox)this.DataGridView.EditingControl;
                comboBox.SelectedIndex = comboBox.FindStringExact(initialFormattedValue as string);
            }
        }

        /// <summary>Shows the survey: map, grid rows, range bars and the summary list.</summary>
        private void DisplayChosaData()
        {
            this.cellChangeEnabled = false;
            // the species list is known only now (the columns are made before it is read)
            ((DataGridViewComboBoxColumn)this.dataGridView.Columns[Const.DATAGRID_COLUMN_JYUSHU]).DataSource = this.JyushuItems();
            this.RyubokuPlot.Initialize(this.m_ChosaData, OWLRyubokuPlot.ControlMode.Normal, this.m_InitList);
            this.UpdateRyubokuDataGridView(false);
            this.SetupRangeBars();
            this.RefreshListView();
            this.RyubokuPlot.SetExtent();
            this.cellChangeEnabled = true;
        }

        /// <summary>Rebuilds the grid rows from the survey's trees (each row's Tag is its tree).</summary>
        private void UpdateRyubokuDataGridView(bool keepLayout)
        {
            bool enabled = this.cellChangeEnabled;
            this.cellChangeEnabled = false;
            this.dataGridView.Rows.Clear();
            if (this.m_ChosaData != null)
            {
                foreach (Ryuboku ryuboku in this.m_ChosaData.RyubokuList)
                {
                    DataGridViewRow row = this.dataGridView.Rows[this.dataGridView.Rows.Add()];
                    row.Tag = ryuboku;
                    this.SetRowValues(row, ryuboku);
                    this.UpdateRowStyle(row);
                }
            }
            if (!keepLayout)
            {
                this.dataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
            this.cellChangeEnabled = enabled;
        }

        private void SetRowValues(DataGridViewRow row, Ryuboku ryuboku)
        {
            Ryuboku.KatuyakuType katuyakuType = (Ryuboku.KatuyakuType)this.m_ChosaData.KatuyakuType;
            DataGridViewCellCollection cells = row.Cells;
            cells[Const.DATAGRID_COLUMN_ID].Value = ryuboku.RyubokuId.ToString();
            cells[Const.DATAGRID_COLUMN_KAKUTEI].Value = ryuboku.EnableJisokuValue;
            cells[Const.DATAGRID_COLUMN_CHOKEI].Value = ryuboku.GetFloorChokeiString();
            cells[Const.DATAGRID_COLUMN_KATUYAKU_CHOKEI].Value = ryuboku.GetKatuyakuChokeiString(katuyakuType);
            cells[Const.DATAGRID_COLUMN_MEASURED_CHOKEI].Value = ryuboku.GetFloorMeasuredChokeiString();
            cells[Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO].Value = ryuboku.YachoRyubokuNo < 0 ? Const.NDEF_STRING_INT : ryuboku.YachoRyubokuNo.ToString();
            cells[Const.DATAGRID_COLUMN_RINJYAKU_CHO].Value = ryuboku.GetFloorRinjyakuChoString();
            cells[Const.DATAGRID_COLUMN_RINJYAKU_TAN].Value = ryuboku.GetFloorRinjyakuTanString();
            cells[Const.DATAGRID_COLUMN_JYUKO].Value = ryuboku.GetFloorJyukoString();
            cells[Const.DATAGRID_COLUMN_HOSEI_JYUKO].Value = ryuboku.GetFloorHoseiJyukoString();
            cells[Const.DATAGRID_COLUMN_MIKISYU].Value = Ut.Floor((float)(ryuboku.GetFloorChokei() * Math.PI), 1).ToString();
            cells[Const.DATAGRID_COLUMN_SHAPE_RATIO].Value = ryuboku.GetFloorShapeRatioString();
            cells[Const.DATAGRID_COLUMN_ZAISEKI].Value = ryuboku.GetFloorZaisekiString();
            cells[Const.DATAGRID_COLUMN_KATUYAKU_ZAISEKI].Value = ryuboku.GetFloorKatuyakuZaisekiString();
            cells[Const.DATAGRID_COLUMN_JYUSHU].Value = ryuboku.JyushuId;
            cells[Const.DATAGRID_COLUMN_STATUS].Value = ryuboku.StatusId;
            cells[Const.DATAGRID_COLUMN_YADAKA].Value = ryuboku.GetFloorYadakaString();
            cells[Const.DATAGRID_COLUMN_DELETE].Value = ryuboku.IsDeleted();
            cells[Const.DATAGRID_COLUMN_PENDING].Value = ryuboku.IsPending();
            cells[Const.DATAGRID_COLUMN_KYOKAI].Value = ryuboku.IsKyokai();
            cells[Const.DATAGRID_COLUMN_KANBATU].Value = ryuboku.IsKanbatu();
            cells[Const.DATAGRID_COLUMN_BIOMASS].Value = ryuboku.GetFloorBiomassString();
            cells[Const.DATAGRID_COLUMN_KATUYAKU_BIOMASS].Value = ryuboku.GetFloorKatuyakuBiomassString();
            cells[Const.DATAGRID_COLUMN_KATUYAKU_SHAPE_RATIO].Value = ryuboku.GetFloorKatuyakuShapeRatioString();
            cells[Const.DATAGRID_COLUMN_COMMENT].Value = ryuboku.Comment ?? string.Empty;
            cells[s_ColumnName26].Value = ryuboku.PosX.ToString("0.00");
            cells[s_ColumnName27].Value = ryuboku.PosY.ToString("0.00");
            cells[s_ColumnName28].Value = ryuboku.GroundZ.ToString("0.00");
        }

        /// <summary>Row colours of a tree (see dataGridView_CellFormatting).</summary>
        private void UpdateRowStyle(DataGridViewRow row)
        {
            this.dataGridView_CellFormatting(row);
        }

        /// <summary>After a status change: the survey is edited and the summary list shows it.</summary>
        private void UpdateChosaStatus()
        {
            this.IsEdited = true;
            this.RefreshListView();
        }

        /// <summary>After a recalculation (OWLRyubokuChart.Recalculation.cs).</summary>
        private void NotificateZaisekiUpdate()
        {
            this.UpdateChosaStatus();
        }

        /// <summary>Height used for volume and shape ratio: the corrected height when the tree has one.</summary>
        private float CalcSakuHaba(Ryuboku ryuboku)
        {
            return ryuboku.HoseiJyuko > 0f ? ryuboku.HoseiJyuko : ryuboku.Jyuko;
        }

        /// <summary>A right button on a grid row selects the row and opens the chart's menu there.</summary>
        private void ShowContextMenu(DataGridView.HitTestInfo hti)
        {
            if (hti.RowIndex < 0 || Control.MouseButtons != MouseButtons.Right || this.RyubokuPlot.ContextMenuStrip == null)
            {
                return;
            }
            this.dataGridView.ClearSelection();
            this.dataGridView.Rows[hti.RowIndex].Selected = true;
            this.RyubokuPlot.ContextMenuStrip.Show(Cursor.Position);
        }

        /// <summary>A click on a tree in the map selects its grid row.</summary>
        private void RyubokuPlot_RyubokuHitTest(object sender, EventArgs e)
        {
            RyubokuHitTestEventArgs args = e as RyubokuHitTestEventArgs;
            if (args == null || args.SelectedRyubokuList == null || args.SelectedRyubokuList.Count == 0)
            {
                return;
            }
            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                if (row.Tag is Ryuboku ryuboku && args.SelectedRyubokuList.Contains(ryuboku.RyubokuId) && row.Visible)
                {
                    this.dataGridView.ClearSelection();
                    row.Selected = true;
                    this.dataGridView.CurrentCell = row.Cells[Const.DATAGRID_COLUMN_ID];
                    return;
                }
            }
        }

        /// <summary>Saves an edited survey into its node's file, a cell's pending edit included.</summary>
        public void Save()
        {
            this.dataGridView.EndEdit();
            if (this.m_IsEdited && this.m_ParentChosaNode != null && this.m_ChosaData != null)
            {
                this.m_ChosaData.Save(this.m_ParentChosaNode.ChosaDataFilePath);
                this.m_IsEdited = false;
            }
        }
    }
}
