namespace OWLManager.OWLControl.KanbatuYohi
{
    partial class KanbatuYohiResultView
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
            this.notOverlapRateLabel = new System.Windows.Forms.Label();
            this.overlapRateLabel = new System.Windows.Forms.Label();
            this.jyukoInListView = new System.Windows.Forms.ListView();
            this.jyukoInTitleLabel = new System.Windows.Forms.Label();
            this.jyukoInRateLabel = new System.Windows.Forms.Label();
            this.notOverlapTitleLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.overlapTitleLabel = new System.Windows.Forms.Label();
            this.overlapListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.contentOptionBtn = new System.Windows.Forms.Button();
            this.contentCloseBtn = new System.Windows.Forms.Button();
            this.notOverlapRateTextBox = new System.Windows.Forms.TextBox();
            this.jyukoInRateTextBox = new System.Windows.Forms.TextBox();
            this.overlapRateTextBox = new System.Windows.Forms.TextBox();
            this.totalTextBox = new System.Windows.Forms.TextBox();
            this.jyukoInUnitLabel = new System.Windows.Forms.Label();
            this.overlapUnitLabel = new System.Windows.Forms.Label();
            this.totalUnitLabel = new System.Windows.Forms.Label();
            this.jyukoInCountLabel = new System.Windows.Forms.Label();
            this.notOverlapCountLabel = new System.Windows.Forms.Label();
            this.notOverlapListView = new System.Windows.Forms.ListView();
            this.messageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // notOverlapRateLabel
            // 
            this.notOverlapRateLabel.AutoSize = true;
            this.notOverlapRateLabel.Location = new System.Drawing.Point(74, 715);
            this.notOverlapRateLabel.Name = "notOverlapRateLabel";
            this.notOverlapRateLabel.Size = new System.Drawing.Size(83, 12);
            this.notOverlapRateLabel.TabIndex = 0;
            this.notOverlapRateLabel.Text = "";
            // 
            // overlapRateLabel
            // 
            this.overlapRateLabel.AutoSize = true;
            this.overlapRateLabel.Location = new System.Drawing.Point(297, 690);
            this.overlapRateLabel.Name = "overlapRateLabel";
            this.overlapRateLabel.Size = new System.Drawing.Size(95, 12);
            this.overlapRateLabel.TabIndex = 1;
            this.overlapRateLabel.Text = "";
            // 
            // jyukoInListView
            // 
            this.jyukoInListView.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jyukoInListView.FullRowSelect = true;
            this.jyukoInListView.GridLines = true;
            this.jyukoInListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.jyukoInListView.Location = new System.Drawing.Point(14, 283);
            this.jyukoInListView.MultiSelect = false;
            this.jyukoInListView.Name = "jyukoInListView";
            this.jyukoInListView.Size = new System.Drawing.Size(350, 387);
            this.jyukoInListView.TabIndex = 3;
            this.jyukoInListView.UseCompatibleStateImageBehavior = false;
            this.jyukoInListView.View = System.Windows.Forms.View.Details;
            // 
            // jyukoInTitleLabel
            // 
            this.jyukoInTitleLabel.AutoSize = true;
            this.jyukoInTitleLabel.Location = new System.Drawing.Point(12, 268);
            this.jyukoInTitleLabel.Name = "jyukoInTitleLabel";
            this.jyukoInTitleLabel.Size = new System.Drawing.Size(99, 12);
            this.jyukoInTitleLabel.TabIndex = 4;
            this.jyukoInTitleLabel.Text = "";
            // 
            // jyukoInRateLabel
            // 
            this.jyukoInRateLabel.AutoSize = true;
            this.jyukoInRateLabel.Location = new System.Drawing.Point(80, 690);
            this.jyukoInRateLabel.Name = "jyukoInRateLabel";
            this.jyukoInRateLabel.Size = new System.Drawing.Size(77, 12);
            this.jyukoInRateLabel.TabIndex = 5;
            this.jyukoInRateLabel.Text = "";
            // 
            // notOverlapTitleLabel
            // 
            this.notOverlapTitleLabel.AutoSize = true;
            this.notOverlapTitleLabel.Location = new System.Drawing.Point(379, 268);
            this.notOverlapTitleLabel.Name = "notOverlapTitleLabel";
            this.notOverlapTitleLabel.Size = new System.Drawing.Size(65, 12);
            this.notOverlapTitleLabel.TabIndex = 7;
            this.notOverlapTitleLabel.Text = "";
            // 
            // totalLabel
            // 
            this.totalLabel.AutoSize = true;
            this.totalLabel.Location = new System.Drawing.Point(297, 715);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(95, 12);
            this.totalLabel.TabIndex = 8;
            this.totalLabel.Text = "";
            // 
            // overlapTitleLabel
            // 
            this.overlapTitleLabel.AutoSize = true;
            this.overlapTitleLabel.Location = new System.Drawing.Point(12, 9);
            this.overlapTitleLabel.Name = "overlapTitleLabel";
            this.overlapTitleLabel.Size = new System.Drawing.Size(53, 12);
            this.overlapTitleLabel.TabIndex = 9;
            this.overlapTitleLabel.Text = "";
            // 
            // overlapListView
            // 
            this.overlapListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.overlapListView.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.overlapListView.FullRowSelect = true;
            this.overlapListView.GridLines = true;
            this.overlapListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.overlapListView.Location = new System.Drawing.Point(14, 24);
            this.overlapListView.MultiSelect = false;
            this.overlapListView.Name = "overlapListView";
            this.overlapListView.Size = new System.Drawing.Size(715, 225);
            this.overlapListView.TabIndex = 10;
            this.overlapListView.UseCompatibleStateImageBehavior = false;
            this.overlapListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 0;
            // 
            // contentOptionBtn
            // 
            this.contentOptionBtn.Location = new System.Drawing.Point(523, 687);
            this.contentOptionBtn.Name = "contentOptionBtn";
            this.contentOptionBtn.Size = new System.Drawing.Size(98, 65);
            this.contentOptionBtn.TabIndex = 12;
            this.contentOptionBtn.Text = "";
            this.contentOptionBtn.UseVisualStyleBackColor = true;
            this.contentOptionBtn.Click += new System.EventHandler(this.contentOptionBtn_Click);
            // 
            // contentCloseBtn
            // 
            this.contentCloseBtn.Location = new System.Drawing.Point(627, 687);
            this.contentCloseBtn.Name = "contentCloseBtn";
            this.contentCloseBtn.Size = new System.Drawing.Size(98, 65);
            this.contentCloseBtn.TabIndex = 13;
            this.contentCloseBtn.Text = "";
            this.contentCloseBtn.UseVisualStyleBackColor = true;
            this.contentCloseBtn.Click += new System.EventHandler(this.contentCloseBtn_Click);
            // 
            // notOverlapRateTextBox
            // 
            this.notOverlapRateTextBox.BackColor = System.Drawing.Color.White;
            this.notOverlapRateTextBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.notOverlapRateTextBox.Location = new System.Drawing.Point(160, 712);
            this.notOverlapRateTextBox.Name = "notOverlapRateTextBox";
            this.notOverlapRateTextBox.ReadOnly = true;
            this.notOverlapRateTextBox.Size = new System.Drawing.Size(67, 19);
            this.notOverlapRateTextBox.TabIndex = 14;
            this.notOverlapRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // jyukoInRateTextBox
            // 
            this.jyukoInRateTextBox.BackColor = System.Drawing.Color.White;
            this.jyukoInRateTextBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jyukoInRateTextBox.Location = new System.Drawing.Point(160, 687);
            this.jyukoInRateTextBox.Name = "jyukoInRateTextBox";
            this.jyukoInRateTextBox.ReadOnly = true;
            this.jyukoInRateTextBox.Size = new System.Drawing.Size(67, 19);
            this.jyukoInRateTextBox.TabIndex = 15;
            this.jyukoInRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // overlapRateTextBox
            // 
            this.overlapRateTextBox.BackColor = System.Drawing.Color.White;
            this.overlapRateTextBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.overlapRateTextBox.Location = new System.Drawing.Point(393, 687);
            this.overlapRateTextBox.Name = "overlapRateTextBox";
            this.overlapRateTextBox.ReadOnly = true;
            this.overlapRateTextBox.Size = new System.Drawing.Size(67, 19);
            this.overlapRateTextBox.TabIndex = 16;
            this.overlapRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // totalTextBox
            // 
            this.totalTextBox.BackColor = System.Drawing.Color.White;
            this.totalTextBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.totalTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.totalTextBox.Location = new System.Drawing.Point(393, 712);
            this.totalTextBox.Name = "totalTextBox";
            this.totalTextBox.ReadOnly = true;
            this.totalTextBox.Size = new System.Drawing.Size(67, 19);
            this.totalTextBox.TabIndex = 18;
            this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // jyukoInUnitLabel
            // 
            this.jyukoInUnitLabel.AutoSize = true;
            this.jyukoInUnitLabel.Location = new System.Drawing.Point(231, 690);
            this.jyukoInUnitLabel.Name = "jyukoInUnitLabel";
            this.jyukoInUnitLabel.Size = new System.Drawing.Size(43, 12);
            this.jyukoInUnitLabel.TabIndex = 20;
            this.jyukoInUnitLabel.Text = "";
            // 
            // overlapUnitLabel
            // 
            this.overlapUnitLabel.AutoSize = true;
            this.overlapUnitLabel.Location = new System.Drawing.Point(466, 690);
            this.overlapUnitLabel.Name = "overlapUnitLabel";
            this.overlapUnitLabel.Size = new System.Drawing.Size(22, 12);
            this.overlapUnitLabel.TabIndex = 21;
            this.overlapUnitLabel.Text = "";
            // 
            // totalUnitLabel
            // 
            this.totalUnitLabel.AutoSize = true;
            this.totalUnitLabel.Location = new System.Drawing.Point(466, 715);
            this.totalUnitLabel.Name = "totalUnitLabel";
            this.totalUnitLabel.Size = new System.Drawing.Size(19, 12);
            this.totalUnitLabel.TabIndex = 23;
            this.totalUnitLabel.Text = "";
            // 
            // jyukoInCountLabel
            // 
            this.jyukoInCountLabel.AutoSize = true;
            this.jyukoInCountLabel.Location = new System.Drawing.Point(321, 268);
            this.jyukoInCountLabel.Name = "jyukoInCountLabel";
            this.jyukoInCountLabel.Size = new System.Drawing.Size(43, 12);
            this.jyukoInCountLabel.TabIndex = 24;
            this.jyukoInCountLabel.Text = "";
            this.jyukoInCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // notOverlapCountLabel
            // 
            this.notOverlapCountLabel.AutoSize = true;
            this.notOverlapCountLabel.Location = new System.Drawing.Point(686, 268);
            this.notOverlapCountLabel.Name = "notOverlapCountLabel";
            this.notOverlapCountLabel.Size = new System.Drawing.Size(43, 12);
            this.notOverlapCountLabel.TabIndex = 25;
            this.notOverlapCountLabel.Text = "";
            this.notOverlapCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // notOverlapListView
            // 
            this.notOverlapListView.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.notOverlapListView.FullRowSelect = true;
            this.notOverlapListView.GridLines = true;
            this.notOverlapListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.notOverlapListView.Location = new System.Drawing.Point(379, 283);
            this.notOverlapListView.MultiSelect = false;
            this.notOverlapListView.Name = "notOverlapListView";
            this.notOverlapListView.Size = new System.Drawing.Size(350, 387);
            this.notOverlapListView.TabIndex = 3;
            this.notOverlapListView.UseCompatibleStateImageBehavior = false;
            this.notOverlapListView.View = System.Windows.Forms.View.Details;
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(76, 737);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(409, 20);
            this.messageLabel.TabIndex = 26;
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KanbatuYohiResultView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 762);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.notOverlapCountLabel);
            this.Controls.Add(this.jyukoInCountLabel);
            this.Controls.Add(this.totalUnitLabel);
            this.Controls.Add(this.overlapUnitLabel);
            this.Controls.Add(this.jyukoInUnitLabel);
            this.Controls.Add(this.totalTextBox);
            this.Controls.Add(this.overlapRateTextBox);
            this.Controls.Add(this.jyukoInRateTextBox);
            this.Controls.Add(this.notOverlapRateTextBox);
            this.Controls.Add(this.contentCloseBtn);
            this.Controls.Add(this.contentOptionBtn);
            this.Controls.Add(this.overlapListView);
            this.Controls.Add(this.overlapTitleLabel);
            this.Controls.Add(this.totalLabel);
            this.Controls.Add(this.notOverlapTitleLabel);
            this.Controls.Add(this.jyukoInRateLabel);
            this.Controls.Add(this.jyukoInTitleLabel);
            this.Controls.Add(this.notOverlapListView);
            this.Controls.Add(this.jyukoInListView);
            this.Controls.Add(this.overlapRateLabel);
            this.Controls.Add(this.notOverlapRateLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KanbatuYohiResultView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label notOverlapRateLabel;
        private System.Windows.Forms.Label overlapRateLabel;
        private System.Windows.Forms.ListView jyukoInListView;
        private System.Windows.Forms.Label jyukoInTitleLabel;
        private System.Windows.Forms.Label jyukoInRateLabel;
        private System.Windows.Forms.Label notOverlapTitleLabel;
        private System.Windows.Forms.Label totalLabel;
        private System.Windows.Forms.Label overlapTitleLabel;
        private System.Windows.Forms.ListView overlapListView;
        private System.Windows.Forms.Button contentOptionBtn;
        private System.Windows.Forms.Button contentCloseBtn;
        private System.Windows.Forms.TextBox notOverlapRateTextBox;
        private System.Windows.Forms.TextBox jyukoInRateTextBox;
        private System.Windows.Forms.TextBox overlapRateTextBox;
        private System.Windows.Forms.TextBox totalTextBox;
        private System.Windows.Forms.Label jyukoInUnitLabel;
        private System.Windows.Forms.Label overlapUnitLabel;
        private System.Windows.Forms.Label totalUnitLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Label jyukoInCountLabel;
        private System.Windows.Forms.Label notOverlapCountLabel;
        private System.Windows.Forms.ListView notOverlapListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label messageLabel;
    }
}
