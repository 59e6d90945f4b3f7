/*
 * A modal WinForms dialog that gathers options for numbering standing trees: which numbers to
 * assign, the numbering method, the digit count and a prefix. The caller runs Initialize to reset
 * the controls, then shows the dialog, and on OK reads IsNumberingRyubokuNo, NumberingMethod,
 * Digit and Prefix, which read the controls directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OWLManager.Acquisition
{
    public class RyubokuNumberingDialog : System.Windows.Forms.Form
    {
        private ChosaData chosaData;
        private System.ComponentModel.IContainer components;
        private CheckBox RyubokuNoCheckBox;
        private CheckBox RyubokuBunkatuBangoCheckBox;
        private CheckBox AitekataNoCheckBox;
        private Label label1;
        private GroupBox groupBox2;
        private Button NumberingExcuteButton;
        private Button CansellButton;
        private GroupBox NumberingMethodGroupBox;
        private RadioButton DefaultNumberingRadioButton;
        private RadioButton CreateFromAitekataNoRadioButton;
        private RadioButton CreateFromOneNoRadioButton;
        private GroupBox DigitGroupBox;
        private RadioButton Digit4RadioButton;
        private RadioButton Digit5RadioButton;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox NumberTextBox;

        public RyubokuNumberingDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Call before each showing so a reused instance starts from the defaults: two checkboxes
        /// on, method 1, five digits, empty prefix.
        /// </summary>
        public void Initialize(ChosaData chosaData)
        {
            this.chosaData = chosaData;

            this.RyubokuBunkatuBangoCheckBox.Checked = true;
            this.RyubokuNoCheckBox.Checked = true;
            this.AitekataNoCheckBox.Checked = false;

            // These radios share NumberingMethodGroupBox, so checking one unchecks the others and
            // NumberingMethod starts at 1.
            this.CreateFromAitekataNoRadioButton.Checked = true;
            this.Digit5RadioButton.Checked = true;

            this.NumberTextBox.Text = "";
        }

        private void CansellButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets the caller tell cancel from OK; Escape also reaches this
            // button through CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void NumberingExcuteButton_Click(object sender, EventArgs e)
        {
            // Enter also triggers this through AcceptButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>立木番号を採番するか</summary>
        public bool IsNumberingRyubokuNo { get { return this.RyubokuNoCheckBox.Checked; } }

        /// <summary>番号の振り方: 0 デフォルト, 1 相方宿主番号から, 2 立木明細「No.」から</summary>
        public int NumberingMethod
        {
            // The radios are checked in a fixed order, and 0 is the fallback, so selecting
            // DefaultNumberingRadioButton yields 0.
            get
            {
                if (this.CreateFromAitekataNoRadioButton.Checked) return 1;
                if (this.CreateFromOneNoRadioButton.Checked) return 2;
                return 0;
            }
        }

        /// <summary>採番桁数 (4 or 5)</summary>
        public int Digit { get { return this.Digit4RadioButton.Checked ? 4 : 5; } }

        /// <summary>番号の前に付ける文字</summary>
        public string Prefix { get { return this.NumberTextBox.Text; } }

        /// <summary>
        /// The components container is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// NumberTextBox.MaxLength is 4, which caps Prefix at four characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.RyubokuBunkatuBangoCheckBox = new System.Windows.Forms.CheckBox();
            this.RyubokuNoCheckBox = new System.Windows.Forms.CheckBox();
            this.AitekataNoCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NumberingExcuteButton = new System.Windows.Forms.Button();
            this.CansellButton = new System.Windows.Forms.Button();
            this.NumberingMethodGroupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DefaultNumberingRadioButton = new System.Windows.Forms.RadioButton();
            this.CreateFromAitekataNoRadioButton = new System.Windows.Forms.RadioButton();
            this.CreateFromOneNoRadioButton = new System.Windows.Forms.RadioButton();
            this.DigitGroupBox = new System.Windows.Forms.GroupBox();
            this.Digit4RadioButton = new System.Windows.Forms.RadioButton();
            this.Digit5RadioButton = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NumberTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.NumberingMethodGroupBox.SuspendLayout();
            this.DigitGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RyubokuBunkatuBangoCheckBox
            // 
            this.RyubokuBunkatuBangoCheckBox.AutoSize = true;
            this.RyubokuBunkatuBangoCheckBox.Location = new System.Drawing.Point(50, 134);
            this.RyubokuBunkatuBangoCheckBox.Name = "RyubokuBunkatuBangoCheckBox";
            this.RyubokuBunkatuBangoCheckBox.Size = new System.Drawing.Size(200, 46);
            this.RyubokuBunkatuBangoCheckBox.TabIndex = 0;
            this.RyubokuBunkatuBangoCheckBox.Text = "立木分割番号";
            this.RyubokuBunkatuBangoCheckBox.UseVisualStyleBackColor = true;
            // 
            // RyubokuNoCheckBox
            // 
            this.RyubokuNoCheckBox.AutoSize = true;
            this.RyubokuNoCheckBox.Location = new System.Drawing.Point(122, 134);
            this.RyubokuNoCheckBox.Name = "RyubokuNoCheckBox";
            this.RyubokuNoCheckBox.Size = new System.Drawing.Size(124, 46);
            this.RyubokuNoCheckBox.TabIndex = 1;
            this.RyubokuNoCheckBox.Text = "立木番号";
            this.RyubokuNoCheckBox.UseVisualStyleBackColor = true;
            // 
            // AitekataNoCheckBox
            // 
            this.AitekataNoCheckBox.AutoSize = true;
            this.AitekataNoCheckBox.Location = new System.Drawing.Point(50, 219);
            this.AitekataNoCheckBox.Name = "AitekataNoCheckBox";
            this.AitekataNoCheckBox.Size = new System.Drawing.Size(11, 46);
            this.AitekataNoCheckBox.TabIndex = 2;
            this.AitekataNoCheckBox.Text = "相方番号";
            this.AitekataNoCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 104);
            this.label1.TabIndex = 0;
            this.label1.Text = "立木番号の採番項目";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RyubokuBunkatuBangoCheckBox);
            this.groupBox2.Controls.Add(this.AitekataNoCheckBox);
            this.groupBox2.Controls.Add(this.RyubokuNoCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(31, 220);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(221, 169);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "立木番号設定";
            // 
            // NumberingExcuteButton
            // 
            this.NumberingExcuteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberingExcuteButton.Location = new System.Drawing.Point(7, 51);
            this.NumberingExcuteButton.Name = "NumberingExcuteButton";
            this.NumberingExcuteButton.Size = new System.Drawing.Size(201, 219);
            this.NumberingExcuteButton.TabIndex = 4;
            this.NumberingExcuteButton.Text = "実行";
            this.NumberingExcuteButton.UseVisualStyleBackColor = true;
            this.NumberingExcuteButton.Click += new System.EventHandler(this.NumberingExcuteButton_Click);
            // 
            // CansellButton
            // 
            this.CansellButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CansellButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CansellButton.Location = new System.Drawing.Point(190, 51);
            this.CansellButton.Name = "CansellButton";
            this.CansellButton.Size = new System.Drawing.Size(201, 219);
            this.CansellButton.TabIndex = 7;
            this.CansellButton.Text = "キャンセル";
            this.CansellButton.UseVisualStyleBackColor = true;
            this.CansellButton.Click += new System.EventHandler(this.CansellButton_Click);
            // 
            // NumberingMethodGroupBox
            // 
            this.NumberingMethodGroupBox.Controls.Add(this.label3);
            this.NumberingMethodGroupBox.Controls.Add(this.DefaultNumberingRadioButton);
            this.NumberingMethodGroupBox.Controls.Add(this.CreateFromAitekataNoRadioButton);
            this.NumberingMethodGroupBox.Controls.Add(this.CreateFromOneNoRadioButton);
            this.NumberingMethodGroupBox.Location = new System.Drawing.Point(31, 117);
            this.NumberingMethodGroupBox.Name = "NumberingMethodGroupBox";
            this.NumberingMethodGroupBox.Size = new System.Drawing.Size(221, 150);
            this.NumberingMethodGroupBox.TabIndex = 2;
            this.NumberingMethodGroupBox.TabStop = false;
            this.NumberingMethodGroupBox.Text = "番号の振り方";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(84, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 188);
            this.label3.TabIndex = 3;
            this.label3.Text = "番号の前に付けたい文字があれば入力";
            // 
            // DefaultNumberingRadioButton
            // 
            this.DefaultNumberingRadioButton.AutoSize = true;
            this.DefaultNumberingRadioButton.Location = new System.Drawing.Point(223, 45);
            this.DefaultNumberingRadioButton.Name = "DefaultNumberingRadioButton";
            this.DefaultNumberingRadioButton.Size = new System.Drawing.Size(74, 46);
            this.DefaultNumberingRadioButton.TabIndex = 2;
            this.DefaultNumberingRadioButton.TabStop = true;
            this.DefaultNumberingRadioButton.Text = "デフォルト";
            this.DefaultNumberingRadioButton.UseVisualStyleBackColor = true;
            // 
            // CreateFromAitekataNoRadioButton
            // 
            this.CreateFromAitekataNoRadioButton.AutoSize = true;
            this.CreateFromAitekataNoRadioButton.Location = new System.Drawing.Point(224, 45);
            this.CreateFromAitekataNoRadioButton.Name = "CreateFromAitekataNoRadioButton";
            this.CreateFromAitekataNoRadioButton.Size = new System.Drawing.Size(74, 46);
            this.CreateFromAitekataNoRadioButton.TabIndex = 1;
            this.CreateFromAitekataNoRadioButton.TabStop = true;
            this.CreateFromAitekataNoRadioButton.Text = "相方宿主番号から採番";
            this.CreateFromAitekataNoRadioButton.UseVisualStyleBackColor = true;
            // 
            // CreateFromOneNoRadioButton
            // 
            this.CreateFromOneNoRadioButton.AutoSize = true;
            this.CreateFromOneNoRadioButton.Location = new System.Drawing.Point(50, 45);
            this.CreateFromOneNoRadioButton.Name = "CreateFromOneNoRadioButton";
            this.CreateFromOneNoRadioButton.Size = new System.Drawing.Size(74, 46);
            this.CreateFromOneNoRadioButton.TabIndex = 0;
            this.CreateFromOneNoRadioButton.TabStop = true;
            this.CreateFromOneNoRadioButton.Text = "立木明細「No.」から採番";
            this.CreateFromOneNoRadioButton.UseVisualStyleBackColor = true;
            // 
            // DigitGroupBox
            // 
            this.DigitGroupBox.Controls.Add(this.Digit4RadioButton);
            this.DigitGroupBox.Controls.Add(this.Digit5RadioButton);
            this.DigitGroupBox.Location = new System.Drawing.Point(31, 127);
            this.DigitGroupBox.Name = "DigitGroupBox";
            this.DigitGroupBox.Size = new System.Drawing.Size(221, 158);
            this.DigitGroupBox.TabIndex = 3;
            this.DigitGroupBox.TabStop = false;
            this.DigitGroupBox.Text = "採番桁数";
            // 
            // Digit4RadioButton
            // 
            this.Digit4RadioButton.AutoSize = true;
            this.Digit4RadioButton.Location = new System.Drawing.Point(122, 45);
            this.Digit4RadioButton.Name = "Digit4RadioButton";
            this.Digit4RadioButton.Size = new System.Drawing.Size(225, 46);
            this.Digit4RadioButton.TabIndex = 1;
            this.Digit4RadioButton.TabStop = true;
            this.Digit4RadioButton.Text = "4";
            this.Digit4RadioButton.UseVisualStyleBackColor = true;
            // 
            // Digit5RadioButton
            // 
            this.Digit5RadioButton.AutoSize = true;
            this.Digit5RadioButton.Location = new System.Drawing.Point(68, 45);
            this.Digit5RadioButton.Name = "Digit5RadioButton";
            this.Digit5RadioButton.Size = new System.Drawing.Size(225, 46);
            this.Digit5RadioButton.TabIndex = 0;
            this.Digit5RadioButton.TabStop = true;
            this.Digit5RadioButton.Text = "5";
            this.Digit5RadioButton.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(13, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(226, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "採番する番号の頭に任意の文字列を付けたい場合は、ここに文字列を入力してください";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(58, 227);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "若常邇須弘辺鳴ゅ住ぅ呉ぁ儀奄哀堯堯堯必ひ堯猛堯堯超由勇達逸鄭";
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NumberTextBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumberTextBox.Location = new System.Drawing.Point(11, 228);
            this.NumberTextBox.MaxLength = 4;
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(150, 45);
            this.NumberTextBox.TabIndex = 5;
            this.NumberTextBox.Text = "";
            this.NumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RyubokuNumberingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.NumberingExcuteButton;
            this.CancelButton = this.CansellButton;
            this.ClientSize = new System.Drawing.Size(229, 230);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DigitGroupBox);
            this.Controls.Add(this.NumberingMethodGroupBox);
            this.Controls.Add(this.CansellButton);
            this.Controls.Add(this.NumberingExcuteButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RyubokuNumberingDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "立木番号採番";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.NumberingMethodGroupBox.ResumeLayout(false);
            this.NumberingMethodGroupBox.PerformLayout();
            this.DigitGroupBox.ResumeLayout(false);
            this.DigitGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
