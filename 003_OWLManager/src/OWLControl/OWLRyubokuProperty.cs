/*
 * Shows the properties of one Ryuboku object in a WinForms user control and records whether any of
 * them changes. The constructor only builds the layout, so Initialize must be called next.
 * Initialize copies each Ryuboku property into its control and fills two combo boxes, one from
 * Ryuboku.GetMainRateTable and one from the passed list. It attaches the change handlers only
 * after those values are loaded, and every handler just sets IsEdited to true. RoleManager's
 * verify-role check decides whether the control is narrowed and whether the Update all button is
 * shown.
 */
namespace OWLManager.OWLControl
{
    using OWLManager;
    using OWLManager.Acquisition;
    using OWLManager.UT;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class OWLRyubokuProperty : UserControl
    {
        /// <summary>
        /// Used only to decide whether UpdateButton is enabled: a null value passed to Initialize
        /// leaves it disabled.
        /// </summary>
        private ChosaData _MasterMeasureData;
        /// <summary>
        /// Backing field of IsEdited: the change handlers set it to true, and nothing in this class
        /// sets it back to false.
        /// </summary>
        private bool _OldEdited;
        private Ryuboku _OldRyuboku;
        private bool _UseHoseiJyuko;
        private IContainer components;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private CheckBox LeftBankCheckBox;
        private CheckBox LeftSkewOnJosoCheckBox;
        private TextBox MainLineHTextBox;
        private TextBox MainLineHukeiTextBox;
        private TextBox MainLineWTextBox;
        private Label MainRateLabel;
        private ComboBox MainRateNoComboBox;
        private ComboBox MainRateValueComboBox;
        private TextBox NoTextBox;
        private Label NoteLabel;
        private CheckBox RightBankCheckBox;
        private Label RightLabel;
        private TextBox RightSkewTextBox;
        private CheckBox RightSkewUseCheckBox;
        private TextBox RyubokuNameTextBox;
        private Label RyubookuNameLabel;
        private Button UpdateButton;
        private Label Label2;
        private TextBox NoteTextBox;
        private Label label5;
        private Label label8;
        /// <summary>
        /// Backing field of ChosaDataFilePath, assigned as the last step of Initialize.
        /// </summary>
        private string ChosaDataFilePath_pv;

        public OWLRyubokuProperty()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// ryuboku and jyushuArayList are dereferenced (ryuboku.No, ryuboku.RyubokuName.ToString(),
        /// jyushuArayList.Count), so neither may be null. Each value is written to its control
        /// before that control's change handler is attached, so loading the form does not set
        /// IsEdited.
        /// </summary>
        public void Initialize(Ryuboku ryuboku, ArrayList jyushuArayList, bool useHoseiJyuko, ChosaData masterMeasureData, string chosaDataFilePath)
        {
            this.Ryuboku = ryuboku;
            Owl.Walker.Role.RoleManager roleManager = Owl.Walker.Role.RoleManager.GetInstance();
            this.UseHoseiJyuko = useHoseiJyuko;
            // Users without the verify role get a control 50 pixels narrower, and the same role
            // check hides UpdateButton below.
            if (!roleManager.RoleCheck(Owl.Walker.Role.RoleManager.ROLE_ENABLE_VERIFY))
            {
                this.Width = this.Width - 50;
            }
            this._MasterMeasureData = masterMeasureData;
            // The button can be clicked only when it is both enabled (master data given) and
            // visible (verify role held).
            this.UpdateButton.Enabled = this._MasterMeasureData != null;
            this.UpdateButton.Visible = roleManager.RoleCheck(Owl.Walker.Role.RoleManager.ROLE_ENABLE_VERIFY);
            this.NoTextBox.Text = ryuboku.No.ToString();
            this.MainLineHTextBox.Text = ryuboku.MainLineH;
            InputHelper.SetNumeric(this.MainLineHTextBox, 20, false, true, false);
            this.MainLineHTextBox.TextChanged += new EventHandler(this.MainLineHTextBox_TextChanged);
            this.MainLineHukeiTextBox.Text = ryuboku.MainLineHukei;
            InputHelper.SetNumeric(this.MainLineHukeiTextBox, 4, false, true, false);
            this.MainLineHukeiTextBox.TextChanged += new EventHandler(this.MainLineHukeiTextBox_TextChanged);
            // The blue text and the enabled state below both follow UseHoseiJyuko, which was set a
            // few lines above and must stay before this check.
            if (this.UseHoseiJyuko)
            {
                this.label8.ForeColor = Color.Blue;
                this.label5.ForeColor = Color.Blue;
                this.NoteTextBox.ForeColor = Color.Blue;
            }
            this.label8.Enabled = this.UseHoseiJyuko;
            this.label5.Enabled = this.UseHoseiJyuko;
            this.NoteTextBox.Enabled = this.UseHoseiJyuko;
            this.NoteTextBox.Text = ryuboku.Note;
            InputHelper.SetNumeric(this.NoteTextBox, 4, false, true, false);
            this.NoteTextBox.TextChanged += new EventHandler(this.NoteTextBox_TextChanged);
            this.MainLineWTextBox.Text = ryuboku.MainLineW;
            InputHelper.SetNumeric(this.MainLineWTextBox, 4, false, true, false);
            this.MainLineWTextBox.TextChanged += new EventHandler(this.MainLineWTextBox_TextChanged);
            this.LeftSkewOnJosoCheckBox.Checked = ryuboku.LeftSkewOnJoso;
            this.LeftSkewOnJosoCheckBox.CheckedChanged += new EventHandler(this.LeftSkewOnJosoCheckBox_CheckedChanged);
            this.LeftBankCheckBox.Checked = ryuboku.LeftBank;
            this.LeftBankCheckBox.CheckedChanged += new EventHandler(this.LeftBankCheckBox_CheckedChanged);
            this.RightBankCheckBox.Checked = ryuboku.RightBank;
            this.RightBankCheckBox.CheckedChanged += new EventHandler(this.RightBankCheckBox_CheckedChanged);
            this.RightSkewUseCheckBox.Checked = ryuboku.RightSkewUse;
            this.RightSkewUseCheckBox.CheckedChanged += new EventHandler(this.RightSkewUseCheckBox_CheckedChanged);
            // The data source and its display and value members are set before SelectedValue, so
            // the stored MainRateValue can be matched against the table's value column.
            this.MainRateValueComboBox.DataSource = Ryuboku.GetMainRateTable();
            this.MainRateValueComboBox.DisplayMember = Const.COLUMN_TYPE_DISPLAY;
            this.MainRateValueComboBox.ValueMember = Const.COLUMN_TYPE_VALUE;
            this.MainRateValueComboBox.SelectedValue = ryuboku.MainRateValue;
            this.MainRateValueComboBox.SelectedIndexChanged += new EventHandler(this.MainRateValueComboBox_SelectedIndexChanged);
            // Row 0 is a blank entry with value 0, and list item i gets value i + 1. For example,
            // the list {"A", "B"} gives ("", 0), ("A", 1) and ("B", 2), so a MainRateNo of 2
            // selects "B" and 0 selects the blank row.
            DataTable jyushuTable = new DataTable(Const.DATA_TABLE_JYUSHU_ID);
            jyushuTable.Columns.Add(Const.COLUMN_TYPE_DISPLAY, typeof(string));
            jyushuTable.Columns.Add(Const.COLUMN_TYPE_VALUE, typeof(int));
            jyushuTable.Rows.Add(new object[] { "", 0 });
            for (int i = 0; i < jyushuArayList.Count; i++)
            {
                jyushuTable.Rows.Add(new object[] { jyushuArayList[i], i + 1 });
            }
            this.MainRateNoComboBox.DataSource = jyushuTable;
            this.MainRateNoComboBox.DisplayMember = Const.COLUMN_TYPE_DISPLAY;
            this.MainRateNoComboBox.ValueMember = Const.COLUMN_TYPE_VALUE;
            this.MainRateNoComboBox.SelectedValue = ryuboku.MainRateNo;
            this.MainRateNoComboBox.SelectedIndexChanged += new EventHandler(this.MainRateNoComboBox_SelectedIndexChanged);
            this.RightSkewTextBox.Text = ryuboku.RightSkew;
            this.RightSkewTextBox.TextChanged += new EventHandler(this.RightSkewTextBox_TextChanged);
            this.RyubokuNameTextBox.Text = ryuboku.RyubokuName.ToString();
            InputHelper.SetNumeric(this.RyubokuNameTextBox, 20, true, false, false);
            this.RyubokuNameTextBox.TextChanged += new EventHandler(this.RyubokuNameTextBox_TextChanged);
            // Label2 is shown only for a Ryuboku whose IsUpdated flag is set.
            if (ryuboku.IsUpdated)
            {
                this.Label2.Show();
            }
            else
            {
                this.Label2.Hide();
            }
            this.ChosaDataFilePath = chosaDataFilePath;
        }

        private void UpdateAll(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only when it exists,
        /// then lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and adds every child control between SuspendLayout and ResumeLayout.
        /// Most inputs are created ReadOnly or disabled, so users cannot edit them directly through
        /// this layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.LeftBankCheckBox = new CheckBox();
            this.LeftSkewOnJosoCheckBox = new CheckBox();
            this.MainLineHTextBox = new TextBox();
            this.MainLineHukeiTextBox = new TextBox();
            this.MainLineWTextBox = new TextBox();
            this.MainRateLabel = new Label();
            this.MainRateNoComboBox = new ComboBox();
            this.MainRateValueComboBox = new ComboBox();
            this.NoTextBox = new TextBox();
            this.NoteLabel = new Label();
            this.RightBankCheckBox = new CheckBox();
            this.RightLabel = new Label();
            this.RightSkewTextBox = new TextBox();
            this.RightSkewUseCheckBox = new CheckBox();
            this.RyubokuNameTextBox = new TextBox();
            this.RyubookuNameLabel = new Label();
            this.UpdateButton = new Button();
            this.Label2 = new Label();
            this.NoteTextBox = new TextBox();
            this.label5 = new Label();
            this.label8 = new Label();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 0x42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4b, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "Ryubuku No";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x100, 0x80);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x4a, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "Rate model";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(40, 0x9f);
            this.label11.Name = "label11";
            this.label11.Size = new Size(30, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "H (m)";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(0x27, 40);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x3f, 12);
            this.label12.TabIndex = 0x13;
            this.label12.Text = "Main Line";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0x125, 0x1c);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x2b, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "Skew";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(0x1c0, 0xa5);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x5e, 12);
            this.label14.TabIndex = 0x15;
            this.label14.Text = "References (m)";
            this.LeftBankCheckBox.AutoSize = true;
            this.LeftBankCheckBox.Enabled = false;
            this.LeftBankCheckBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.LeftBankCheckBox.Location = new Point(0x11b, 0x8d);
            this.LeftBankCheckBox.Name = "LeftBankCheckBox";
            this.LeftBankCheckBox.Size = new Size(0x1e, 0x11);
            this.LeftBankCheckBox.TabIndex = 0x17;
            this.LeftBankCheckBox.Text = "開";
            this.LeftBankCheckBox.UseVisualStyleBackColor = true;
            this.LeftSkewOnJosoCheckBox.AutoSize = true;
            this.LeftSkewOnJosoCheckBox.Enabled = false;
            this.LeftSkewOnJosoCheckBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.LeftSkewOnJosoCheckBox.Location = new Point(0x10e, 0x96);
            this.LeftSkewOnJosoCheckBox.Name = "LeftSkewOnJosoCheckBox";
            this.LeftSkewOnJosoCheckBox.Size = new Size(0x1e, 0x11);
            this.LeftSkewOnJosoCheckBox.TabIndex = 0x2d;
            this.LeftSkewOnJosoCheckBox.Text = "使用";
            this.LeftSkewOnJosoCheckBox.UseVisualStyleBackColor = true;
            this.MainLineHTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.MainLineHTextBox.Location = new Point(0x12c, 0xa9);
            this.MainLineHTextBox.MaxLength = 20;
            this.MainLineHTextBox.Name = "MainLineHTextBox";
            this.MainLineHTextBox.ReadOnly = true;
            this.MainLineHTextBox.Size = new Size(90, 0x1f);
            this.MainLineHTextBox.TabIndex = 7;
            this.MainLineHTextBox.TextAlign = HorizontalAlignment.Right;
            this.MainLineHukeiTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.MainLineHukeiTextBox.Location = new Point(0x210, 0xa0);
            this.MainLineHukeiTextBox.MaxLength = 4;
            this.MainLineHukeiTextBox.Name = "MainLineHukeiTextBox";
            this.MainLineHukeiTextBox.ReadOnly = true;
            this.MainLineHukeiTextBox.Size = new Size(90, 0x1f);
            this.MainLineHukeiTextBox.TabIndex = 0x1a;
            this.MainLineHukeiTextBox.TextAlign = HorizontalAlignment.Right;
            this.MainLineWTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.MainLineWTextBox.Location = new Point(0x142, 0x41);
            this.MainLineWTextBox.MaxLength = 4;
            this.MainLineWTextBox.Name = "MainLineWTextBox";
            this.MainLineWTextBox.ReadOnly = true;
            this.MainLineWTextBox.Size = new Size(90, 0x1f);
            this.MainLineWTextBox.TabIndex = 0x1b;
            this.MainLineWTextBox.TextAlign = HorizontalAlignment.Right;
            this.MainRateLabel.AutoSize = true;
            this.MainRateLabel.Location = new Point(0x27, 0x4f);
            this.MainRateLabel.Name = "MainRateLabel";
            this.MainRateLabel.Size = new Size(0x149, 12);
            this.MainRateLabel.TabIndex = 0x2e;
            this.MainRateLabel.Text = "Rate model";
            this.MainRateNoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MainRateNoComboBox.Enabled = false;
            this.MainRateNoComboBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.MainRateNoComboBox.FormattingEnabled = true;
            this.MainRateNoComboBox.Location = new Point(320, 0x5d);
            this.MainRateNoComboBox.Name = "MainRateNoComboBox";
            this.MainRateNoComboBox.Size = new Size(0x10b, 20);
            this.MainRateNoComboBox.TabIndex = 10;
            this.MainRateValueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MainRateValueComboBox.Enabled = false;
            this.MainRateValueComboBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.MainRateValueComboBox.FormattingEnabled = true;
            this.MainRateValueComboBox.Location = new Point(0x100, 160);
            this.MainRateValueComboBox.Name = "MainRateValueComboBox";
            this.MainRateValueComboBox.Size = new Size(0x2c5, 20);
            this.MainRateValueComboBox.TabIndex = 0x23;
            this.NoTextBox.BackColor = SystemColors.Window;
            this.NoTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.NoTextBox.Location = new Point(0x27, 0x53);
            this.NoTextBox.Name = "NoTextBox";
            this.NoTextBox.ReadOnly = true;
            this.NoTextBox.Size = new Size(90, 0x1f);
            this.NoTextBox.TabIndex = 1;
            this.NoTextBox.TextAlign = HorizontalAlignment.Right;
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new Point(20, 0xf);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new Size(0x32, 12);
            this.NoteLabel.TabIndex = 0;
            this.NoteLabel.Text = "Remark";
            this.RightBankCheckBox.AutoSize = true;
            this.RightBankCheckBox.Enabled = false;
            this.RightBankCheckBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.RightBankCheckBox.Location = new Point(0x140, 0x8d);
            this.RightBankCheckBox.Name = "RightBankCheckBox";
            this.RightBankCheckBox.Size = new Size(0x1e, 0x11);
            this.RightBankCheckBox.TabIndex = 0x18;
            this.RightBankCheckBox.Text = "開";
            this.RightBankCheckBox.UseVisualStyleBackColor = true;
            this.RightLabel.AutoSize = true;
            this.RightLabel.Location = new Point(0x140, 0x1a5);
            this.RightLabel.Name = "RightLabel";
            this.RightLabel.Size = new Size(0x27, 12);
            this.RightLabel.TabIndex = 30;
            this.RightLabel.Text = "Right";
            this.RightSkewTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.RightSkewTextBox.Location = new Point(320, 0x41);
            this.RightSkewTextBox.MaxLength = 19;
            this.RightSkewTextBox.Name = "RightSkewTextBox";
            this.RightSkewTextBox.ReadOnly = true;
            this.RightSkewTextBox.Size = new Size(90, 0x1f);
            this.RightSkewTextBox.TabIndex = 0x24;
            this.RightSkewUseCheckBox.AutoSize = true;
            this.RightSkewUseCheckBox.Enabled = false;
            this.RightSkewUseCheckBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.RightSkewUseCheckBox.Location = new Point(0x137, 0x3b);
            this.RightSkewUseCheckBox.Name = "RightSkewUseCheckBox";
            this.RightSkewUseCheckBox.Size = new Size(0x1e, 0x11);
            this.RightSkewUseCheckBox.TabIndex = 0x26;
            this.RightSkewUseCheckBox.Text = "使用";
            this.RightSkewUseCheckBox.UseVisualStyleBackColor = true;
            this.RyubokuNameTextBox.Enabled = false;
            this.RyubokuNameTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.RyubokuNameTextBox.Location = new Point(170, 0x3b);
            this.RyubokuNameTextBox.MaxLength = 20;
            this.RyubokuNameTextBox.Name = "RyubokuNameTextBox";
            this.RyubokuNameTextBox.ReadOnly = true;
            this.RyubokuNameTextBox.Size = new Size(0x174, 0x1f);
            this.RyubokuNameTextBox.TabIndex = 3;
            this.RyubokuNameTextBox.TextAlign = HorizontalAlignment.Right;
            this.RyubookuNameLabel.AutoSize = true;
            this.RyubookuNameLabel.Location = new Point(20, 60);
            this.RyubookuNameLabel.Name = "RyubookuNameLabel";
            this.RyubookuNameLabel.Size = new Size(0x1de, 12);
            this.RyubookuNameLabel.TabIndex = 2;
            this.RyubookuNameLabel.Text = "Boring Ryuboku Name (可, 沼, 池, 放水路, 沈砂池, 旧河道, 落堀, 自然堤防上, 河道渦部)";
            this.UpdateButton.Location = new Point(0x2fc, 0x91);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new Size(0x4b, 0x2f);
            this.UpdateButton.TabIndex = 4;
            this.UpdateButton.Text = "Update all";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new EventHandler(this.UpdateAll);
            this.Label2.BackColor = Color.White;
            this.Label2.BorderStyle = BorderStyle.Fixed3D;
            this.Label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.Label2.Location = new Point(0x20, 0x137);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(0x127, 0x2f);
            this.Label2.TabIndex = 0x34;
            this.Label2.Text = "Current chosa.data file path";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            this.NoteTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            this.NoteTextBox.Location = new Point(0x27, 0x1f);
            this.NoteTextBox.MaxLength = 4;
            this.NoteTextBox.Name = "NoteTextBox";
            this.NoteTextBox.ReadOnly = true;
            this.NoteTextBox.Size = new Size(0x2bb, 0x7e);
            this.NoteTextBox.TabIndex = 50;
            this.NoteTextBox.TextAlign = HorizontalAlignment.Right;
            this.label5.AutoSize = true;
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(0x13f, 0x3b);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0xf0, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "Main Line";
            this.label8.ImeMode = ImeMode.NoControl;
            this.label8.Location = new Point(0x13d, 0x48);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x6b, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "Main Section Line (m) Model";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.NoteTextBox);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.UpdateButton);
            base.Controls.Add(this.RyubokuNameTextBox);
            base.Controls.Add(this.RyubookuNameLabel);
            base.Controls.Add(this.RightSkewUseCheckBox);
            base.Controls.Add(this.RightSkewTextBox);
            base.Controls.Add(this.RightLabel);
            base.Controls.Add(this.RightBankCheckBox);
            base.Controls.Add(this.NoTextBox);
            base.Controls.Add(this.NoteLabel);
            base.Controls.Add(this.MainRateValueComboBox);
            base.Controls.Add(this.MainRateNoComboBox);
            base.Controls.Add(this.MainLineWTextBox);
            base.Controls.Add(this.MainLineHukeiTextBox);
            base.Controls.Add(this.MainLineHTextBox);
            base.Controls.Add(this.LeftSkewOnJosoCheckBox);
            base.Controls.Add(this.LeftBankCheckBox);
            base.Controls.Add(this.MainRateLabel);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.label1);
            base.Name = "OWLRyubokuProperty";
            base.Size = new Size(0x327, 0x23);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// This handler and the other eleven change handlers below each set IsEdited to true,
        /// whatever the new value is. Changing a value back to its original still leaves the flag
        /// set.
        /// </summary>
        private void MainLineHTextBox_TextChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void MainLineHukeiTextBox_TextChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void NoteTextBox_TextChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void MainLineWTextBox_TextChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void LeftSkewOnJosoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void LeftBankCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void RightBankCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void RightSkewUseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void MainRateValueComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void MainRateNoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void RightSkewTextBox_TextChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        private void RyubokuNameTextBox_TextChanged(object sender, EventArgs e)
        {
            this.IsEdited = true;
        }

        /// <summary>
        /// Stored for callers only: no control in this class shows or uses the path.
        /// </summary>
        public string ChosaDataFilePath
        {
            get
            {
                return this.ChosaDataFilePath_pv;
            }
            set
            {
                this.ChosaDataFilePath_pv = value;
            }
        }

        /// <summary>
        /// True once any bound control has changed after Initialize. A caller that wants to track a
        /// new round of edits has to clear it itself.
        /// </summary>
        public bool IsEdited
        {
            get
            {
                return this._OldEdited;
            }
            set
            {
                this._OldEdited = value;
            }
        }

        /// <summary>
        /// Holds the reference passed to Initialize. Changes in the controls are not written back
        /// to this object by this class.
        /// </summary>
        public Ryuboku Ryuboku
        {
            get
            {
                return this._OldRyuboku;
            }
            set
            {
                this._OldRyuboku = value;
            }
        }

        /// <summary>
        /// Read during Initialize to set the Note field's color and enabled state. Changing it
        /// afterwards does not restyle the controls.
        /// </summary>
        public bool UseHoseiJyuko
        {
            get
            {
                return this._UseHoseiJyuko;
            }
            set
            {
                this._UseHoseiJyuko = value;
            }
        }
    }
}
