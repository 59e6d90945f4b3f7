namespace OWLManager.OWLControl
{
    partial class SelectOutputCSVFileDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.OutputButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.RyubokuCheckBox = new System.Windows.Forms.CheckBox();
            this.ChosaAreaCheckBox = new System.Windows.Forms.CheckBox();
            this.ScanPosCheckBox = new System.Windows.Forms.CheckBox();
            this.KuiCheckBox = new System.Windows.Forms.CheckBox();
            this.TakasaChokeiCheckBox = new System.Windows.Forms.CheckBox();
            this.OutputCSVFileCheckbox = new System.Windows.Forms.GroupBox();
            this.OutputCSVFilePathLabel = new System.Windows.Forms.Label();
            this.OutputCSVFilePathTextBox = new System.Windows.Forms.TextBox();
            this.OutputCSVFilePathRefButton = new System.Windows.Forms.Button();
            this.OutputCSVFileCheckbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OutputButton
            // 
            this.OutputButton.Location = new System.Drawing.Point(216, 210);
            this.OutputButton.Name = "OutputButton";
            this.OutputButton.Size = new System.Drawing.Size(75, 23);
            this.OutputButton.TabIndex = 0;
            this.OutputButton.Text = "出力";
            this.OutputButton.UseVisualStyleBackColor = true;
            this.OutputButton.Click += new System.EventHandler(this.OutputButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(297, 210);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "閉じる";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // RyubokuCheckBox
            // 
            this.RyubokuCheckBox.AutoSize = true;
            this.RyubokuCheckBox.Checked = true;
            this.RyubokuCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RyubokuCheckBox.Location = new System.Drawing.Point(15, 18);
            this.RyubokuCheckBox.Name = "RyubokuCheckBox";
            this.RyubokuCheckBox.Size = new System.Drawing.Size(72, 16);
            this.RyubokuCheckBox.TabIndex = 0;
            this.RyubokuCheckBox.Text = "立木";
            this.RyubokuCheckBox.UseVisualStyleBackColor = true;
            this.RyubokuCheckBox.CheckedChanged += new System.EventHandler(this.RyubokuCheckBox_CheckedChanged);
            // 
            // ChosaAreaCheckBox
            // 
            this.ChosaAreaCheckBox.AutoSize = true;
            this.ChosaAreaCheckBox.Checked = true;
            this.ChosaAreaCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChosaAreaCheckBox.Location = new System.Drawing.Point(15, 40);
            this.ChosaAreaCheckBox.Name = "ChosaAreaCheckBox";
            this.ChosaAreaCheckBox.Size = new System.Drawing.Size(84, 16);
            this.ChosaAreaCheckBox.TabIndex = 1;
            this.ChosaAreaCheckBox.Text = "調査エリア";
            this.ChosaAreaCheckBox.UseVisualStyleBackColor = true;
            this.ChosaAreaCheckBox.CheckedChanged += new System.EventHandler(this.ChosaAreaCheckBox_CheckedChanged);
            // 
            // ScanPosCheckBox
            // 
            this.ScanPosCheckBox.AutoSize = true;
            this.ScanPosCheckBox.Checked = true;
            this.ScanPosCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ScanPosCheckBox.Location = new System.Drawing.Point(15, 62);
            this.ScanPosCheckBox.Name = "ScanPosCheckBox";
            this.ScanPosCheckBox.Size = new System.Drawing.Size(72, 16);
            this.ScanPosCheckBox.TabIndex = 2;
            this.ScanPosCheckBox.Text = "スキャン地点";
            this.ScanPosCheckBox.UseVisualStyleBackColor = true;
            this.ScanPosCheckBox.CheckedChanged += new System.EventHandler(this.ScanPosCheckBox_CheckedChanged);
            // 
            // KuiCheckBox
            // 
            this.KuiCheckBox.AutoSize = true;
            this.KuiCheckBox.Checked = true;
            this.KuiCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.KuiCheckBox.Location = new System.Drawing.Point(15, 84);
            this.KuiCheckBox.Name = "KuiCheckBox";
            this.KuiCheckBox.Size = new System.Drawing.Size(36, 16);
            this.KuiCheckBox.TabIndex = 3;
            this.KuiCheckBox.Text = "杭";
            this.KuiCheckBox.UseVisualStyleBackColor = true;
            this.KuiCheckBox.CheckedChanged += new System.EventHandler(this.KuiCheckBox_CheckedChanged);
            // 
            // TakasaChokeiCheckBox
            // 
            this.TakasaChokeiCheckBox.AutoSize = true;
            this.TakasaChokeiCheckBox.Checked = true;
            this.TakasaChokeiCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TakasaChokeiCheckBox.Location = new System.Drawing.Point(15, 106);
            this.TakasaChokeiCheckBox.Name = "TakasaChokeiCheckBox";
            this.TakasaChokeiCheckBox.Size = new System.Drawing.Size(72, 16);
            this.TakasaChokeiCheckBox.TabIndex = 4;
            this.TakasaChokeiCheckBox.Text = "高さ・直径";
            this.TakasaChokeiCheckBox.UseVisualStyleBackColor = true;
            this.TakasaChokeiCheckBox.CheckedChanged += new System.EventHandler(this.TakasaChokeiCheckBox_CheckedChanged);
            // 
            // OutputCSVFileCheckbox
            // 
            this.OutputCSVFileCheckbox.Controls.Add(this.RyubokuCheckBox);
            this.OutputCSVFileCheckbox.Controls.Add(this.TakasaChokeiCheckBox);
            this.OutputCSVFileCheckbox.Controls.Add(this.ChosaAreaCheckBox);
            this.OutputCSVFileCheckbox.Controls.Add(this.KuiCheckBox);
            this.OutputCSVFileCheckbox.Controls.Add(this.ScanPosCheckBox);
            this.OutputCSVFileCheckbox.Location = new System.Drawing.Point(12, 12);
            this.OutputCSVFileCheckbox.Name = "OutputCSVFileCheckbox";
            this.OutputCSVFileCheckbox.Size = new System.Drawing.Size(360, 134);
            this.OutputCSVFileCheckbox.TabIndex = 2;
            this.OutputCSVFileCheckbox.TabStop = false;
            this.OutputCSVFileCheckbox.Text = "出力対象";
            // 
            // OutputCSVFilePathLabel
            // 
            this.OutputCSVFilePathLabel.AutoSize = true;
            this.OutputCSVFilePathLabel.Location = new System.Drawing.Point(12, 158);
            this.OutputCSVFilePathLabel.Name = "OutputCSVFilePathLabel";
            this.OutputCSVFilePathLabel.Size = new System.Drawing.Size(41, 12);
            this.OutputCSVFilePathLabel.TabIndex = 3;
            this.OutputCSVFilePathLabel.Text = "出力先";
            // 
            // OutputCSVFilePathTextBox
            // 
            this.OutputCSVFilePathTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCSVFilePathTextBox.Enabled = false;
            this.OutputCSVFilePathTextBox.Location = new System.Drawing.Point(12, 174);
            this.OutputCSVFilePathTextBox.Name = "OutputCSVFilePathTextBox";
            this.OutputCSVFilePathTextBox.Size = new System.Drawing.Size(318, 19);
            this.OutputCSVFilePathTextBox.TabIndex = 4;
            // 
            // OutputCSVFilePathRefButton
            // 
            this.OutputCSVFilePathRefButton.Location = new System.Drawing.Point(336, 172);
            this.OutputCSVFilePathRefButton.Name = "OutputCSVFilePathRefButton";
            this.OutputCSVFilePathRefButton.Size = new System.Drawing.Size(36, 23);
            this.OutputCSVFilePathRefButton.TabIndex = 5;
            this.OutputCSVFilePathRefButton.Text = "...";
            this.OutputCSVFilePathRefButton.UseVisualStyleBackColor = true;
            this.OutputCSVFilePathRefButton.Click += new System.EventHandler(this.OutputCSVFilePathRefButton_Click);
            // 
            // SelectOutputCSVFileDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 245);
            this.Controls.Add(this.OutputCSVFilePathRefButton);
            this.Controls.Add(this.OutputCSVFilePathTextBox);
            this.Controls.Add(this.OutputCSVFilePathLabel);
            this.Controls.Add(this.OutputCSVFileCheckbox);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.OutputButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectOutputCSVFileDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CSVファイル出力";
            this.Load += new System.EventHandler(this.OnLoad);
            this.OutputCSVFileCheckbox.ResumeLayout(false);
            this.OutputCSVFileCheckbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button OutputButton;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.CheckBox RyubokuCheckBox;
        private System.Windows.Forms.CheckBox ChosaAreaCheckBox;
        private System.Windows.Forms.CheckBox ScanPosCheckBox;
        private System.Windows.Forms.CheckBox KuiCheckBox;
        private System.Windows.Forms.CheckBox TakasaChokeiCheckBox;
        private System.Windows.Forms.GroupBox OutputCSVFileCheckbox;
        private System.Windows.Forms.Label OutputCSVFilePathLabel;
        private System.Windows.Forms.TextBox OutputCSVFilePathTextBox;
        private System.Windows.Forms.Button OutputCSVFilePathRefButton;
    }
}
