using System.Windows.Forms;
using Owl.Walker2;

namespace Owl.Walker.SideMenu
{
	public partial class FormViewSetting
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormViewSetting));
			this.labelWalkThroughSpeed = new System.Windows.Forms.Label();
			this.labelWalkThrough = new System.Windows.Forms.Label();
			this.comboBoxWalkThroughType = new System.Windows.Forms.ComboBox();
			this.trackBarWalkThroughSpeed = new System.Windows.Forms.TrackBar();
			this.groupBoxWalkThroughControl = new System.Windows.Forms.GroupBox();
			this.checkBoxShowWalkThroughPause = new System.Windows.Forms.CheckBox();
			this.checkBoxWalkAndTurnWalkThroughFlag = new System.Windows.Forms.CheckBox();
			this.checkBoxWalkThroughAlongGroundFlag = new System.Windows.Forms.CheckBox();
			this.checkBoxShowWalkThroughPlay = new System.Windows.Forms.CheckBox();
			this.panelWalkThroughSpeed = new System.Windows.Forms.Panel();
			this.panelTickLabel = new System.Windows.Forms.Panel();
			this.labelNearClipCaption = new System.Windows.Forms.Label();
			this.labelNearClip = new System.Windows.Forms.Label();
			this.textBoxNearClip = new System.Windows.Forms.TextBox();
			this.groupBoxNearClip = new System.Windows.Forms.GroupBox();
			this.panelNearClip = new System.Windows.Forms.Panel();
			this.panelNearClipTickLabel = new System.Windows.Forms.Panel();
			this.trackBarNearClip = new System.Windows.Forms.TrackBar();
			this.checkBoxProjectionMethod = new System.Windows.Forms.CheckBox();
			this.labelProjectionMethod = new System.Windows.Forms.Label();
			this.checkBoxShowGround = new System.Windows.Forms.CheckBox();
			this.labelContourStep = new System.Windows.Forms.Label();
			this.checkBoxShowContour = new System.Windows.Forms.CheckBox();
			this.labelContourStepCaption = new System.Windows.Forms.Label();
			this.textBoxContourStep = new System.Windows.Forms.TextBox();
			this.groupBoxOtherSetting = new System.Windows.Forms.GroupBox();
			this.checkBoxShowPointCloud = new System.Windows.Forms.CheckBox();
			this.checkBoxShowTreeInfo = new System.Windows.Forms.CheckBox();
			this.checkBoxShowHosoriLine = new System.Windows.Forms.CheckBox();
			this.checkBoxShowHosoriCircle = new System.Windows.Forms.CheckBox();
			this.groupBoxDisplaySetting = new System.Windows.Forms.GroupBox();
			this.groupBoxScanPos = new System.Windows.Forms.GroupBox();
			this.checkBoxShowScanPos = new System.Windows.Forms.CheckBox();
			this.checkBoxShowScanPosConnectLine = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.trackBarWalkThroughSpeed)).BeginInit();
			this.groupBoxWalkThroughControl.SuspendLayout();
			this.panelWalkThroughSpeed.SuspendLayout();
			this.groupBoxNearClip.SuspendLayout();
			this.panelNearClip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarNearClip)).BeginInit();
			this.groupBoxOtherSetting.SuspendLayout();
			this.groupBoxDisplaySetting.SuspendLayout();
			this.groupBoxScanPos.SuspendLayout();
			this.SuspendLayout();

			// 
			// labelWalkThroughSpeed
			// 
			resources.ApplyResources(this.labelWalkThroughSpeed, StringTable.DecodeString104());
			this.labelWalkThroughSpeed.Name = StringTable.DecodeString104();

			// 
			// labelWalkThrough
			// 
			resources.ApplyResources(this.labelWalkThrough, StringTable.DecodeString105());
			this.labelWalkThrough.Name = StringTable.DecodeString105();

			// 
			// comboBoxWalkThroughType
			// 
			this.comboBoxWalkThroughType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWalkThroughType.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxWalkThroughType, StringTable.DecodeString106());
			this.comboBoxWalkThroughType.Name = StringTable.DecodeString106();
			this.comboBoxWalkThroughType.SelectedIndexChanged += new System.EventHandler(this.comboBoxWalkThroughType_SelectedIndexChanged);

			// 
			// trackBarWalkThroughSpeed
			// 
			this.trackBarWalkThroughSpeed.LargeChange = 10;
			resources.ApplyResources(this.trackBarWalkThroughSpeed, StringTable.DecodeString107());
			this.trackBarWalkThroughSpeed.Maximum = 2;
			this.trackBarWalkThroughSpeed.Minimum = 1;
			this.trackBarWalkThroughSpeed.Name = StringTable.DecodeString107();
			this.trackBarWalkThroughSpeed.Value = 1;
			this.trackBarWalkThroughSpeed.Scroll += new System.EventHandler(this.trackBarWalkThroughSpeed_ValueChanged);


			// 
			// groupBoxWalkThroughControl
			//
			this.groupBoxWalkThroughControl.Controls.Add(this.checkBoxShowWalkThroughPause);
			this.groupBoxWalkThroughControl.Controls.Add(this.checkBoxWalkAndTurnWalkThroughFlag);
			this.groupBoxWalkThroughControl.Controls.Add(this.checkBoxWalkThroughAlongGroundFlag);
			this.groupBoxWalkThroughControl.Controls.Add(this.checkBoxShowWalkThroughPlay);
			this.groupBoxWalkThroughControl.Controls.Add(this.comboBoxWalkThroughType);
			this.groupBoxWalkThroughControl.Controls.Add(this.panelWalkThroughSpeed);
			this.groupBoxWalkThroughControl.Controls.Add(this.labelWalkThrough);
			this.groupBoxWalkThroughControl.Controls.Add(this.labelWalkThroughSpeed);
			resources.ApplyResources(this.groupBoxWalkThroughControl, StringTable.DecodeString108());
			this.groupBoxWalkThroughControl.Name = StringTable.DecodeString108();
			this.groupBoxWalkThroughControl.TabStop = false;


			// 
			// checkBoxShowWalkThroughPause
			//
			resources.ApplyResources(this.checkBoxShowWalkThroughPause, StringTable.DecodeString109());
			this.checkBoxShowWalkThroughPause.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowWalkThroughPause.Image = global::Owl.Walker.Properties.Resources.walkstop;
			this.checkBoxShowWalkThroughPause.Name = StringTable.DecodeString109();
			this.toolTip1.SetToolTip(this.checkBoxShowWalkThroughPause, resources.GetString(StringTable.DecodeString110()));
			this.checkBoxShowWalkThroughPause.UseVisualStyleBackColor = false;
			this.checkBoxShowWalkThroughPause.Click += new System.EventHandler(this.wallThroughStop_Button_Click);


			// 
			// checkBoxWalkAndTurnWalkThroughFlag
			// 
			resources.ApplyResources(this.checkBoxWalkAndTurnWalkThroughFlag, StringTable.DecodeString111());
			this.checkBoxWalkAndTurnWalkThroughFlag.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxWalkAndTurnWalkThroughFlag.Image = global::Owl.Walker.Properties.Resources.NotWalkAndTurnWalkThrough;
			this.checkBoxWalkAndTurnWalkThroughFlag.Name = StringTable.DecodeString111();
			this.checkBoxWalkAndTurnWalkThroughFlag.UseVisualStyleBackColor = false;
			this.checkBoxWalkAndTurnWalkThroughFlag.Click += new System.EventHandler(this.checkBoxWalkAndTurnWalkThroughFlag_CheckedChanged);


			// 
			// checkBoxWalkThroughAlongGroundFlag
			// 
			resources.ApplyResources(this.checkBoxWalkThroughAlongGroundFlag, StringTable.DecodeString112());
			this.checkBoxWalkThroughAlongGroundFlag.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxWalkThroughAlongGroundFlag.Image = global::Owl.Walker.Properties.Resources.NotWalkAlongGround;
			this.checkBoxWalkThroughAlongGroundFlag.Name = StringTable.DecodeString112();
			this.checkBoxWalkThroughAlongGroundFlag.UseVisualStyleBackColor = false;
			this.checkBoxWalkThroughAlongGroundFlag.Click += new System.EventHandler(this.checkBoxWalkThroughAlongGroundFlag_CheckedChanged);


			// 
			// checkBoxShowWalkThroughPlay
			// 
			resources.ApplyResources(this.checkBoxShowWalkThroughPlay, StringTable.DecodeString113());
			this.checkBoxShowWalkThroughPlay.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowWalkThroughPlay.Image = global::Owl.Walker.Properties.Resources.walkplay;
			this.checkBoxShowWalkThroughPlay.Name = StringTable.DecodeString113();
			this.checkBoxShowWalkThroughPlay.UseVisualStyleBackColor = false;
			this.checkBoxShowWalkThroughPlay.Click += new System.EventHandler(this.wallThroughPlayOrStop_Button_Click);


			// 
			// panelWalkThroughSpeed
			// 
			this.panelWalkThroughSpeed.Controls.Add(this.panelTickLabel);
			this.panelWalkThroughSpeed.Controls.Add(this.trackBarWalkThroughSpeed);
			resources.ApplyResources(this.panelWalkThroughSpeed, StringTable.DecodeString114());
			this.panelWalkThroughSpeed.Name = StringTable.DecodeString114();


			// 
			// panelTickLabel
			// 
			resources.ApplyResources(this.panelTickLabel, StringTable.DecodeString115());
			this.panelTickLabel.Name = StringTable.DecodeString115();


			// 
			// labelNearClipCaption
			// 
			resources.ApplyResources(this.labelNearClipCaption, StringTable.DecodeString116());
			this.labelNearClipCaption.Name = StringTable.DecodeString116();


			// 
			// labelNearClip
			// 
			resources.ApplyResources(this.labelNearClip, StringTable.DecodeString117());
			this.labelNearClip.Name = StringTable.DecodeString117();


			// 
			// textBoxNearClip
			// 
			resources.ApplyResources(this.textBoxNearClip, StringTable.DecodeString118());
			this.textBoxNearClip.Name = StringTable.DecodeString118();
			this.textBoxNearClip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNearClip_KeyDown);
			this.textBoxNearClip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNearClip_KeyPress);
			this.textBoxNearClip.Leave += new System.EventHandler(this.textBoxNearClip_Leave);


			// 
			// groupBoxNearClip
			// 
			this.groupBoxNearClip.Controls.Add(this.panelNearClip);
			this.groupBoxNearClip.Controls.Add(this.checkBoxProjectionMethod);
			this.groupBoxNearClip.Controls.Add(this.labelProjectionMethod);
			this.groupBoxNearClip.Controls.Add(this.textBoxNearClip);
			this.groupBoxNearClip.Controls.Add(this.labelNearClip);
			this.groupBoxNearClip.Controls.Add(this.labelNearClipCaption);
			resources.ApplyResources(this.groupBoxNearClip, StringTable.DecodeString119());
			this.groupBoxNearClip.Name = StringTable.DecodeString119();
			this.groupBoxNearClip.TabStop = false;


			// 
			// panelNearClip
			//
			this.panelNearClip.Controls.Add(this.panelNearClipTickLabel);
			this.panelNearClip.Controls.Add(this.trackBarNearClip);
			resources.ApplyResources(this.panelNearClip, StringTable.DecodeString120());
			this.panelNearClip.Name = StringTable.DecodeString120();


			// 
			// panelNearClipTickLabel
			//
			resources.ApplyResources(this.panelNearClipTickLabel, StringTable.DecodeString121());
			this.panelNearClipTickLabel.Name = StringTable.DecodeString121();


			// 
			// trackBarNearClip
			//
			this.trackBarNearClip.LargeChange = 10;
			resources.ApplyResources(this.trackBarNearClip, StringTable.DecodeString122());
			this.trackBarNearClip.Maximum = 2;
			this.trackBarNearClip.Minimum = 1;
			this.trackBarNearClip.Name = StringTable.DecodeString122();
			this.trackBarNearClip.Value = 1;
			this.trackBarNearClip.Scroll += new System.EventHandler(this.trackBarNearClip_ValueChanged);


			// 
			// checkBoxProjectionMethod
			// 
			resources.ApplyResources(this.checkBoxProjectionMethod, StringTable.DecodeString123());
			this.checkBoxProjectionMethod.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxProjectionMethod.Image = global::Owl.Walker.Properties.Resources.Perspective;
			this.checkBoxProjectionMethod.Name = StringTable.DecodeString123();
			this.checkBoxProjectionMethod.UseVisualStyleBackColor = false;
			this.checkBoxProjectionMethod.Click += new System.EventHandler(this.Projection_CheckedChanged);


			// 
			// labelProjectionMethod
			// 
			resources.ApplyResources(this.labelProjectionMethod, StringTable.DecodeString124());
			this.labelProjectionMethod.Name = StringTable.DecodeString124();


			// 
			// checkBoxShowGround
			// 
			resources.ApplyResources(this.checkBoxShowGround, StringTable.DecodeString125());
			this.checkBoxShowGround.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowGround.Image = global::Owl.Walker.Properties.Resources.HideGround;
			this.checkBoxShowGround.Name = StringTable.DecodeString125();
			this.checkBoxShowGround.UseVisualStyleBackColor = false;
			this.checkBoxShowGround.Click += new System.EventHandler(this.showGround_CheckedChanged);


			// 
			// labelContourStep
			// 
			resources.ApplyResources(this.labelContourStep, StringTable.DecodeString126());
			this.labelContourStep.Name = StringTable.DecodeString126();


			// 
			// checkBoxShowContour
			// 
			resources.ApplyResources(this.checkBoxShowContour, StringTable.DecodeString127());
			this.checkBoxShowContour.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowContour.Image = global::Owl.Walker.Properties.Resources.HideContour;
			this.checkBoxShowContour.Name = StringTable.DecodeString127();
			this.checkBoxShowContour.UseVisualStyleBackColor = false;
			this.checkBoxShowContour.Click += new System.EventHandler(this.showContour_CheckedChanged);


			// 
			// labelContourStepCaption
			// 
			resources.ApplyResources(this.labelContourStepCaption, StringTable.DecodeString128());
			this.labelContourStepCaption.Name = StringTable.DecodeString128();


			// 
			// textBoxContourStep
			// 
			resources.ApplyResources(this.textBoxContourStep, StringTable.DecodeString129());
			this.textBoxContourStep.Name = StringTable.DecodeString129();
			this.textBoxContourStep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxContourStep_KeyDown);
			this.textBoxContourStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxContourStep_KeyPress);
			this.textBoxContourStep.Leave += new System.EventHandler(this.textBoxContourStep_Leave);


			// 
			// groupBoxOtherSetting
			//
			this.groupBoxOtherSetting.Controls.Add(this.textBoxContourStep);
			this.groupBoxOtherSetting.Controls.Add(this.labelContourStepCaption);
			this.groupBoxOtherSetting.Controls.Add(this.checkBoxShowContour);
			this.groupBoxOtherSetting.Controls.Add(this.labelContourStep);
			this.groupBoxOtherSetting.Controls.Add(this.checkBoxShowGround);
			resources.ApplyResources(this.groupBoxOtherSetting, StringTable.DecodeString130());
			this.groupBoxOtherSetting.Name = StringTable.DecodeString130();
			this.groupBoxOtherSetting.TabStop = false;


			// 
			// checkBoxShowPointCloud
			// 
			resources.ApplyResources(this.checkBoxShowPointCloud, StringTable.DecodeString131());
			this.checkBoxShowPointCloud.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowPointCloud.Checked = true;
			this.checkBoxShowPointCloud.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShowPointCloud.Image = global::Owl.Walker.Properties.Resources.ShowPointCloud;
			this.checkBoxShowPointCloud.Name = StringTable.DecodeString131();
			this.checkBoxShowPointCloud.UseVisualStyleBackColor = false;
			this.checkBoxShowPointCloud.Click += new System.EventHandler(this.showPointCloud_CheckedChanged);

			// 
			// checkBoxShowTreeInfo
			// 
			resources.ApplyResources(this.checkBoxShowTreeInfo, StringTable.DecodeString132());
			this.checkBoxShowTreeInfo.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowTreeInfo.Checked = true;
			this.checkBoxShowTreeInfo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShowTreeInfo.Image = global::Owl.Walker.Properties.Resources.ShowTreeInfo;
			this.checkBoxShowTreeInfo.Name = StringTable.DecodeString132();
			this.checkBoxShowTreeInfo.UseVisualStyleBackColor = false;
			this.checkBoxShowTreeInfo.Click += new System.EventHandler(this.showTreeInfo_CheckedChanged);


			// 
			// checkBoxShowHosoriLine
			// 
			resources.ApplyResources(this.checkBoxShowHosoriLine, StringTable.DecodeString133());
			this.checkBoxShowHosoriLine.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowHosoriLine.Image = global::Owl.Walker.Properties.Resources.HideHosoriLine;
			this.checkBoxShowHosoriLine.Name = StringTable.DecodeString133();
			this.checkBoxShowHosoriLine.UseVisualStyleBackColor = false;
			this.checkBoxShowHosoriLine.Click += new System.EventHandler(this.showHosoriLine_CheckedChanged);

			// 
			// checkBoxShowHosoriCircle
			// 
			resources.ApplyResources(this.checkBoxShowHosoriCircle, StringTable.DecodeString134());
			this.checkBoxShowHosoriCircle.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowHosoriCircle.Image = global::Owl.Walker.Properties.Resources.HideHosoriCircle;
			this.checkBoxShowHosoriCircle.Name = StringTable.DecodeString134();
			this.checkBoxShowHosoriCircle.UseVisualStyleBackColor = false;
			this.checkBoxShowHosoriCircle.Click += new System.EventHandler(this.showHosoriCircle_CheckedChanged);


			// 
			// groupBoxDisplaySetting
			// 
			this.groupBoxDisplaySetting.Controls.Add(this.checkBoxShowHosoriCircle);
			this.groupBoxDisplaySetting.Controls.Add(this.checkBoxShowHosoriLine);
			this.groupBoxDisplaySetting.Controls.Add(this.checkBoxShowTreeInfo);
			this.groupBoxDisplaySetting.Controls.Add(this.checkBoxShowPointCloud);
			resources.ApplyResources(this.groupBoxDisplaySetting, StringTable.DecodeString135());
			this.groupBoxDisplaySetting.Name = StringTable.DecodeString135();
			this.groupBoxDisplaySetting.TabStop = false;


			// 
			// groupBoxScanPos
			// 
			this.groupBoxScanPos.Controls.Add(this.checkBoxShowScanPos);
			this.groupBoxScanPos.Controls.Add(this.checkBoxShowScanPosConnectLine);
			resources.ApplyResources(this.groupBoxScanPos, StringTable.DecodeString136());
			this.groupBoxScanPos.Name = StringTable.DecodeString136();
			this.groupBoxScanPos.TabStop = false;


			// 
			// checkBoxShowScanPos
			// 
			resources.ApplyResources(this.checkBoxShowScanPos, StringTable.DecodeString137());
			this.checkBoxShowScanPos.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowScanPos.Checked = true;
			this.checkBoxShowScanPos.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShowScanPos.Image = global::Owl.Walker.Properties.Resources.ShowScanPos;
			this.checkBoxShowScanPos.Name = StringTable.DecodeString137();
			this.checkBoxShowScanPos.UseVisualStyleBackColor = false;
			this.checkBoxShowScanPos.Click += new System.EventHandler(this.showScanPosCheckBox_CheckedChanged);

			// 
			// checkBoxShowScanPosConnectLine
			//
			resources.ApplyResources(this.checkBoxShowScanPosConnectLine, StringTable.DecodeString138());
			this.checkBoxShowScanPosConnectLine.BackColor = System.Drawing.SystemColors.Window;
			this.checkBoxShowScanPosConnectLine.Image = global::Owl.Walker.Properties.Resources.HideScanPosConnectLine;
			this.checkBoxShowScanPosConnectLine.Name = StringTable.DecodeString138();
			this.checkBoxShowScanPosConnectLine.UseVisualStyleBackColor = false;
			this.checkBoxShowScanPosConnectLine.Click += new System.EventHandler(this.showScanPosConnectLine_CheckedChanged);


			// 
			// FormViewSetting
			// 
			resources.ApplyResources(this, StringTable.DecodeString139());
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.groupBoxScanPos);
			this.Controls.Add(this.groupBoxWalkThroughControl);
			this.Controls.Add(this.groupBoxNearClip);
			this.Controls.Add(this.groupBoxOtherSetting);
			this.Controls.Add(this.groupBoxDisplaySetting);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = StringTable.DecodeString140();
			((System.ComponentModel.ISupportInitialize)(this.trackBarWalkThroughSpeed)).EndInit();
			this.groupBoxWalkThroughControl.ResumeLayout(false);
			this.groupBoxWalkThroughControl.PerformLayout();
			this.panelWalkThroughSpeed.ResumeLayout(false);
			this.panelWalkThroughSpeed.PerformLayout();
			this.groupBoxNearClip.ResumeLayout(false);
			this.groupBoxNearClip.PerformLayout();
			this.panelNearClip.ResumeLayout(false);
			this.panelNearClip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarNearClip)).EndInit();
			this.groupBoxOtherSetting.ResumeLayout(false);
			this.groupBoxOtherSetting.PerformLayout();
			this.groupBoxDisplaySetting.ResumeLayout(false);
			this.groupBoxScanPos.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		// InitializeComponent()
	}
	// FormViewSetting
}
// Owl.Walker.SideMenu
