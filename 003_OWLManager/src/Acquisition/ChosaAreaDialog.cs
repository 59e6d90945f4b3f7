/*
 * Lets the user choose a survey area on a tree plot control and shows measurements for the current
 * selection: perimeter, area, tree count, volume and per-hectare figures. Initialize must run
 * before the form is shown. It fills the six result rows, copies the area-input values from the
 * ChosaData, and wires the plot's selecting, select-end and move-end events into the recalculation
 * handlers. Those handlers, the selection-mode radios and the width/depth boxes all funnel into
 * updateArea, updatePerHectareValues and updateStatusLabel. OK writes the selected outline and the
 * typed size back into the same ChosaData; any other close first asks whether to discard the
 * selection.
 */
using System.Windows.Forms;
using OWLManager.OWLControl;
using OWLManager.UT;
using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OWLManager.Acquisition
{
    public class ChosaAreaDialog : Form
    {
        #region メンバ変数

        /// <summary>
        /// Row positions in listView_result; they must match the order in which Initialize adds the
        /// six rows.
        /// </summary>
        static private readonly int Index_Length = 0;

        static private readonly int Index_Area = 1;

        static private readonly int Index_Count = 2;

        static private readonly int Index_CountPerHa = 3;

        static private readonly int Index_Volume = 4;

        static private readonly int Index_VolumePerHa = 5;

        /// <summary>確認メッセージのキャプション</summary>
        static private readonly string MSG_CAPTION = "確認";

        /// <summary>
        /// These tag constants are compared with the Tag strings the designer assigns to the
        /// selection-mode radio buttons, so the two sets of strings must stay identical.
        /// </summary>
        static private readonly string TAG_POINT = "Point";

        static private readonly string TAG_RECTANGLE = "Rectangle";

        static private readonly string TAG_POLYGON = "Polygon";

        static private readonly string TAG_MOVE = "Move";

        static private readonly string TAG_CIRCLE = "Circle";

        public event EventHandler RyubokuFeatureSelectEndHandler;

        private ChosaData _chosaAreaData;

        /// <summary>
        /// Becomes true only when OK commits the selection, so callers can tell a confirmed edit
        /// apart from a cancel.
        /// </summary>
        private bool _isEnableEdited;

        public bool IsEnableEdited { get { return _isEnableEdited; } }

        /// <summary>
        /// Holds the plot view state to apply in the Load handler; Initialize also sets it as the
        /// caller's requested view.
        /// </summary>
        public OWLRyubokuPlot.RyubokuView initViewState;

        private OWLRyubokuPlot.OWLNO_SHOW_TYPE _initOWLNoShowType;

        public bool initIsShowYachoRyubokuNo;

        #endregion

        /// <summary>
        /// 新規作成 
        /// </summary>
        public ChosaAreaDialog()
        {
            // Makes yacho numbers visible by default when only the single-argument Initialize
            // overload is used later.
            this.initIsShowYachoRyubokuNo = true;
            this.InitializeComponent();
        }

        /// <summary>
        /// OWL番号表示タイプを更新します。
        /// </summary>
        public OWLRyubokuPlot.OWLNO_SHOW_TYPE InitOWLNoShowType
        {
            get { return _initOWLNoShowType; }
            set { _initOWLNoShowType = value; }
        }

        /// <summary>
        /// 指定された調査地情報を用いて、ＯＷＬ調査地ダイアログを初期化します。
        /// </summary>
        /// <param name="chosaData"></param>
        public void Initialize(ChosaData chosaData, OWLRyubokuPlot.RyubokuView viewState, OWLRyubokuPlot.OWLNO_SHOW_TYPE owlNoShowType, bool isShowYachoRyubokuNo)
        {
            // The caller's display settings are only stored here; the plot gets them in
            // ChosaAreaDialog_Load, once the form is actually shown.
            initViewState = viewState;
            _initOWLNoShowType = owlNoShowType;
            initIsShowYachoRyubokuNo = isShowYachoRyubokuNo;

            List<VertexList> vertexLists = chosaData.getGeometryInfos();
            // Treats a null list and an empty list alike: either one tells the plot that the
            // survey has no saved outline yet.
            bool hasVertex = vertexLists != null && chosaData.getGeometryInfos().Count > 0;
            this._chosaAreaData = chosaData;

            // The plot is initialized in Normal view; the stored initViewState replaces this in
            // the Load handler.
            this.ryubokuPlot.RyubokuViewState = OWLRyubokuPlot.RyubokuView.Normal;
            this.ryubokuPlot.Initialize(this._chosaAreaData, OWLRyubokuPlot.ControlMode.Chosa, null, hasVertex);
            this.WindowState = FormWindowState.Maximized;

            // 計測結果の項目
            ListView.ListViewItemCollection items = this.listView_result.Items;
            // The six rows are added in the order of the Index_ constants. Column 1 starts empty
            // and is filled later by the measurement handlers.
            items.Add(new ListViewItem(new string[] { "周囲長(m)", string.Empty }));
            items.Add(new ListViewItem(new string[] { "面積(㎡)", string.Empty }));
            items.Add(new ListViewItem(new string[] { "本数", string.Empty }));
            items.Add(new ListViewItem(new string[] { "本数/ha", string.Empty }));
            items.Add(new ListViewItem(new string[] { "材積(㎥)", string.Empty }));
            items.Add(new ListViewItem(new string[] { "材積/ha", string.Empty }));
            this.listView_result.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.listView_result.BackColor = System.Drawing.SystemColors.Control;

            // 面積入力
            this.checkBox_inputArea.Checked = this._chosaAreaData.IsInputArea;
            this.textBox_width.Enabled = this.checkBox_inputArea.Checked;
            this.textBox_depth.Enabled = this.checkBox_inputArea.Checked;
            // The text is filled before the TextChanged handlers are attached, so loading the
            // stored values does not count as a user edit and does not enable OK.
            this.textBox_width.Text = this._chosaAreaData.InputAreaWidth.ToString("0.00");
            this.textBox_depth.Text = this._chosaAreaData.InputAreaDepth.ToString("0.00");
            Ut.setNumericTextBox(this.textBox_depth, 4, false, true, false);
            this.textBox_depth.TextChanged += new EventHandler(this.textBox_depth_TextChanged);
            Ut.setNumericTextBox(this.textBox_width, 4, false, true, false);
            this.textBox_width.TextChanged += new EventHandler(this.textBox_width_TextChanged);

            // With no selection yet, this shows the prompt for the current mode. It also computes
            // the area cell: from the stored width and depth when area input is on, otherwise from
            // whichever plot polygon exists.
            this.updateStatusLabel();
            this.updateArea();
            this.button_areaAction.Enabled = this.ryubokuPlot.RyubokuSelectPolygon != null;
            // Setting checkBox_inputArea.Checked above may run its designer-wired handler, which
            // enables OK. Disabling OK here means merely opening the dialog gives nothing to
            // confirm.
            this.button_ok.Enabled = false;

            // 表示設定
            this.checkBox_showRyuboku.Checked = true;
            // Assigning these may run the designer-wired CheckedChanged handlers, which push the
            // visibility flags into the plot; those handlers run only when the value actually
            // changes from its designer default.
            this.checkBox_showRyubokuLabel.Checked = true;
            this.checkBox_showRyubokuLabel.Enabled = this.checkBox_showRyuboku.Checked;

            OWLSetting setting = OWLSetting.Load();
            this.checkBox_continuousSelect.Checked = setting.IsContinuousSelect;

            // The plot events are subscribed last so that none of the setup above triggers the
            // measurement handlers.
            this.ryubokuPlot.RyubokuFeatureSelectingHandler += new EventHandler(this.ryubokuPlot_RyubokuFeatureSelecting);
            this.ryubokuPlot.RyubokuFeatureSelectEndHandler += new EventHandler(this.ryubokuPlot_RyubokuFeatureSelectEnd);
            this.ryubokuPlot.RyubokuMoveEndHandler += new RyubokuMoveEventHandler(this.ryubokuPlot_RyubokuMoveEnd);
        }

        /// <summary>
        /// 指定された調査地情報を用いて、ＯＷＬ調査地ダイアログを初期化します。
        /// </summary>
        /// <param name="chosaData"></param>
        public void Initialize(ChosaData chosaData)
        {
            // Re-initializes with the display settings kept from the previous call, or with the
            // constructor defaults if there was none.
            this.Initialize(chosaData, initViewState, _initOWLNoShowType, initIsShowYachoRyubokuNo);
        }

        /// <summary>
        /// ダイアログが表示されるとき呼び出されます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChosaAreaDialog_Load(object sender, EventArgs e)
        {
            // Applies the display settings stored by Initialize. The plot then builds its
            // selecting polygon from the survey data, and the view is fitted to that polygon.
            this.ryubokuPlot.RyubokuViewState = this.initViewState;
            this.ryubokuPlot.OwlNoShowType = this._initOWLNoShowType;
            this.ryubokuPlot.IsShowYachoRyubokuNo = this.initIsShowYachoRyubokuNo;
            Polygon chosaAreaPolygon = this.ryubokuPlot.CreateRyubokuSelectingPolygonAndCalc();
            // OK starts disabled once loading ends; only a later selection, move or area edit
            // enables it.
            this.button_ok.Enabled = false;
            this.ryubokuPlot.SetExtent(chosaAreaPolygon);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // The selection becomes the survey's area (its outline's vertices), with the typed size.
            Polygon selected = this.ryubokuPlot.RyubokuSelectPolygon;
            if (selected != null)
            {
                // An exterior ring repeats its first coordinate at the end. Take(Length - 1) drops
                // that closing point. For example, a rectangle's ring has 5 coordinates and 4
                // vertices are stored.
                Coordinate[] ring = selected.ExteriorRing.Coordinates;
                // Coordinates are narrowed to float to fit VertexList. If nothing is selected, the
                // existing GeometryInfos are kept.
                this._chosaAreaData.GeometryInfos = ring.Take(ring.Length - 1).Select(c => new VertexList((float)c.X, (float)c.Y)).ToList();
            }
            float width, depth;
            this._chosaAreaData.IsInputArea = this.checkBox_inputArea.Checked;
            // Text that fails to parse leaves the previous stored width or depth unchanged rather
            // than writing zero.
            if (float.TryParse(this.textBox_width.Text, out width)) this._chosaAreaData.InputAreaWidth = width;
            if (float.TryParse(this.textBox_depth.Text, out depth)) this._chosaAreaData.InputAreaDepth = depth;
            this._isEnableEdited = true;
            // DialogResult is set to OK before Close, so FormClosing skips the discard
            // confirmation.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so FormClosing asks the discard question and may keep
            // the form open.
            this.Close();
        }

        private void button_option4_Click(object sender, EventArgs e)
        {
        }

        private void button_option3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 立木表示のオンオフを切り替えます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_showRyuboku_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ryubokuPlot.IsShowRyuboku = checkBox.Checked;
            // Label display only has meaning when trees are shown, so the label checkbox is greyed
            // out along with the trees.
            this.checkBox_showRyubokuLabel.Enabled = checkBox.Checked;
        }

        private void checkBox_showRyubokuLabel_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            this.ryubokuPlot.IsShowRyubokuLabel = checkBox.Checked;
        }

        private void button_areaAction_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 選択状態を解除し、計測結果を空にします。
        /// </summary>
        private void resetSelection()
        {
            // After the plot selection is cleared, OK and the status prompt follow the plot state
            // again. updateArea runs before the cells are blanked, so the area cell ends up empty
            // even in input-area mode.
            this.ryubokuPlot.ResetRyubokuSelect();
            this.button_areaAction.Enabled = this.ryubokuPlot.RyubokuSelectPolygon != null;
            this.updateArea();
            this.updateStatusLabel();

            ListView.ListViewItemCollection items = this.listView_result.Items;
            items[Index_Length].SubItems[1].Text = string.Empty;
            items[Index_Area].SubItems[1].Text = string.Empty;
            items[Index_Count].SubItems[1].Text = string.Empty;
            items[Index_CountPerHa].SubItems[1].Text = string.Empty;
            // Both per-hectare rows and both volume rows are cleared, so no figures from the old
            // selection remain.
            items[Index_VolumePerHa].SubItems[1].Text = string.Empty;
            items[Index_Volume].SubItems[1].Text = string.Empty;
        }

        /// <summary>
        /// 選択方法に応じて状態表示を更新します。
        /// </summary>
        private void updateStatusLabel()
        {
            System.Drawing.Color backColor;
            string text;
            // Once a selection exists, the green "selected" message wins over every mode.
            // Otherwise the prompt and colour depend on which radio is checked, with move first.
            if (this.ryubokuPlot.RyubokuSelectPolygon == null)
            {
                if (this.radio_move.Checked)
                {
                    text = "表示位置を移動できます";
                    backColor = System.Drawing.SystemColors.Control;
                }
                else if (this.radio_point.Checked)
                {
                    text = "範囲を指定してください";
                    backColor = System.Drawing.Color.LightYellow;
                }
                else if (this.radio_rectangle.Checked)
                {
                    text = "範囲を指定してください";
                    backColor = System.Drawing.Color.Khaki;
                }
                else if (this.radio_polygon.Checked)
                {
                    text = "多角形で範囲を指定してください";
                    backColor = System.Drawing.Color.LightPink;
                }
                else if (this.radio_circle.Checked)
                {
                    text = "円で範囲を指定してください";
                    backColor = System.Drawing.Color.LightBlue;
                }
                else
                {
                    text = "選択方法を選んでください";
                    backColor = System.Drawing.SystemColors.Control;
                }
            }
            else
            {
                text = "範囲が選択されています";
                backColor = System.Drawing.Color.LightGreen;
            }

            this.label_status.BackColor = backColor;
            this.label_status.Text = text;
        }

        private void button_option1_Click(object sender, EventArgs e)
        {
        }

        private void button_option2_Click(object sender, EventArgs e)
        {
        }

        private void button_option5_Click(object sender, EventArgs e)
        {
        }

        private void checkBox_inputArea_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_width.Enabled = this.checkBox_inputArea.Checked;
            this.textBox_depth.Enabled = this.checkBox_inputArea.Checked;
            // Switching between typed and drawn area changes the area cell, so the per-hectare
            // rows are recomputed from it. This counts as an edit, so OK is enabled.
            this.updateArea();
            this.updatePerHectareValues();
            this.button_ok.Enabled = true;
        }

        /// <summary>
        /// 面積と本数、材積からヘクタール当たりの値を計算して表示します。
        /// </summary>
        private void updatePerHectareValues()
        {
            // Returns early if Initialize has not yet added the result rows, since indexing them
            // would fail.
            if (this.listView_result.Items.Count == 0)
            {
                return;
            }

            ListView.ListViewItemCollection items = this.listView_result.Items;
            double area = 0.0;
            double.TryParse(items[Index_Area].SubItems[1].Text, out area);
            // Leaves the per-hectare cells as they are when the area or the count cell is zero or
            // does not parse, which avoids dividing by zero.
            if (area == 0.0)
            {
                return;
            }

            // The area is in square metres, so dividing by 10000 gives hectares. For example, 400
            // m² is 0.04 ha. With 12 trees the count per ha is 12 / 0.04 = 300.0. A volume of 2.5
            // gives 62.500 per ha.
            double hectare = area / 10000.0;
            int count = 0;
            int.TryParse(items[Index_Count].SubItems[1].Text, out count);
            if (count == 0)
            {
                return;
            }

            items[Index_CountPerHa].SubItems[1].Text = (count / hectare).ToString("0.0");

            double volume = 0.0;
            double.TryParse(items[Index_Volume].SubItems[1].Text, out volume);
            items[Index_VolumePerHa].SubItems[1].Text = (volume / hectare).ToString("0.000");
            this.listView_result.Refresh();
        }

        /// <summary>
        /// 入力値または選択範囲から面積を計算して表示します。
        /// </summary>
        private void updateArea()
        {
            if (this.listView_result.Items.Count <= 0)
            {
                return;
            }

            // In input-area mode the typed width times depth replaces any drawn shape. Depth is
            // parsed first, and both values must parse and be positive; otherwise 0.00 is shown.
            if (this.checkBox_inputArea.Checked)
            {
                string widthText = this.textBox_width.Text;
                string depthText = this.textBox_depth.Text;
                float width = 0f;
                float depth = 0f;
                double inputArea = 0.0;
                if (float.TryParse(depthText, out depth))
                {
                    if (float.TryParse(widthText, out width) && width > 0f && depth > 0f)
                    {
                        inputArea = width * depth;
                        // Rounds to two decimals by adding 0.005 and truncating. For example,
                        // 12.346 becomes 12.351, then 1235.1 after multiplying by 100, then 1235
                        // after truncation, which is 12.35. Dividing by 100f makes the result a
                        // float.
                        inputArea = (int)((inputArea + 0.005) * 100.0) / 100f;
                    }
                }

                this.listView_result.Items[Index_Area].SubItems[1].Text = inputArea.ToString("0.00");
                return;
            }

            double area;
            // The polygon being drawn takes priority, then the current selection, then the
            // previously selected polygon. If none exists, -1 marks "no area" and the cell is left
            // blank.
            if (this.ryubokuPlot.RyubokuSelectingPolygon != null)
            {
                area = this.ryubokuPlot.RyubokuSelectingPolygon.Area;
            }
            else if (this.ryubokuPlot.RyubokuSelectPolygon != null)
            {
                area = this.ryubokuPlot.RyubokuSelectPolygon.Area;
            }
            else if (this.ryubokuPlot.RyubokuSelectedPolygon != null)
            {
                area = this.ryubokuPlot.RyubokuSelectedPolygon.Area;
            }
            else
            {
                area = -1.0;
            }

            string areaText = string.Empty;
            if (area >= 0.0)
            {
                area = (int)((area + 0.005) * 100.0) / 100f;
                areaText = area.ToString("0.00");
            }

            this.listView_result.Items[Index_Area].SubItems[1].Text = areaText;
        }

        /// <summary>
        /// ダイアログがクローズされようとするとき呼び出されます。
        /// 確定せずに閉じる場合は選択内容を破棄するか確認します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChosaAreaDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without OK (Cancel button, title bar) asks for confirmation. Yes clears
            // the plot selection and marks the result Cancel. No cancels the close and keeps the
            // dialog open.
            if (this.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("選択内容を破棄して閉じますか？", MSG_CAPTION,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.ryubokuPlot.ResetRyubokuSelect();
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    e.Cancel = true;
                }
            }

            // ユーザ設定の保存
            OWLSetting setting = OWLSetting.Load();
            setting.Save();
        }

        /// <summary>
        /// 野帳番号表示のオンオフを切り替えます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_showYachoNo_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // A grey background shows that yacho numbers are hidden. The plot is invalidated so
            // the numbers are redrawn or removed at once.
            checkBox.BackColor = checkBox.Checked ? System.Drawing.SystemColors.Control : System.Drawing.Color.LightGray;
            this.ryubokuPlot.IsShowYachoRyubokuNo = ((CheckBox)sender).Checked;
            this.ryubokuPlot.Invalidate();
        }

        /// <summary>
        /// 選択方法のラジオボタンが切り替えられたとき呼び出されます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_MouseMode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            string tag = radioButton.Tag as string;
            // CheckedChanged fires for the radio being unchecked as well as the one being checked.
            // Ignoring the unchecked event makes the mode change and reset happen once per switch.
            if (!radioButton.Checked)
            {
                return;
            }

            if (tag == TAG_MOVE)
            {
                this.ryubokuPlot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.MOVE, true);
            }
            else if (tag == TAG_POINT)
            {
                this.ryubokuPlot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.POINT, true);
            }
            else if (tag == TAG_RECTANGLE)
            {
                this.ryubokuPlot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.RECTANGLE, true);
            }
            else if (tag == TAG_POLYGON)
            {
                this.ryubokuPlot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.POLYGON, true);
            }
            else if (tag == TAG_CIRCLE)
            {
                this.ryubokuPlot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.CIRCLE, true);
            }

            // Every mode switch discards the current selection and its measurements, even when the
            // tag matches no known mode.
            this.resetSelection();
            this.updateStatusLabel();
        }

        private void checkBox_continuousSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The plot setting is applied at once. The flag is also copied onto a freshly loaded
            // settings object.
            this.ryubokuPlot.IsContinuousSelect = ((CheckBox)sender).Checked;
            OWLSetting setting = OWLSetting.Load();
            setting.IsContinuousSelect = this.ryubokuPlot.IsContinuousSelect;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_status = new System.Windows.Forms.Label();
            this.checkBox_continuousSelect = new System.Windows.Forms.CheckBox();
            this.listView_result = new System.Windows.Forms.ListView();
            this.columnHeader_item = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_value = new System.Windows.Forms.ColumnHeader();
            this.groupBox_area = new System.Windows.Forms.GroupBox();
            this.checkBox_inputArea = new System.Windows.Forms.CheckBox();
            this.textBox_width = new System.Windows.Forms.TextBox();
            this.textBox_depth = new System.Windows.Forms.TextBox();
            this.label_multiply = new System.Windows.Forms.Label();
            this.label_width = new System.Windows.Forms.Label();
            this.label_unit = new System.Windows.Forms.Label();
            this.groupBox_tool = new System.Windows.Forms.GroupBox();
            this.button_option1 = new System.Windows.Forms.Button();
            this.button_option2 = new System.Windows.Forms.Button();
            this.button_option3 = new System.Windows.Forms.Button();
            this.button_option4 = new System.Windows.Forms.Button();
            this.groupBox_display = new System.Windows.Forms.GroupBox();
            this.button_option5 = new System.Windows.Forms.Button();
            this.checkBox_showRyuboku = new System.Windows.Forms.CheckBox();
            this.checkBox_showRyubokuLabel = new System.Windows.Forms.CheckBox();
            this.checkBox_showYachoNo = new System.Windows.Forms.CheckBox();
            this.button_areaAction = new System.Windows.Forms.Button();
            this.groupBox_selectMode = new System.Windows.Forms.GroupBox();
            this.radio_move = new System.Windows.Forms.RadioButton();
            this.radio_polygon = new System.Windows.Forms.RadioButton();
            this.radio_rectangle = new System.Windows.Forms.RadioButton();
            this.radio_point = new System.Windows.Forms.RadioButton();
            this.radio_circle = new System.Windows.Forms.RadioButton();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.ryubokuPlot = new OWLManager.OWLControl.OWLRyubokuPlot();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_area.SuspendLayout();
            this.groupBox_tool.SuspendLayout();
            this.groupBox_display.SuspendLayout();
            this.groupBox_selectMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label_status);
            this.splitContainer1.Panel1.Controls.Add(this.ryubokuPlot);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
            this.splitContainer1.Panel2.Controls.Add(this.listView_result);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_area);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_tool);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_display);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_selectMode);
            this.splitContainer1.Panel2.Controls.Add(this.button_ok);
            this.splitContainer1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 729);
            this.splitContainer1.SplitterDistance = 750;
            this.splitContainer1.TabIndex = 0;
            // 
            // label_status
            // 
            this.label_status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_status.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_status.Location = new System.Drawing.Point(0, 702);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(746, 23);
            this.label_status.TabIndex = 1;
            this.label_status.Text = "label_width";
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listView_result
            // 
            this.listView_result.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_item,
            this.columnHeader_value});
            this.listView_result.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView_result.FullRowSelect = true;
            this.listView_result.GridLines = true;
            this.listView_result.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_result.Location = new System.Drawing.Point(6, 520);
            this.listView_result.MinimumSize = new System.Drawing.Size(238, 80);
            this.listView_result.MultiSelect = false;
            this.listView_result.Name = "listView_result";
            this.listView_result.Size = new System.Drawing.Size(238, 150);
            this.listView_result.TabIndex = 2;
            this.listView_result.UseCompatibleStateImageBehavior = false;
            this.listView_result.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_item
            // 
            this.columnHeader_item.Text = "項目";
            // 
            // columnHeader_value
            // 
            this.columnHeader_value.Text = "値";
            // 
            // groupBox_area
            // 
            this.groupBox_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_area.Controls.Add(this.checkBox_inputArea);
            this.groupBox_area.Controls.Add(this.textBox_width);
            this.groupBox_area.Controls.Add(this.textBox_depth);
            this.groupBox_area.Controls.Add(this.label_multiply);
            this.groupBox_area.Controls.Add(this.label_width);
            this.groupBox_area.Controls.Add(this.label_unit);
            this.groupBox_area.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_area.Location = new System.Drawing.Point(3, 215);
            this.groupBox_area.Name = "groupBox_area";
            this.groupBox_area.Size = new System.Drawing.Size(244, 80);
            this.groupBox_area.TabIndex = 1;
            this.groupBox_area.TabStop = false;
            this.groupBox_area.Text = "面積入力";
            // 
            // checkBox_inputArea
            // 
            this.checkBox_inputArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_inputArea.AutoSize = true;
            this.checkBox_inputArea.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.checkBox_inputArea.Location = new System.Drawing.Point(14, 20);
            this.checkBox_inputArea.Name = "checkBox_inputArea";
            this.checkBox_inputArea.Size = new System.Drawing.Size(100, 16);
            this.checkBox_inputArea.TabIndex = 7;
            this.checkBox_inputArea.Text = "面積を入力する";
            this.checkBox_inputArea.UseVisualStyleBackColor = true;
            this.checkBox_inputArea.CheckedChanged += new System.EventHandler(this.checkBox_inputArea_CheckedChanged);
            // 
            // textBox_width
            // 
            this.textBox_width.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_width.Location = new System.Drawing.Point(35, 44);
            this.textBox_width.Name = "textBox_width";
            this.textBox_width.Size = new System.Drawing.Size(55, 19);
            this.textBox_width.TabIndex = 8;
            this.textBox_width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_depth
            // 
            this.textBox_depth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_depth.Location = new System.Drawing.Point(110, 44);
            this.textBox_depth.Name = "textBox_depth";
            this.textBox_depth.Size = new System.Drawing.Size(55, 19);
            this.textBox_depth.TabIndex = 9;
            this.textBox_depth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_multiply
            // 
            this.label_multiply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_multiply.AutoSize = true;
            this.label_multiply.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_multiply.Location = new System.Drawing.Point(92, 47);
            this.label_multiply.Name = "label_multiply";
            this.label_multiply.Size = new System.Drawing.Size(17, 13);
            this.label_multiply.TabIndex = 3;
            this.label_multiply.Text = "×";
            this.label_multiply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_width
            // 
            this.label_width.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_width.AutoSize = true;
            this.label_width.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_width.Location = new System.Drawing.Point(20, 47);
            this.label_width.Name = "label_width";
            this.label_width.Size = new System.Drawing.Size(17, 13);
            this.label_width.TabIndex = 1;
            this.label_width.Text = "W";
            this.label_width.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_unit
            // 
            this.label_unit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_unit.AutoSize = true;
            this.label_unit.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.label_unit.Location = new System.Drawing.Point(168, 47);
            this.label_unit.Name = "label_unit";
            this.label_unit.Size = new System.Drawing.Size(15, 13);
            this.label_unit.TabIndex = 5;
            this.label_unit.Text = "m";
            this.label_unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox_tool
            // 
            this.groupBox_tool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_tool.Controls.Add(this.button_option1);
            this.groupBox_tool.Controls.Add(this.button_option2);
            this.groupBox_tool.Controls.Add(this.button_option3);
            this.groupBox_tool.Controls.Add(this.button_option4);
            this.groupBox_tool.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_tool.Location = new System.Drawing.Point(4, 300);
            this.groupBox_tool.Name = "groupBox_tool";
            this.groupBox_tool.Size = new System.Drawing.Size(244, 115);
            this.groupBox_tool.TabIndex = 4;
            this.groupBox_tool.TabStop = false;
            this.groupBox_tool.Text = "操作";
            // 
            // button_option1
            // 
            this.button_option1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_option1.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.button_option1.Location = new System.Drawing.Point(10, 20);
            this.button_option1.Name = "button_option1";
            this.button_option1.Size = new System.Drawing.Size(110, 40);
            this.button_option1.TabIndex = 14;
            this.button_option1.Text = "機能1";
            this.button_option1.UseVisualStyleBackColor = true;
            this.button_option1.Click += new System.EventHandler(this.button_option1_Click);
            // 
            // button_option2
            // 
            this.button_option2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_option2.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.button_option2.Location = new System.Drawing.Point(10, 65);
            this.button_option2.Name = "button_option2";
            this.button_option2.Size = new System.Drawing.Size(110, 40);
            this.button_option2.TabIndex = 15;
            this.button_option2.Text = "機能2";
            this.button_option2.UseVisualStyleBackColor = true;
            this.button_option2.Click += new System.EventHandler(this.button_option2_Click);
            // 
            // button_option3
            // 
            this.button_option3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_option3.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.button_option3.Location = new System.Drawing.Point(125, 20);
            this.button_option3.Name = "button_option3";
            this.button_option3.Size = new System.Drawing.Size(110, 40);
            this.button_option3.TabIndex = 16;
            this.button_option3.Text = "機能3";
            this.button_option3.UseVisualStyleBackColor = true;
            this.button_option3.Click += new System.EventHandler(this.button_option3_Click);
            // 
            // button_option4
            // 
            this.button_option4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_option4.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.button_option4.Location = new System.Drawing.Point(125, 65);
            this.button_option4.Name = "button_option4";
            this.button_option4.Size = new System.Drawing.Size(110, 40);
            this.button_option4.TabIndex = 17;
            this.button_option4.Text = "機能4";
            this.button_option4.UseVisualStyleBackColor = true;
            this.button_option4.Click += new System.EventHandler(this.button_option4_Click);
            // 
            // groupBox_display
            // 
            this.groupBox_display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_display.Controls.Add(this.button_option5);
            this.groupBox_display.Controls.Add(this.checkBox_showRyuboku);
            this.groupBox_display.Controls.Add(this.checkBox_showRyubokuLabel);
            this.groupBox_display.Controls.Add(this.checkBox_showYachoNo);
            this.groupBox_display.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_display.Location = new System.Drawing.Point(4, 420);
            this.groupBox_display.Name = "groupBox_display";
            this.groupBox_display.Size = new System.Drawing.Size(244, 90);
            this.groupBox_display.TabIndex = 3;
            this.groupBox_display.TabStop = false;
            this.groupBox_display.Text = "表示";
            // 
            // button_option5
            // 
            this.button_option5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_option5.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.button_option5.Location = new System.Drawing.Point(10, 40);
            this.button_option5.Name = "button_option5";
            this.button_option5.Size = new System.Drawing.Size(110, 40);
            this.button_option5.TabIndex = 13;
            this.button_option5.Text = "機能5";
            this.button_option5.UseVisualStyleBackColor = true;
            this.button_option5.Click += new System.EventHandler(this.button_option5_Click);
            // 
            // checkBox_showRyuboku
            // 
            this.checkBox_showRyuboku.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_showRyuboku.AutoSize = true;
            this.checkBox_showRyuboku.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.checkBox_showRyuboku.Location = new System.Drawing.Point(13, 16);
            this.checkBox_showRyuboku.Name = "checkBox_showRyuboku";
            this.checkBox_showRyuboku.Size = new System.Drawing.Size(85, 16);
            this.checkBox_showRyuboku.TabIndex = 10;
            this.checkBox_showRyuboku.Text = "立木表示";
            this.checkBox_showRyuboku.UseVisualStyleBackColor = true;
            this.checkBox_showRyuboku.CheckedChanged += new System.EventHandler(this.checkBox_showRyuboku_CheckedChanged);
            // 
            // checkBox_showRyubokuLabel
            // 
            this.checkBox_showRyubokuLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_showRyubokuLabel.AutoSize = true;
            this.checkBox_showRyubokuLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.checkBox_showRyubokuLabel.Location = new System.Drawing.Point(120, 16);
            this.checkBox_showRyubokuLabel.Name = "checkBox_showRyubokuLabel";
            this.checkBox_showRyubokuLabel.Size = new System.Drawing.Size(110, 16);
            this.checkBox_showRyubokuLabel.TabIndex = 11;
            this.checkBox_showRyubokuLabel.Text = "番号表示";
            this.checkBox_showRyubokuLabel.UseVisualStyleBackColor = true;
            this.checkBox_showRyubokuLabel.CheckedChanged += new System.EventHandler(this.checkBox_showRyubokuLabel_CheckedChanged);
            // 
            // checkBox_showYachoNo
            // 
            this.checkBox_showYachoNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_showYachoNo.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_showYachoNo.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.checkBox_showYachoNo.Location = new System.Drawing.Point(125, 40);
            this.checkBox_showYachoNo.Name = "checkBox_showYachoNo";
            this.checkBox_showYachoNo.Size = new System.Drawing.Size(110, 40);
            this.checkBox_showYachoNo.TabIndex = 12;
            this.checkBox_showYachoNo.Text = "野帳番号";
            this.checkBox_showYachoNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_showYachoNo.UseVisualStyleBackColor = true;
            this.checkBox_showYachoNo.CheckedChanged += new System.EventHandler(this.checkBox_showYachoNo_CheckedChanged);
            // 
            // button_areaAction
            // 
            this.button_areaAction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_areaAction.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_areaAction.Location = new System.Drawing.Point(11, 140);
            this.button_areaAction.Name = "button_areaAction";
            this.button_areaAction.Size = new System.Drawing.Size(220, 32);
            this.button_areaAction.TabIndex = 6;
            this.button_areaAction.Text = "範囲";
            this.button_areaAction.UseVisualStyleBackColor = true;
            this.button_areaAction.Click += new System.EventHandler(this.button_areaAction_Click);
            // 
            // groupBox_selectMode
            // 
            this.groupBox_selectMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_selectMode.Controls.Add(this.checkBox_continuousSelect);
            this.groupBox_selectMode.Controls.Add(this.radio_move);
            this.groupBox_selectMode.Controls.Add(this.radio_polygon);
            this.groupBox_selectMode.Controls.Add(this.radio_rectangle);
            this.groupBox_selectMode.Controls.Add(this.button_areaAction);
            this.groupBox_selectMode.Controls.Add(this.radio_point);
            this.groupBox_selectMode.Controls.Add(this.radio_circle);
            this.groupBox_selectMode.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_selectMode.Location = new System.Drawing.Point(4, 5);
            this.groupBox_selectMode.Name = "groupBox_selectMode";
            this.groupBox_selectMode.Size = new System.Drawing.Size(244, 205);
            this.groupBox_selectMode.TabIndex = 0;
            this.groupBox_selectMode.TabStop = false;
            this.groupBox_selectMode.Text = "選択方法";
            // 
            // radio_move
            // 
            this.radio_move.AutoSize = true;
            this.radio_move.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radio_move.Location = new System.Drawing.Point(10, 20);
            this.radio_move.Name = "radio_move";
            this.radio_move.Size = new System.Drawing.Size(47, 16);
            this.radio_move.TabIndex = 1;
            this.radio_move.TabStop = true;
            this.radio_move.Tag = "Move";
            this.radio_move.Text = "移動";
            this.radio_move.UseVisualStyleBackColor = true;
            this.radio_move.CheckedChanged += new System.EventHandler(this.radioButton_MouseMode_CheckedChanged);
            // 
            // radio_polygon
            // 
            this.radio_polygon.AutoSize = true;
            this.radio_polygon.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radio_polygon.Location = new System.Drawing.Point(10, 92);
            this.radio_polygon.Name = "radio_polygon";
            this.radio_polygon.Size = new System.Drawing.Size(59, 16);
            this.radio_polygon.TabIndex = 4;
            this.radio_polygon.TabStop = true;
            this.radio_polygon.Tag = "Polygon";
            this.radio_polygon.Text = "多角形";
            this.radio_polygon.UseVisualStyleBackColor = true;
            this.radio_polygon.CheckedChanged += new System.EventHandler(this.radioButton_MouseMode_CheckedChanged);
            // 
            // radio_rectangle
            // 
            this.radio_rectangle.AutoSize = true;
            this.radio_rectangle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radio_rectangle.Location = new System.Drawing.Point(10, 68);
            this.radio_rectangle.Name = "radio_rectangle";
            this.radio_rectangle.Size = new System.Drawing.Size(47, 16);
            this.radio_rectangle.TabIndex = 3;
            this.radio_rectangle.TabStop = true;
            this.radio_rectangle.Tag = "Rectangle";
            this.radio_rectangle.Text = "矩形";
            this.radio_rectangle.UseVisualStyleBackColor = true;
            this.radio_rectangle.CheckedChanged += new System.EventHandler(this.radioButton_MouseMode_CheckedChanged);
            // 
            // radio_point
            // 
            this.radio_point.AutoSize = true;
            this.radio_point.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radio_point.Location = new System.Drawing.Point(10, 44);
            this.radio_point.Name = "radio_point";
            this.radio_point.Size = new System.Drawing.Size(35, 16);
            this.radio_point.TabIndex = 2;
            this.radio_point.TabStop = true;
            this.radio_point.Tag = "Point";
            this.radio_point.Text = "点";
            this.radio_point.UseVisualStyleBackColor = true;
            this.radio_point.CheckedChanged += new System.EventHandler(this.radioButton_MouseMode_CheckedChanged);
            // 
            // radio_circle
            // 
            this.radio_circle.AutoSize = true;
            this.radio_circle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radio_circle.Location = new System.Drawing.Point(10, 116);
            this.radio_circle.Name = "radio_circle";
            this.radio_circle.Size = new System.Drawing.Size(35, 16);
            this.radio_circle.TabIndex = 5;
            this.radio_circle.TabStop = true;
            this.radio_circle.Tag = "Circle";
            this.radio_circle.Text = "円";
            this.radio_circle.UseVisualStyleBackColor = true;
            this.radio_circle.CheckedChanged += new System.EventHandler(this.radioButton_MouseMode_CheckedChanged);
            // 
            // checkBox_continuousSelect
            // 
            this.checkBox_continuousSelect.AutoSize = true;
            this.checkBox_continuousSelect.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_continuousSelect.Location = new System.Drawing.Point(11, 178);
            this.checkBox_continuousSelect.Name = "checkBox_continuousSelect";
            this.checkBox_continuousSelect.Size = new System.Drawing.Size(160, 16);
            this.checkBox_continuousSelect.TabIndex = 20;
            this.checkBox_continuousSelect.Text = "連続選択";
            this.checkBox_continuousSelect.UseVisualStyleBackColor = true;
            this.checkBox_continuousSelect.CheckedChanged += new System.EventHandler(this.checkBox_continuousSelect_CheckedChanged);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ok.Location = new System.Drawing.Point(12, 680);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(120, 40);
            this.button_ok.TabIndex = 20;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_cancel.Location = new System.Drawing.Point(140, 680);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(95, 40);
            this.button_cancel.TabIndex = 19;
            this.button_cancel.Text = "キャンセル";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // ryubokuPlot
            // 
            this.ryubokuPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ryubokuPlot.BackColor = System.Drawing.Color.White;
            this.ryubokuPlot.IsContinuousSelect = false;
            this.ryubokuPlot.IsEditable = false;
            this.ryubokuPlot.IsShowYachoRyubokuNo = false;
            this.ryubokuPlot.KatuyakuType = OWLManager.UT.Ut.KatuyakuType.None;
            this.ryubokuPlot.Location = new System.Drawing.Point(0, 0);
            this.ryubokuPlot.Name = "ryubokuPlot";
            this.ryubokuPlot.OperationMode = OWLManager.OWLControl.OWLRyubokuPlot.MouseMode.NORMAL;
            this.ryubokuPlot.OwlNoShowType = OWLManager.OWLControl.OWLRyubokuPlot.OWLNO_SHOW_TYPE.NONE;
            this.ryubokuPlot.PreviousOperationMode = OWLManager.OWLControl.OWLRyubokuPlot.MouseMode.NONE;
            this.ryubokuPlot.RyubokuSelectingPolygon = null;
            this.ryubokuPlot.RyubokuSelectPolygon = null;
            this.ryubokuPlot.RyubokuSelectedPolygon = null;
            this.ryubokuPlot.RyubokuViewState = OWLManager.OWLControl.OWLRyubokuPlot.RyubokuView.Surface;
            this.ryubokuPlot.IsShowRyubokuLabel = false;
            this.ryubokuPlot.IsShowRyuboku = false;
            this.ryubokuPlot.IsShowScale = false;
            this.ryubokuPlot.Size = new System.Drawing.Size(750, 650);
            this.ryubokuPlot.TabIndex = 0;
            this.ryubokuPlot.Text = "ryubokuPlot";
            // 
            // ChosaAreaDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(800, 768);
            this.Name = "ChosaAreaDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ＯＷＬ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChosaAreaDialog_FormClosing);
            this.Load += new System.EventHandler(this.ChosaAreaDialog_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_area.ResumeLayout(false);
            this.groupBox_area.PerformLayout();
            this.groupBox_tool.ResumeLayout(false);
            this.groupBox_display.ResumeLayout(false);
            this.groupBox_display.PerformLayout();
            this.groupBox_selectMode.ResumeLayout(false);
            this.groupBox_selectMode.PerformLayout();
            this.ResumeLayout(false);

        }

        private void textBox_depth_TextChanged(object sender, EventArgs e)
        {
            // Typing a size updates the area cell and the per-hectare rows from it, and counts as
            // an edit.
            this.updateArea();
            this.updatePerHectareValues();
            this.button_ok.Enabled = true;
        }

        private void textBox_width_TextChanged(object sender, EventArgs e)
        {
            this.updateArea();
            this.updatePerHectareValues();
            this.button_ok.Enabled = true;
        }

        /// <summary>
        /// 範囲選択中に呼び出されます。選択範囲の計測結果を表示します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ryubokuPlot_RyubokuFeatureSelecting(object sender, EventArgs e)
        {
            RyubokuFeatureSelectingEventArgs args = e as RyubokuFeatureSelectingEventArgs;
            double area = 0.0;
            // In input-area mode the typed size replaces the area of the shape being drawn, but
            // the perimeter, count and volume still come from the plot's event arguments.
            if (this.checkBox_inputArea.Checked)
            {
                string widthText = this.textBox_width.Text;
                string depthText = this.textBox_depth.Text;
                float width = 0f;
                float depth = 0f;
                if (float.TryParse(widthText, out width) && width > 0f
                    && float.TryParse(depthText, out depth) && depth > 0f)
                {
                    area = width * depth;
                }
            }
            else
            {
                area = args.Area;
            }
            // Uses the same two-decimal rounding as updateArea. For example, 99.994 becomes
            // 99.999, then 9999.9 after multiplying by 100, then 9999 after truncation, which is
            // 99.99.
            area = (int)((area + 0.005) * 100.0) / 100f;

            ListView.ListViewItemCollection items = this.listView_result.Items;
            items[Index_Length].SubItems[1].Text = args.Length.ToString("0.00");
            items[Index_Area].SubItems[1].Text = area.ToString("0.00");
            items[Index_Count].SubItems[1].Text = args.RyubokuNum.ToString();

            // Per-hectare values are only computed when both the area and the count are positive.
            // Otherwise zeros are written explicitly, so stale figures from an earlier selection
            // do not remain.
            if (area > 0.0 && args.RyubokuNum > 0)
            {
                int hectareUnit = 10000;
                double hectare = area / hectareUnit;
                items[Index_CountPerHa].SubItems[1].Text = (args.RyubokuNum / hectare).ToString("0.0");
                // Rounds the volume sum to four decimals. For example, 1.23456 plus 0.00005 is
                // 1.23461, which becomes 12346.1, then 12346 after truncation, which is 1.2346.
                // This rounding only happens in this branch; otherwise the raw sum is formatted.
                args.ZaisekiSum = (int)((args.ZaisekiSum + 0.00005) * hectareUnit) / (double)hectareUnit;
                // Area is in square metres and the hectare unit is 10000. For example, 250 m² is
                // 0.025 ha, so a volume of 0.5 gives 20.000 per ha.
                items[Index_VolumePerHa].SubItems[1].Text = ((float)args.ZaisekiSum / hectare).ToString("0.000");
            }
            else
            {
                items[Index_CountPerHa].SubItems[1].Text = "0.0";
                items[Index_VolumePerHa].SubItems[1].Text = "0.000";
            }

            items[Index_Volume].SubItems[1].Text = args.ZaisekiSum.ToString("0.000");
            this.listView_result.Refresh();
            this.button_ok.Enabled = true;
        }

        /// <summary>
        /// 範囲選択が終了したとき呼び出されます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ryubokuPlot_RyubokuFeatureSelectEnd(object sender, EventArgs e)
        {
            RyubokuFeatureSelectEndEventArgs args = e as RyubokuFeatureSelectEndEventArgs;
            if (args.RyubokuSelectPolygon != null)
            {
                // Centring the view on the centroid keeps the finished selection in sight.
                NetTopologySuite.Geometries.Point center = (NetTopologySuite.Geometries.Point)args.RyubokuSelectPolygon.Centroid;
                this.ryubokuPlot.SetCenterM((float)center.X, (float)center.Y, true);
            }

            this.updateArea();
            // Once a selection ends, the area-input controls are re-enabled. The width and depth
            // boxes stay tied to the checkbox state.
            this.checkBox_inputArea.Enabled = true;
            this.label_multiply.Enabled = true;
            this.label_unit.Enabled = true;
            this.textBox_width.Enabled = this.checkBox_inputArea.Checked;
            this.textBox_depth.Enabled = this.checkBox_inputArea.Checked;
            this.button_areaAction.Enabled = this.ryubokuPlot.RyubokuSelectPolygon != null;
            this.button_ok.Enabled = true;
            this.updateStatusLabel();
        }

        /// <summary>
        /// 立木の移動が終了したとき呼び出されます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ryubokuPlot_RyubokuMoveEnd(object sender, EventArgs e)
        {
            // Moving can change which polygon exists, so the area cell, the range button, OK and
            // the status text are refreshed from the plot state.
            this.updateArea();
            this.button_areaAction.Enabled = this.ryubokuPlot.RyubokuSelectPolygon != null;
            this.button_ok.Enabled = true;
            this.updateStatusLabel();
        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button button_areaAction;

        private System.Windows.Forms.Button button_cancel;

        private System.Windows.Forms.Button button_ok;

        /// <summary>
        /// The plot control holds the selection polygons that every measurement and the OK result
        /// are read from.
        /// </summary>
        private OWLManager.OWLControl.OWLRyubokuPlot ryubokuPlot;

        private System.Windows.Forms.Button button_option4;

        private System.Windows.Forms.Button button_option3;

        private System.Windows.Forms.CheckBox checkBox_showRyuboku;

        private System.Windows.Forms.CheckBox checkBox_showRyubokuLabel;

        private System.Windows.Forms.Button button_option2;

        private System.Windows.Forms.Button button_option1;

        private System.Windows.Forms.Button button_option5;

        private System.Windows.Forms.TextBox textBox_width;

        private System.Windows.Forms.TextBox textBox_depth;

        private System.Windows.Forms.Label label_multiply;

        private System.Windows.Forms.CheckBox checkBox_inputArea;

        private System.Windows.Forms.Label label_unit;

        private System.Windows.Forms.CheckBox checkBox_showYachoNo;

        private System.Windows.Forms.SplitContainer splitContainer1;

        private System.Windows.Forms.GroupBox groupBox_area;

        private System.Windows.Forms.GroupBox groupBox_tool;

        private System.Windows.Forms.GroupBox groupBox_display;

        private System.Windows.Forms.GroupBox groupBox_selectMode;

        private System.Windows.Forms.Label label_status;

        private System.Windows.Forms.ListView listView_result;

        private System.Windows.Forms.ColumnHeader columnHeader_item;

        private System.Windows.Forms.ColumnHeader columnHeader_value;

        private System.Windows.Forms.Label label_width;

        private System.Windows.Forms.RadioButton radio_move;

        private System.Windows.Forms.RadioButton radio_polygon;

        private System.Windows.Forms.RadioButton radio_rectangle;

        private System.Windows.Forms.RadioButton radio_point;

        private System.Windows.Forms.RadioButton radio_circle;

        private System.Windows.Forms.CheckBox checkBox_continuousSelect;
    }
}
