namespace OWLManager.OWLControl
{
    partial class RangeBarSettingDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._lblMinValue = new System.Windows.Forms.Label();
            this._txtMinValue = new System.Windows.Forms.TextBox();
            this._lblMaxValue = new System.Windows.Forms.Label();
            this._txtMaxValue = new System.Windows.Forms.TextBox();
            this._txtMinimum = new System.Windows.Forms.TextBox();
            this._lblMinimum = new System.Windows.Forms.Label();
            this._lblMaximum = new System.Windows.Forms.Label();
            this._txtMaximum = new System.Windows.Forms.TextBox();
            this._btnOk = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._rangeBar = new OWLManager.OWLControl.RangeBar();
            this.SuspendLayout();
            // 
            // _lblMinValue
            // 
            this._lblMinValue.AutoSize = true;
            this._lblMinValue.Location = new System.Drawing.Point(91, 64);
            this._lblMinValue.Name = "_lblMinValue";
            this._lblMinValue.Size = new System.Drawing.Size(23, 12);
            this._lblMinValue.TabIndex = 5;
            this._lblMinValue.Text = "Min";
            // 
            // _txtMinValue
            // 
            this._txtMinValue.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._txtMinValue.Location = new System.Drawing.Point(93, 79);
            this._txtMinValue.Name = "_txtMinValue";
            this._txtMinValue.Size = new System.Drawing.Size(75, 19);
            this._txtMinValue.TabIndex = 6;
            this._txtMinValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _lblMaxValue
            // 
            this._lblMaxValue.AutoSize = true;
            this._lblMaxValue.Location = new System.Drawing.Point(174, 64);
            this._lblMaxValue.Name = "_lblMaxValue";
            this._lblMaxValue.Size = new System.Drawing.Size(23, 12);
            this._lblMaxValue.TabIndex = 7;
            this._lblMaxValue.Text = "Max";
            // 
            // _txtMaxValue
            // 
            this._txtMaxValue.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._txtMaxValue.Location = new System.Drawing.Point(176, 79);
            this._txtMaxValue.Name = "_txtMaxValue";
            this._txtMaxValue.Size = new System.Drawing.Size(75, 19);
            this._txtMaxValue.TabIndex = 8;
            this._txtMaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _txtMinimum
            // 
            this._txtMinimum.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._txtMinimum.Location = new System.Drawing.Point(12, 24);
            this._txtMinimum.Name = "_txtMinimum";
            this._txtMinimum.Size = new System.Drawing.Size(75, 19);
            this._txtMinimum.TabIndex = 1;
            this._txtMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _lblMinimum
            // 
            this._lblMinimum.AutoSize = true;
            this._lblMinimum.Location = new System.Drawing.Point(10, 9);
            this._lblMinimum.Name = "_lblMinimum";
            this._lblMinimum.Size = new System.Drawing.Size(47, 12);
            this._lblMinimum.TabIndex = 0;
            this._lblMinimum.Text = "Minimum";
            // 
            // _lblMaximum
            // 
            this._lblMaximum.AutoSize = true;
            this._lblMaximum.Location = new System.Drawing.Point(255, 9);
            this._lblMaximum.Name = "_lblMaximum";
            this._lblMaximum.Size = new System.Drawing.Size(47, 12);
            this._lblMaximum.TabIndex = 3;
            this._lblMaximum.Text = "Maximum";
            // 
            // _txtMaximum
            // 
            this._txtMaximum.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._txtMaximum.Location = new System.Drawing.Point(257, 24);
            this._txtMaximum.Name = "_txtMaximum";
            this._txtMaximum.Size = new System.Drawing.Size(75, 19);
            this._txtMaximum.TabIndex = 4;
            this._txtMaximum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _btnOk
            // 
            this._btnOk.Location = new System.Drawing.Point(176, 115);
            this._btnOk.Name = "_btnOk";
            this._btnOk.Size = new System.Drawing.Size(75, 23);
            this._btnOk.TabIndex = 9;
            this._btnOk.Text = "OK";
            this._btnOk.UseVisualStyleBackColor = true;
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(257, 115);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 10;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _rangeBar
            // 
            this._rangeBar.InsideColor = System.Drawing.Color.Red;
            this._rangeBar.Location = new System.Drawing.Point(93, 15);
            this._rangeBar.Name = "_rangeBar";
            this._rangeBar.Size = new System.Drawing.Size(158, 40);
            this._rangeBar.TabIndex = 2;
            // 
            // RangeBarSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 150);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._lblMaximum);
            this.Controls.Add(this._txtMaximum);
            this.Controls.Add(this._lblMinimum);
            this.Controls.Add(this._txtMinimum);
            this.Controls.Add(this._txtMaxValue);
            this.Controls.Add(this._lblMaxValue);
            this.Controls.Add(this._txtMinValue);
            this.Controls.Add(this._rangeBar);
            this.Controls.Add(this._lblMinValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RangeBarSettingDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RangeBarSettingDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label _lblMinValue;
        private RangeBar _rangeBar;
        private System.Windows.Forms.TextBox _txtMinValue;
        private System.Windows.Forms.Label _lblMaxValue;
        private System.Windows.Forms.TextBox _txtMaxValue;
        private System.Windows.Forms.TextBox _txtMinimum;
        private System.Windows.Forms.Label _lblMinimum;
        private System.Windows.Forms.Label _lblMaximum;
        private System.Windows.Forms.TextBox _txtMaximum;
        private System.Windows.Forms.Button _btnOk;
        private System.Windows.Forms.Button _btnCancel;
    }
}
