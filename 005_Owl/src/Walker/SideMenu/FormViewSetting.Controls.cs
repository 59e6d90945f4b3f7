using System;
using System.Globalization;
using Owl.Walker.FormParameters;

namespace Owl.Walker.SideMenu
{
	public partial class FormViewSetting
	{
		/// <summary>
		/// Controls that need survey data or a view start disabled.
		/// </summary>
		private void InitializeControlState()
		{
			this.checkBoxShowWalkThroughPlay.Enabled = false;
			this.checkBoxShowWalkThroughPause.Enabled = false;
			this.checkBoxShowScanPos.Enabled = false;
			this.checkBoxShowScanPosConnectLine.Enabled = false;
			this.checkBoxShowHosoriLine.Enabled = false;
			this.checkBoxShowHosoriCircle.Enabled = false;
		}

		/// <summary>
		/// Reads the saved view settings (defaults when there is no file) into the view and shows
		/// them on the controls.
		/// </summary>
		private void ApplyViewSettingParametersToControls()
		{
			ViewSettingParameters parameters = ViewSettingParamXML.SetViewSettingParameters();

			this.viewVal.ContourStep = parameters.ContourStep;
			this.viewVal.FarClip = parameters.FarClip;
			this.viewVal.WalkThroughType = (View3D.eWalkThroughType)parameters.WalkThroughType;
			this.viewVal.SpeedIndex = parameters.WalkThroughSpeedIndex;

			this.textBoxContourStep.Text = FormatValue(this.viewVal.ContourStep);
			FormFunction.SetComboBoxSelectedIndex(this.comboBoxWalkThroughType, (int)this.viewVal.WalkThroughType);
			SetWalkThroughSpeedValue();
			Checking_WalkThroughAlongGroundFlagCheckBox(parameters.WalkThroughAlongGroundFlag);
			Checking_WalkAndTurnWalkThroughFlagCheckBox(parameters.WalkAndTurnWalkThroughFlag);
			this.viewVal.WalkThroughAlongGroundFlag = parameters.WalkThroughAlongGroundFlag;
			this.viewVal.WalkAndTurnWalkThroughFlag = parameters.WalkAndTurnWalkThroughFlag;

			FormFunction.InitialSet_TrackBarWithTickLabel(
				new FormFunction.TrackBarWithTickLabelInitialSetArgument
				{
					TrackBar = this.trackBarNearClip,
					MinValue = 0,
					MaxValue = this.viewVal.NearClip.Length - 1,
					TrackBarPanel = this.panelNearClip,
					TickLabelPanel = this.panelNearClipTickLabel,
					MouseWheelEvent = new System.Windows.Forms.MouseEventHandler(TrackBarNearClipIndex_MouseWheel)
				},
				out this.trackBarMouseWheel_NearClipIndex
			);
			SetNearClipIndex(this.viewVal.NearClipIndex);
			SetNearClipTrackBarValue(this.viewVal.NearClipIndex);
			SetEnabled_WalkThroughPlayAndStopButton();
		}

		private void SetNearClipIndex(int newNearClipIndex)
		{
			int index = Math.Max(0, Math.Min(this.viewVal.NearClip.Length - 1, newNearClipIndex));
			this.viewVal.NearClipIndex = index;
			this.textBoxNearClip.Text = FormatValue(this.viewVal.NearClip[index]);
		}

		/// <summary>Confirms the contour step typed in the box; an invalid value restores the current one.</summary>
		private void UpdateTextBoxText_ContourStep()
		{
			float value;
			if (TryParseValue(this.textBoxContourStep.Text, out value) && value > 0f)
			{
				this.viewVal.ContourStep = value;
			}
			this.textBoxContourStep.Text = FormatValue(this.viewVal.ContourStep);
			RenderIfStopped();
		}

		/// <summary>Confirms the near clip typed in the box for the current near-clip step.</summary>
		private void UpdateTextBoxText_NearClip()
		{
			float value;
			if (TryParseValue(this.textBoxNearClip.Text, out value) && value > 0f)
			{
				this.viewVal.NearClip[this.viewVal.NearClipIndex] = value;
			}
			this.textBoxNearClip.Text = FormatValue(this.viewVal.NearClip[this.viewVal.NearClipIndex]);
			RenderIfStopped();
		}

		private void SetWalkThroughSpeedValue()
		{
			FormFunction.CheckAndSetTrackBarValue(this.trackBarWalkThroughSpeed, this.viewVal.SpeedIndex);
		}

		private void RenderIfStopped()
		{
			if (!this.viewVal.Running)
			{
				this.viewVal.Render();
			}
		}

		private static bool TryParseValue(string text, out float value)
		{
			return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		}

		private static string FormatValue(float value)
		{
			return value.ToString("0.0##", CultureInfo.InvariantCulture);
		}
	}
}
