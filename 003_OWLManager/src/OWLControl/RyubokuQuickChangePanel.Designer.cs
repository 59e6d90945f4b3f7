using OWLSerialization;

namespace OWLManager.OWLControl
{
    partial class RyubokuQuickChangePanel
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.besBackButton = new System.Windows.Forms.Button();
			this.titleLabel = new System.Windows.Forms.Label();
			this.jyushuComboBox = new System.Windows.Forms.ComboBox();
			this.forcedToCalculateCheckBox = new System.Windows.Forms.CheckBox();
			this.onlyUsingSensorsCheckBox = new System.Windows.Forms.CheckBox();
			this.sensorComboBox = new System.Windows.Forms.ComboBox();
			this.enableOnlySomeSensorsCheckBox = new System.Windows.Forms.CheckBox();
			this.onlyUsingTheBackSensorsCheckBox = new System.Windows.Forms.CheckBox();
			this.onlyUsingJyushuRadioButton = new System.Windows.Forms.RadioButton();
			this.onlyUsingSensorsRadioButton = new System.Windows.Forms.RadioButton();
			this.notAllocatedRadioButton = new System.Windows.Forms.RadioButton();
			this.statusLabel = new System.Windows.Forms.Label();
			this.statusUnDecidedButton = new System.Windows.Forms.Button();
			this.statusStopButton = new System.Windows.Forms.Button();
			this.statusRightSideNormalButton = new System.Windows.Forms.Button();
			this.statusBackSideNormalButton = new System.Windows.Forms.Button();
			this.statusFrontSideNormalButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// besBackButton
			// 
			this.besBackButton.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.besBackButton.Location = new System.Drawing.Point(362, 0);
			this.besBackButton.Name = "besBackButton";
			this.besBackButton.Size = new System.Drawing.Size(36, 50);
			this.besBackButton.TabIndex = 1;
			this.besBackButton.Text = "×";
			this.besBackButton.UseVisualStyleBackColor = true;
			this.besBackButton.Click += new System.EventHandler(this.OnBackClicked);
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Location = new System.Drawing.Point(17, 17);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(284, 13);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = "変更する流木の受信機をタップして現在位置を確認　→";
			// 
			// jyushuComboBox
			// 
			this.jyushuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.jyushuComboBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.jyushuComboBox.FormattingEnabled = true;
			this.jyushuComboBox.Location = new System.Drawing.Point(363, 45);
			this.jyushuComboBox.Name = "jyushuComboBox";
			this.jyushuComboBox.Size = new System.Drawing.Size(173, 50);
			this.jyushuComboBox.TabIndex = 3;
			// 
			// forcedToCalculateCheckBox
			// 
			this.forcedToCalculateCheckBox.AutoSize = true;
			this.forcedToCalculateCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.forcedToCalculateCheckBox.Location = new System.Drawing.Point(363, 143);
			this.forcedToCalculateCheckBox.Name = "forcedToCalculateCheckBox";
			this.forcedToCalculateCheckBox.Size = new System.Drawing.Size(150, 46);
			this.forcedToCalculateCheckBox.TabIndex = 5;
			this.forcedToCalculateCheckBox.Text = "本当に使用します(期待値)";
			this.forcedToCalculateCheckBox.UseVisualStyleBackColor = true;
			// 
			// onlyUsingSensorsCheckBox
			// 
			this.onlyUsingSensorsCheckBox.AutoSize = true;
			this.onlyUsingSensorsCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.onlyUsingSensorsCheckBox.Location = new System.Drawing.Point(364, 81);
			this.onlyUsingSensorsCheckBox.Name = "onlyUsingSensorsCheckBox";
			this.onlyUsingSensorsCheckBox.Size = new System.Drawing.Size(88, 46);
			this.onlyUsingSensorsCheckBox.TabIndex = 10;
			this.onlyUsingSensorsCheckBox.Text = "本当に使用します(測定値)";
			this.onlyUsingSensorsCheckBox.UseVisualStyleBackColor = true;
			// 
			// sensorComboBox
			// 
			this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sensorComboBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sensorComboBox.FormattingEnabled = true;
			this.sensorComboBox.Location = new System.Drawing.Point(363, 108);
			this.sensorComboBox.Name = "sensorComboBox";
			this.sensorComboBox.Size = new System.Drawing.Size(173, 50);
			this.sensorComboBox.TabIndex = 20;
			// 
			// enableOnlySomeSensorsCheckBox
			// 
			this.enableOnlySomeSensorsCheckBox.AutoSize = true;
			this.enableOnlySomeSensorsCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.enableOnlySomeSensorsCheckBox.Location = new System.Drawing.Point(363, 81);
			this.enableOnlySomeSensorsCheckBox.Name = "enableOnlySomeSensorsCheckBox";
			this.enableOnlySomeSensorsCheckBox.Size = new System.Drawing.Size(150, 46);
			this.enableOnlySomeSensorsCheckBox.TabIndex = 26;
			this.enableOnlySomeSensorsCheckBox.Text = "本当に使いますか";
			this.enableOnlySomeSensorsCheckBox.UseVisualStyleBackColor = true;
			// 
			// onlyUsingTheBackSensorsCheckBox
			// 
			this.onlyUsingTheBackSensorsCheckBox.AutoSize = true;
			this.onlyUsingTheBackSensorsCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.onlyUsingTheBackSensorsCheckBox.Location = new System.Drawing.Point(364, 143);
			this.onlyUsingTheBackSensorsCheckBox.Name = "onlyUsingTheBackSensorsCheckBox";
			this.onlyUsingTheBackSensorsCheckBox.Size = new System.Drawing.Size(150, 46);
			this.onlyUsingTheBackSensorsCheckBox.TabIndex = 28;
			this.onlyUsingTheBackSensorsCheckBox.Text = "本当に使用します(旧値)";
			this.onlyUsingTheBackSensorsCheckBox.UseVisualStyleBackColor = true;
			// 
			// onlyUsingJyushuRadioButton
			// 
			this.onlyUsingJyushuRadioButton.AutoSize = true;
			this.onlyUsingJyushuRadioButton.Location = new System.Drawing.Point(10, 155);
			this.onlyUsingJyushuRadioButton.Name = "onlyUsingJyushuRadioButton";
			this.onlyUsingJyushuRadioButton.Size = new System.Drawing.Size(321, 46);
			this.onlyUsingJyushuRadioButton.TabIndex = 2;
			this.onlyUsingJyushuRadioButton.TabStop = true;
			this.onlyUsingJyushuRadioButton.Text = "このXM番号のみ利用";
			this.onlyUsingJyushuRadioButton.UseVisualStyleBackColor = true;
			this.onlyUsingJyushuRadioButton.CheckedChanged += new System.EventHandler(this.OnOnlyUsingJyushuRadioButtonCheckChanged);
			// 
			// onlyUsingSensorsRadioButton
			// 
			this.onlyUsingSensorsRadioButton.AutoSize = true;
			this.onlyUsingSensorsRadioButton.Location = new System.Drawing.Point(10, 365);
			this.onlyUsingSensorsRadioButton.Name = "onlyUsingSensorsRadioButton";
			this.onlyUsingSensorsRadioButton.Size = new System.Drawing.Size(83, 46);
			this.onlyUsingSensorsRadioButton.TabIndex = 17;
			this.onlyUsingSensorsRadioButton.TabStop = true;
			this.onlyUsingSensorsRadioButton.Text = "指定センサ利用";
			this.onlyUsingSensorsRadioButton.UseVisualStyleBackColor = true;
			this.onlyUsingSensorsRadioButton.CheckedChanged += new System.EventHandler(this.OnOnlyUsingNSensorRadioButtonCheckChanged);
			// 
			// notAllocatedRadioButton
			// 
			this.notAllocatedRadioButton.AutoSize = true;
			this.notAllocatedRadioButton.Location = new System.Drawing.Point(10, 284);
			this.notAllocatedRadioButton.Name = "notAllocatedRadioButton";
			this.notAllocatedRadioButton.Size = new System.Drawing.Size(321, 46);
			this.notAllocatedRadioButton.TabIndex = 23;
			this.notAllocatedRadioButton.TabStop = true;
			this.notAllocatedRadioButton.Text = "書替";
			this.notAllocatedRadioButton.UseVisualStyleBackColor = true;
			this.notAllocatedRadioButton.CheckedChanged += new System.EventHandler(this.OnNotAllocatedRadioButtonCheckChanged);
			// 
			// statusLabel
			// 
			this.statusLabel.Location = new System.Drawing.Point(0, 200);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(323, 155);
			this.statusLabel.TabIndex = 47;
			this.statusLabel.Text = "ステータス";
			// 
			// statusUnDecidedButton
			// 
			this.statusUnDecidedButton.Location = new System.Drawing.Point(10, 366);
			this.statusUnDecidedButton.Name = "statusUnDecidedButton";
			this.statusUnDecidedButton.Size = new System.Drawing.Size(367, 45);
			this.statusUnDecidedButton.TabIndex = 31;
			this.statusUnDecidedButton.Text = "未定";
			this.statusUnDecidedButton.UseVisualStyleBackColor = true;
			this.statusUnDecidedButton.Click += new System.EventHandler(this.OnUnDecidedButtonClicked);
			// 
			// statusStopButton
			// 
			this.statusStopButton.Location = new System.Drawing.Point(10, 156);
			this.statusStopButton.MaximumSize = new System.Drawing.Size(367, 45);
			this.statusStopButton.MinimumSize = new System.Drawing.Size(367, 45);
			this.statusStopButton.Name = "statusStopButton";
			this.statusStopButton.Size = new System.Drawing.Size(367, 45);
			this.statusStopButton.TabIndex = 13;
			this.statusStopButton.Text = "一時停止";
			this.statusStopButton.UseVisualStyleBackColor = true;
			this.statusStopButton.Click += new System.EventHandler(this.OnStopButtonClicked);
			// 
			// statusRightSideNormalButton
			// 
			this.statusRightSideNormalButton.Location = new System.Drawing.Point(10, 361);
			this.statusRightSideNormalButton.Name = "statusRightSideNormalButton";
			this.statusRightSideNormalButton.Size = new System.Drawing.Size(367, 45);
			this.statusRightSideNormalButton.TabIndex = 55;
			this.statusRightSideNormalButton.Text = "右側正常";
			this.statusRightSideNormalButton.UseVisualStyleBackColor = true;
			this.statusRightSideNormalButton.Click += new System.EventHandler(this.OnRightSideNormalButtonClicked);
			// 
			// statusBackSideNormalButton
			// 
			this.statusBackSideNormalButton.Location = new System.Drawing.Point(49, 156);
			this.statusBackSideNormalButton.Name = "statusBackSideNormalButton";
			this.statusBackSideNormalButton.Size = new System.Drawing.Size(367, 45);
			this.statusBackSideNormalButton.TabIndex = 76;
			this.statusBackSideNormalButton.Text = "後側正常";
			this.statusBackSideNormalButton.UseVisualStyleBackColor = true;
			this.statusBackSideNormalButton.Click += new System.EventHandler(this.OnBackSideNormalButtonClicked);
			// 
			// statusFrontSideNormalButton
			// 
			this.statusFrontSideNormalButton.Location = new System.Drawing.Point(49, 361);
			this.statusFrontSideNormalButton.Name = "statusFrontSideNormalButton";
			this.statusFrontSideNormalButton.Size = new System.Drawing.Size(367, 45);
			this.statusFrontSideNormalButton.TabIndex = 46;
			this.statusFrontSideNormalButton.Text = "前側正常";
			this.statusFrontSideNormalButton.UseVisualStyleBackColor = true;
			this.statusFrontSideNormalButton.Click += new System.EventHandler(this.OnFrontSideNormalButtonClicked);
			// 
			// RyubokuQuickChangePanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.statusFrontSideNormalButton);
			this.Controls.Add(this.statusBackSideNormalButton);
			this.Controls.Add(this.statusRightSideNormalButton);
			this.Controls.Add(this.statusStopButton);
			this.Controls.Add(this.statusUnDecidedButton);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.notAllocatedRadioButton);
			this.Controls.Add(this.onlyUsingSensorsRadioButton);
			this.Controls.Add(this.onlyUsingJyushuRadioButton);
			this.Controls.Add(this.forcedToCalculateCheckBox);
			this.Controls.Add(this.onlyUsingSensorsCheckBox);
			this.Controls.Add(this.sensorComboBox);
			this.Controls.Add(this.enableOnlySomeSensorsCheckBox);
			this.Controls.Add(this.onlyUsingTheBackSensorsCheckBox);
			this.Controls.Add(this.jyushuComboBox);
			this.Controls.Add(this.besBackButton);
			this.Controls.Add(this.titleLabel);
			this.MaximumSize = new System.Drawing.Size(323, 301);
			this.MinimumSize = new System.Drawing.Size(323, 301);
			this.Name = "RyubokuQuickChangePanel";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(323, 301);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private System.Windows.Forms.Button besBackButton;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.ComboBox jyushuComboBox;
		private System.Windows.Forms.CheckBox forcedToCalculateCheckBox;
		private System.Windows.Forms.CheckBox onlyUsingSensorsCheckBox;
		private System.Windows.Forms.ComboBox sensorComboBox;
		private System.Windows.Forms.CheckBox enableOnlySomeSensorsCheckBox;
		private System.Windows.Forms.CheckBox onlyUsingTheBackSensorsCheckBox;
		private System.Windows.Forms.RadioButton onlyUsingJyushuRadioButton;
		private System.Windows.Forms.RadioButton onlyUsingSensorsRadioButton;
		private System.Windows.Forms.RadioButton notAllocatedRadioButton;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Button statusUnDecidedButton;
		private System.Windows.Forms.Button statusStopButton;
		private System.Windows.Forms.Button statusRightSideNormalButton;
		private System.Windows.Forms.Button statusBackSideNormalButton;
		private System.Windows.Forms.Button statusFrontSideNormalButton;
	}
}
