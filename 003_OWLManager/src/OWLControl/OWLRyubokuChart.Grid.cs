using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OWLManager.Acquisition;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// The chart's members its constructors and the UT/ grid handlers call: grid columns and rows,
    /// row style, range filter, map/grid selection and saving.
    /// </summary>
    public partial class OWLRyubokuChart
    {
        static readonly string[] HeaderTexts = {
            "ID", "確定", "野帳立木No", "樹種", "状態", "胸高直径", "実測直径", "活立直径", "樹高", "補正樹高", "矢高",
            "林尺長", "林尺短", "幹周", "材積", "活立材積", "バイオマス", "活立バイオマス", "形状比", "活立形状比",
            "間伐", "削除", "保留", "境界", "コメント", "X", "Y", "地盤高" };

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
                column.HeaderText = HeaderTexts[i];
                column.SortMode = DataGridViewColumnSortMode.Automatic;
                column.ReadOnly = isReadOnly || column.ReadOnly;
                this.dataGridView.Columns.Add(column);
            }
            this.m_Columns = this.dataGridView.Columns;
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
                    DataGridViewComboBoxColumn jyushu = new DataGridViewComboBoxColumn { ValueType = typeof(int), DisplayMember = "Value", ValueMember = "Key" };
                    jyushu.Items.Add(new KeyValuePair<int, string>(Const.RYUBOKU_JYUSHU_FUMEI, string.Empty));
                    for (int i = 0; this.m_InitList != null && i < this.m_InitList.Count; i++)
                    {
                        jyushu.Items.Add(new KeyValuePair<int, string>(i + 1, this.m_InitList[i].ToString()));
                    }
                    return jyushu;
                case Const.DATAGRID_COLUMN_STATUS:
                    DataGridViewComboBoxColumn status = new DataGridViewComboBoxColumn { ValueType = typeof(int), DisplayMember = "Value", ValueMember = "Key" };
                    for (int i = 0; i < StatusNames.Length; i++)
                    {
                        status.Items.Add(new KeyValuePair<int, string>(i, StatusNames[i]));
                    }
                    return status;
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

        /// <summary>Shows the survey: map, grid rows, range bars and the summary list.</summary>
        private void DisplayChosaData()
        {
            this.cellChangeEnabled = false;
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
            object[] values = {
                ryuboku.RyubokuId.ToString(), ryuboku.EnableJisokuValue,
                ryuboku.YachoRyubokuNo < 0 ? Const.NDEF_STRING_INT : ryuboku.YachoRyubokuNo.ToString(),
                ryuboku.JyushuId, ryuboku.StatusId, ryuboku.GetFloorChokeiString(), ryuboku.GetFloorMeasuredChokeiString(),
                ryuboku.GetKatuyakuChokeiString(katuyakuType), ryuboku.GetFloorJyukoString(), ryuboku.GetFloorHoseiJyukoString(),
                ryuboku.GetFloorYadakaString(), ryuboku.GetFloorRinjyakuChoString(), ryuboku.GetFloorRinjyakuTanString(),
                Ut.Floor((float)(ryuboku.GetFloorChokei() * Math.PI), 1).ToString(), ryuboku.GetFloorZaisekiString(),
                ryuboku.GetFloorKatuyakuZaisekiString(), ryuboku.GetFloorBiomassString(), ryuboku.GetFloorKatuyakuBiomassString(),
                ryuboku.GetFloorShapeRatioString(), ryuboku.GetFloorKatuyakuShapeRatioString(),
                ryuboku.IsKanbatu(), ryuboku.IsDeleted(), ryuboku.IsPending(), ryuboku.IsKyokai(), ryuboku.Comment ?? string.Empty,
                ryuboku.PosX.ToString("0.00"), ryuboku.PosY.ToString("0.00"), ryuboku.GroundZ.ToString("0.00") };
            for (int i = 0; i < values.Length; i++)
            {
                row.Cells[i].Value = values[i];
            }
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

        /// <summary>After a recalculation (UT/OWLRyubokuChart.2.cs).</summary>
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

        /// <summary>Writes the survey data (chosadata.xml of its node).</summary>
        public static void SaveChosaData(string savePath, ChosaData chosaData)
        {
            chosaData.Save(savePath);
        }

        /// <summary>Saves an edited survey into its node's file.</summary>
        public void Save()
        {
            if (this.m_IsEdited && this.m_ParentChosaNode != null && this.m_ChosaData != null)
            {
                SaveChosaData(this.m_ParentChosaNode.ChosaDataFilePath, this.m_ChosaData);
                this.m_IsEdited = false;
            }
        }
    }
}
