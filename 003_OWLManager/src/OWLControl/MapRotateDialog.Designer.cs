namespace OWLManager.OWLControl
{
    partial class MapRotateDialog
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

        private void InitializeComponent()
        {
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.trackBarKakudo = new System.Windows.Forms.TrackBar();
            this.labelNorthAngle = new System.Windows.Forms.Label();
            this.labelDegreeMin = new System.Windows.Forms.Label();
            this.labelDegreeMid = new System.Windows.Forms.Label();
            this.labelDegreeMax = new System.Windows.Forms.Label();
            this.labelKakudoMin = new System.Windows.Forms.Label();
            this.labelKakudoMax = new System.Windows.Forms.Label();
            this.labelKakudo = new System.Windows.Forms.Label();
            this.labelDegree = new System.Windows.Forms.Label();
            this.labelNorth = new System.Windows.Forms.Label();
            this.labelNote = new System.Windows.Forms.Label();
            this.labelLine = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarKakudo)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.trackBar1.BackColor = System.Drawing.SystemColors.Window;
            this.trackBar1.LargeChange = 10;
            this.trackBar1.Location = new System.Drawing.Point(18, 64);
            this.trackBar1.Maximum = 359;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(364, 45);
            this.trackBar1.TabIndex = 5;
            this.trackBar1.TickFrequency = 45;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.Location = new System.Drawing.Point(226, 262);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new System.Drawing.Point(307, 262);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelMessage.AutoSize = false;
            this.labelMessage.Location = new System.Drawing.Point(64, 13);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(300, 13);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "北の方向を指定してください。";
            // 
            // trackBarKakudo
            // 
            this.trackBarKakudo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.trackBarKakudo.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarKakudo.LargeChange = 1;
            this.trackBarKakudo.Location = new System.Drawing.Point(18, 160);
            this.trackBarKakudo.Maximum = 9;
            this.trackBarKakudo.Name = "trackBarKakudo";
            this.trackBarKakudo.Size = new System.Drawing.Size(364, 45);
            this.trackBarKakudo.TabIndex = 9;
            this.trackBarKakudo.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // labelNorthAngle
            // 
            this.labelNorthAngle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelNorthAngle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNorthAngle.Location = new System.Drawing.Point(140, 31);
            this.labelNorthAngle.Name = "labelNorthAngle";
            this.labelNorthAngle.Size = new System.Drawing.Size(80, 16);
            this.labelNorthAngle.TabIndex = 2;
            this.labelNorthAngle.Text = "0.0°";
            this.labelNorthAngle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDegreeMin
            // 
            this.labelDegreeMin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDegreeMin.AutoSize = false;
            this.labelDegreeMin.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDegreeMin.Location = new System.Drawing.Point(24, 109);
            this.labelDegreeMin.Name = "labelDegreeMin";
            this.labelDegreeMin.Size = new System.Drawing.Size(13, 13);
            this.labelDegreeMin.TabIndex = 6;
            this.labelDegreeMin.Text = "0";
            this.labelDegreeMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDegreeMid
            // 
            this.labelDegreeMid.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDegreeMid.AutoSize = false;
            this.labelDegreeMid.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDegreeMid.Location = new System.Drawing.Point(122, 109);
            this.labelDegreeMid.Name = "labelDegreeMid";
            this.labelDegreeMid.Size = new System.Drawing.Size(155, 13);
            this.labelDegreeMid.TabIndex = 7;
            this.labelDegreeMid.Text = "180";
            this.labelDegreeMid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDegreeMax
            // 
            this.labelDegreeMax.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDegreeMax.AutoSize = false;
            this.labelDegreeMax.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDegreeMax.Location = new System.Drawing.Point(227, 109);
            this.labelDegreeMax.Name = "labelDegreeMax";
            this.labelDegreeMax.Size = new System.Drawing.Size(155, 13);
            this.labelDegreeMax.TabIndex = 12;
            this.labelDegreeMax.Text = "359";
            this.labelDegreeMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelKakudoMin
            // 
            this.labelKakudoMin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelKakudoMin.AutoSize = false;
            this.labelKakudoMin.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKakudoMin.Location = new System.Drawing.Point(24, 205);
            this.labelKakudoMin.Name = "labelKakudoMin";
            this.labelKakudoMin.Size = new System.Drawing.Size(13, 13);
            this.labelKakudoMin.TabIndex = 10;
            this.labelKakudoMin.Text = "0";
            this.labelKakudoMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelKakudoMax
            // 
            this.labelKakudoMax.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelKakudoMax.AutoSize = false;
            this.labelKakudoMax.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKakudoMax.Location = new System.Drawing.Point(363, 205);
            this.labelKakudoMax.Name = "labelKakudoMax";
            this.labelKakudoMax.Size = new System.Drawing.Size(13, 13);
            this.labelKakudoMax.TabIndex = 8;
            this.labelKakudoMax.Text = "9";
            this.labelKakudoMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelKakudo
            // 
            this.labelKakudo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelKakudo.AutoSize = false;
            this.labelKakudo.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKakudo.Location = new System.Drawing.Point(12, 142);
            this.labelKakudo.Name = "labelKakudo";
            this.labelKakudo.Size = new System.Drawing.Size(64, 13);
            this.labelKakudo.TabIndex = 4;
            this.labelKakudo.Text = "小数点";
            this.labelKakudo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDegree
            // 
            this.labelDegree.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDegree.AutoSize = false;
            this.labelDegree.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDegree.Location = new System.Drawing.Point(78, 142);
            this.labelDegree.Name = "labelDegree";
            this.labelDegree.Size = new System.Drawing.Size(36, 13);
            this.labelDegree.TabIndex = 3;
            this.labelDegree.Text = "0.1度";
            this.labelDegree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNorth
            // 
            this.labelNorth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelNorth.AutoSize = false;
            this.labelNorth.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.labelNorth.Location = new System.Drawing.Point(64, 34);
            this.labelNorth.Name = "labelNorth";
            this.labelNorth.Size = new System.Drawing.Size(70, 13);
            this.labelNorth.TabIndex = 1;
            this.labelNorth.Text = "北方向：";
            this.labelNorth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = false;
            this.labelNote.Location = new System.Drawing.Point(18, 228);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(364, 13);
            this.labelNote.TabIndex = 16;
            this.labelNote.Text = "つまみを動かすと地図が回転します。";
            // 
            // labelLine
            // 
            this.labelLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelLine.Location = new System.Drawing.Point(12, 132);
            this.labelLine.Name = "labelLine";
            this.labelLine.Size = new System.Drawing.Size(376, 1);
            this.labelLine.TabIndex = 13;
            // 
            // MapRotateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 297);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.labelLine);
            this.Controls.Add(this.labelNorth);
            this.Controls.Add(this.labelKakudoMax);
            this.Controls.Add(this.labelDegreeMax);
            this.Controls.Add(this.labelDegreeMid);
            this.Controls.Add(this.labelKakudoMin);
            this.Controls.Add(this.labelDegreeMin);
            this.Controls.Add(this.labelNorthAngle);
            this.Controls.Add(this.labelKakudo);
            this.Controls.Add(this.labelDegree);
            this.Controls.Add(this.trackBarKakudo);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.trackBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapRotateDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "地図の回転";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarKakudo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TrackBar trackBarKakudo;
        private System.Windows.Forms.Label labelNorthAngle;
        private System.Windows.Forms.Label labelDegreeMin;
        private System.Windows.Forms.Label labelDegreeMid;
        private System.Windows.Forms.Label labelDegreeMax;
        private System.Windows.Forms.Label labelKakudoMin;
        private System.Windows.Forms.Label labelKakudoMax;
        private System.Windows.Forms.Label labelKakudo;
        private System.Windows.Forms.Label labelDegree;
        private System.Windows.Forms.Label labelNorth;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.Label labelLine;
    }
}
