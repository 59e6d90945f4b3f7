namespace OWLManager.OWLControl
{
    partial class OWLRyubokuChart
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridView = new OWLManager.OWLControl.OWLDataGridView();
            this.RyubokuPlot = new OWLManager.OWLControl.OWLRyubokuPlot();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ListViewEquipment = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rangeBar1 = new OWLManager.OWLControl.RangeBar();
            this.rangeBar2 = new OWLManager.OWLControl.RangeBar();
            this.rangeBar3 = new OWLManager.OWLControl.RangeBar();
            this.ExclusionCheckBox = new System.Windows.Forms.CheckBox();
            this.ChameCheckBox = new System.Windows.Forms.CheckBox();
            this.NotChokeiCheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayLengthCheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayDiameterCheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayTreeOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.DiameterColumnCheckBox = new System.Windows.Forms.CheckBox();
            this.EnableVerifyCheckBox = new System.Windows.Forms.CheckBox();
            this.OptionCheckBox = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.QuickChangePanel = new OWLManager.OWLControl.RyubokuQuickChangePanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainer1: grid | map and filters
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1000, 600);
            this.splitContainer1.SplitterDistance = 560;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            //
            // dataGridView
            //
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(DataGridView_SortCompare);
            this.dataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_ColumnHeaderMouseClick);
            this.dataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(DataGridView_EditingControlShowing);
            this.dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataGridView_MouseDown);
            this.dataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataGridView_Scroll);
            this.dataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DataGridView_CellBeginEdit);
            this.dataGridView.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DataGridView_CellParsing);
            this.dataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(DataGridView_CellValidating);
            this.dataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataGridView_CurrentCellDirtyStateChanged);
            // Mono's check-box cell raises no dirty-state change on a click; the click hands it on.
            this.dataGridView.CellContentClick += (s, e) => { if (this.dataGridView.CurrentCell is System.Windows.Forms.DataGridViewCheckBoxCell) this.DataGridView_CurrentCellDirtyStateChanged(s, e); };
            this.dataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_CellMouseDoubleClick);
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView_CellClick);
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellValueChanged);
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ComboColumn_CellFormatting);
            //
            // splitContainer2: map / filters and summary
            //
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Size = new System.Drawing.Size(436, 600);
            this.splitContainer2.SplitterDistance = 300;
            this.splitContainer2.Panel1.Controls.Add(this.RyubokuPlot);
            System.Windows.Forms.FlowLayoutPanel tools = new System.Windows.Forms.FlowLayoutPanel() { Dock = System.Windows.Forms.DockStyle.Top, Height = 30 };
            tools.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button4, this.button8 });
            this.splitContainer2.Panel1.Controls.Add(tools);
            this.splitContainer2.Panel1.Controls.Add(this.QuickChangePanel);
            this.splitContainer2.Panel2.Controls.Add(this.ListViewEquipment);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            //
            // tools: the data, display and map menu buttons above the map; the quick-change panel
            // below it, hidden until its menu item
            //
            this.button1.Text = "データ";
            this.button4.Text = "表示";
            this.button8.Text = "地図";
            this.QuickChangePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.QuickChangePanel.Visible = false;
            //
            // RyubokuPlot
            //
            this.RyubokuPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RyubokuPlot.Name = "RyubokuPlot";
            this.RyubokuPlot.Size = new System.Drawing.Size(436, 330);
            this.RyubokuPlot.RyubokuHitTestHandler += new System.EventHandler(this.RyubokuPlot_RyubokuHitTest);
            this.RyubokuPlot.RyubokuMoveEndHandler += new OWLManager.UT.RyubokuMoveEventHandler(this.RyubokuList_Changed);
            //
            // panel1: the three range filters and the display switches (below the last bar: a
            // RangeBar is at least 61 high)
            //
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 180);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rangeBar1);
            this.panel1.Controls.Add(this.ExclusionCheckBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.rangeBar2);
            this.panel1.Controls.Add(this.ChameCheckBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.rangeBar3);
            this.panel1.Controls.Add(this.NotChokeiCheckBox);
            this.panel1.Controls.Add(this.DiameterColumnCheckBox);
            this.panel1.Controls.Add(this.DisplayLengthCheckBox);
            this.panel1.Controls.Add(this.DisplayDiameterCheckBox);
            this.panel1.Controls.Add(this.DisplayTreeOnlyCheckBox);
            this.panel1.Controls.Add(this.EnableVerifyCheckBox);
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "胸高直径";
            this.rangeBar1.Location = new System.Drawing.Point(76, 4);
            this.rangeBar1.Size = new System.Drawing.Size(270, 40);
            this.rangeBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rangeBar1.Name = "rangeBar1";
            this.rangeBar1.RangeBarValueChanged += new OWLManager.OWLControl.RangeBarValueChangedEventHandler(this.RangeBar_ValueChanged);
            this.ExclusionCheckBox.Location = new System.Drawing.Point(352, 14);
            this.ExclusionCheckBox.Size = new System.Drawing.Size(80, 22);
            this.ExclusionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ExclusionCheckBox.Text = "絞込み";
            this.ExclusionCheckBox.CheckedChanged += new System.EventHandler(this.RangeBar_ValueChanged);
            this.label2.Location = new System.Drawing.Point(4, 58);
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "樹高";
            this.rangeBar2.Location = new System.Drawing.Point(76, 46);
            this.rangeBar2.Size = new System.Drawing.Size(270, 40);
            this.rangeBar2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rangeBar2.Name = "rangeBar2";
            this.rangeBar2.RangeBarValueChanged += new OWLManager.OWLControl.RangeBarValueChangedEventHandler(this.RangeBar_ValueChanged);
            this.ChameCheckBox.Location = new System.Drawing.Point(352, 56);
            this.ChameCheckBox.Size = new System.Drawing.Size(80, 22);
            this.ChameCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChameCheckBox.Text = "絞込み";
            this.ChameCheckBox.CheckedChanged += new System.EventHandler(this.RangeBar_ValueChanged);
            this.label3.Location = new System.Drawing.Point(4, 100);
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "矢高";
            this.rangeBar3.Location = new System.Drawing.Point(76, 88);
            this.rangeBar3.Size = new System.Drawing.Size(270, 40);
            this.rangeBar3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rangeBar3.Name = "rangeBar3";
            this.rangeBar3.RangeBarValueChanged += new OWLManager.OWLControl.RangeBarValueChangedEventHandler(this.RangeBar_ValueChanged);
            this.NotChokeiCheckBox.Location = new System.Drawing.Point(352, 98);
            this.NotChokeiCheckBox.Size = new System.Drawing.Size(80, 22);
            this.NotChokeiCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NotChokeiCheckBox.Text = "絞込み";
            this.NotChokeiCheckBox.CheckedChanged += new System.EventHandler(this.RangeBar_ValueChanged);
            this.DiameterColumnCheckBox.Location = new System.Drawing.Point(4, 152);
            this.DiameterColumnCheckBox.Size = new System.Drawing.Size(90, 22);
            this.DiameterColumnCheckBox.Text = "胸高直径列";
            this.DiameterColumnCheckBox.CheckedChanged += new System.EventHandler((s, e) => this.RefreshListView());
            this.DisplayLengthCheckBox.Location = new System.Drawing.Point(96, 152);
            this.DisplayLengthCheckBox.Size = new System.Drawing.Size(80, 22);
            this.DisplayLengthCheckBox.Text = "周囲長";
            this.DisplayDiameterCheckBox.Location = new System.Drawing.Point(178, 152);
            this.DisplayDiameterCheckBox.Size = new System.Drawing.Size(80, 22);
            this.DisplayDiameterCheckBox.Text = "胸高直径";
            this.DisplayTreeOnlyCheckBox.Location = new System.Drawing.Point(260, 152);
            this.DisplayTreeOnlyCheckBox.Size = new System.Drawing.Size(80, 22);
            this.DisplayTreeOnlyCheckBox.Text = "立木のみ";
            this.EnableVerifyCheckBox.Location = new System.Drawing.Point(342, 152);
            this.EnableVerifyCheckBox.Size = new System.Drawing.Size(90, 22);
            this.EnableVerifyCheckBox.Text = "検証";
            //
            // ListViewEquipment: the summary list
            //
            this.ListViewEquipment.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeaderName, this.columnHeaderValue });
            this.ListViewEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewEquipment.FullRowSelect = true;
            this.ListViewEquipment.Name = "ListViewEquipment";
            this.ListViewEquipment.View = System.Windows.Forms.View.Details;
            this.columnHeaderName.Text = "項目";
            this.columnHeaderValue.Text = "値";
            //
            // OWLRyubokuChart
            //
            this.Controls.Add(this.splitContainer1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "OWLRyubokuChart";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Disposed += new System.EventHandler(this.CloseHistgramDialog);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
