/*
 * Acts as a borderless side panel that drives a View3D: it toggles display layers, switches the
 * projection, edits the contour step and near clip, and plays, pauses or stops the walk-through.
 * SetView3D must be called after construction and before any handler runs, because every handler
 * reads viewVal. Stored settings are loaded from ViewSettingParamXML in SetView3D and written back
 * from the view's current values by SaveViewSettingParametersToFile. The check boxes are wired to
 * Click rather than CheckedChanged, so the public setters assign Checked themselves and then call
 * the matching handler directly. Each handler writes the new state to the view and then calls
 * FinishShowOrHideCheckbox, which swaps the icon, hands focus back and re-renders.
 */
using System;
using System.Windows.Forms;

using Owl.Walker.FormParameters;
using Owl.Walker.Properties;

namespace Owl.Walker.SideMenu
{
	/// <summary>
	/// 視点設定画面を担当するForm
	/// </summary>
	public partial class FormViewSetting : Form
	{
		/// <summary>
		/// Stays null until SetView3D assigns it. Every event handler and public setter
		/// dereferences it, so none of them may run before that call.
		/// </summary>
		private View3D viewVal;	// viewのプロパティ

		/// <summary>
		/// Filled through the out parameter of InitialSet_TrackBarWithTickLabel in
		/// Setting_WalkThroughSpeedIndex, then read by the wheel handler and the speed Scroll
		/// handler.
		/// </summary>
		private FormFunction.TrackBarMouseWheel trackBarMouseWheel_WalkThroughSpeedIndex;		// ウォークスルーの速度スライドバーのマウスホイール
		private FormFunction.TrackBarMouseWheel trackBarMouseWheel_NearClipIndex;				// 近クリップ面スライドバーのマウスホイール

		/// <summary>
		/// The controls below are created, nested and wired to handlers in InitializeComponent.
		/// Their resource keys and Name values come from StringTable.
		/// </summary>
		private System.Windows.Forms.Label labelWalkThroughSpeed;
		private System.Windows.Forms.Label labelWalkThrough;
		private System.Windows.Forms.ComboBox comboBoxWalkThroughType;
		private System.Windows.Forms.TrackBar trackBarWalkThroughSpeed;
		private System.Windows.Forms.GroupBox groupBoxWalkThroughControl;
		private System.Windows.Forms.Label labelNearClipCaption;
		private System.Windows.Forms.Label labelNearClip;
		private System.Windows.Forms.TextBox textBoxNearClip;
		private System.Windows.Forms.GroupBox groupBoxNearClip;
		private System.Windows.Forms.CheckBox checkBoxShowGround;
		private System.Windows.Forms.Label labelContourStep;
		private System.Windows.Forms.CheckBox checkBoxShowContour;
		private System.Windows.Forms.Label labelContourStepCaption;
		private System.Windows.Forms.TextBox textBoxContourStep;
		private System.Windows.Forms.GroupBox groupBoxOtherSetting;
		private System.Windows.Forms.CheckBox checkBoxShowPointCloud;
		private System.Windows.Forms.CheckBox checkBoxShowTreeInfo;
		private System.Windows.Forms.CheckBox checkBoxShowHosoriLine;
		private System.Windows.Forms.CheckBox checkBoxShowHosoriCircle;
		private System.Windows.Forms.GroupBox groupBoxDisplaySetting;
		private System.Windows.Forms.Panel panelTickLabel;
		private System.Windows.Forms.Panel panelWalkThroughSpeed;
		/// <summary>
		/// Works as a button. Projection_CheckedChanged rebuilds its text and icon from
		/// viewVal.Show2D and leaves it unchecked.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxProjectionMethod;
		private System.Windows.Forms.CheckBox checkBoxWalkThroughAlongGroundFlag;
		private System.Windows.Forms.CheckBox checkBoxWalkAndTurnWalkThroughFlag;
		private System.Windows.Forms.GroupBox groupBoxScanPos;
		private System.Windows.Forms.CheckBox checkBoxShowScanPosConnectLine;
		private System.Windows.Forms.CheckBox checkBoxShowScanPos;
		private System.Windows.Forms.Panel panelNearClip;
		private System.Windows.Forms.Panel panelNearClipTickLabel;
		private System.Windows.Forms.TrackBar trackBarNearClip;
		private System.Windows.Forms.Label labelProjectionMethod;
		/// <summary>
		/// Together with checkBoxShowWalkThroughPlay, this box acts as a push button. Its click
		/// handler resets Checked to false, so its check state carries no setting.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxShowWalkThroughPause;
		private System.Windows.Forms.CheckBox checkBoxShowWalkThroughPlay;
		private System.Windows.Forms.ToolTip toolTip1;

		// コンストラクタ
		public FormViewSetting()
		{
			// Must run first, because the next two calls touch checkBoxShowWalkThroughPlay and
			// toolTip1, which are created here.
			InitializeComponent();

			// 再生ボタンの画像を設定
			SetPlayImage_WalkThroughPlayAndStopButton();

			InitializeControlState();
		}

		// viewの<set>の処理に必要な関数

		public void SetView3D(View3D view3D)
		{
			// Assigned before the helper calls because each of them reads viewVal.
			// SetInitialParameters runs after SetWalkThroughType, so the stored SpeedIndex and
			// WalkThroughType overwrite whatever the speed-bar setup left in the view.
			this.viewVal = view3D;

			// コンボボックスの要素を設定
			SetWalkThroughType();

			// 視点設定に関するパラメータの初期値を設定
			SetInitialParameters();

			// ContourStepのTextBoxの設定
			SetTextBoxForContourStep();

			// NearClipのTextBoxの設定
			SetTextBoxForNearClip();

			// Passes this form to the view once the controls and parameters are ready.
			this.viewVal.SetFormViewSettingFunction(this);
		}

		// comboBoxWalkThroughTypeの要素の設定
		private void SetWalkThroughType()
		{
			// The list is rebuilt on every call to SetView3D.
			this.comboBoxWalkThroughType.Items.Clear();
			// Adds one item per entry of WALK_THROUGH_TYPE_TEXT, in array order. Item i therefore
			// matches enum value i, which comboBoxWalkThroughType_SelectedIndexChanged relies on
			// when it casts SelectedIndex.
			for (int n = this.viewVal.WALK_THROUGH_TYPE_TEXT.Length, i = 0; i < n; i++)
			{
				this.comboBoxWalkThroughType.Items.Add(this.viewVal.WALK_THROUGH_TYPE_TEXT[i]);
			}
			// The speed bar is given its range from SpeedIndexMin and SpeedIndexMax before
			// SetWalkThroughSpeedValue runs.
			Setting_WalkThroughSpeedIndex();
			SetWalkThroughSpeedValue();
		}

		/// <summary>
		/// 等高線の間隔、遠クリップ面、ウォークスルーの設定を初期化する
		/// </summary>
		private void SetInitialParameters()
		{
			// 視点設定のパラメータのインスタンスを生成
			ViewSettingParameters viewSettingParameters = ViewSettingParamXML.SetInitialParameters();


			/// ViewSettingParameters型引数のメンバから値を取得し、
			/// view3Dに初期値を設定する

			// 等高線の間隔を設定
			this.viewVal.ContourStep = viewSettingParameters.ContourStep;

			// 遠クリップ面を設定
			this.viewVal.FarClip = viewSettingParameters.FarClip;

			// 地盤で歩くかどうか
			this.viewVal.WalkThroughAlongGroundFlag = viewSettingParameters.WalkThroughAlongGroundFlag;

			// ウォークスルーの視線が曲がるかどうか
			this.viewVal.WalkAndTurnWalkThroughFlag = viewSettingParameters.WalkAndTurnWalkThroughFlag;

			// ウォークスルーの速度設定を初期化
			this.viewVal.WalkThroughType = (View3D.eWalkThroughType)viewSettingParameters.WalkThroughType;	// intからenumへの明示的な型変換でOK
			// The stored WalkThroughType is cast from int to the enum. The value is not
			// range-checked here, so an out-of-range stored number reaches the view as an
			// undefined enum value.
			this.viewVal.SpeedIndex = viewSettingParameters.WalkThroughSpeedIndex;


			// ViewSettingParameters.xmlファイルの変数個数と、ViewSettingParamXML.csのViewSettingParameters型の変数個数が違ったらエラーを出すチェック処理
			int VIEW_SETTING_PARAM_XML_NUM = 6;
			// The 6 equals the six values assigned above (ContourStep, FarClip, both walk flags,
			// WalkThroughType, SpeedIndex). Adding a stored value means changing this number, the
			// one in GetViewSettingParameters, and the assignments in both methods.
			ViewSettingParamXML.CheckEqualToNumViewSettingParameters(VIEW_SETTING_PARAM_XML_NUM);
		}

		/// <summary>
		/// 視点設定のパラメータの値をコントロールへ反映する
		/// </summary>
		public void SetViewSettingParametersValueToControl()
		{
			// Public entry point that forwards to ApplyViewSettingParametersToControls, so callers
			// outside the form can refresh the controls from the view.
			ApplyViewSettingParametersToControls();
		}

		/// <summary>
		/// 視点設定のパラメータをファイルに保存する
		/// </summary>
		public void SaveViewSettingParametersToFile()
		{
			// The snapshot is taken from viewVal, not from the controls. A value typed into a text
			// box that has not yet been committed with Enter or by leaving the box is therefore
			// not saved.
			ViewSettingParameters viewSettingParameters = GetViewSettingParameters();
			ViewSettingParamXML.UpdateParametersFile(viewSettingParameters);
		}



		/// <summary>
		/// ViewSettingParameters型の引数へ値を設定し、返す
		/// </summary>
		private ViewSettingParameters GetViewSettingParameters()
		{
			// Reverse of SetInitialParameters. It copies the same six values out of the view, and
			// the enum goes back to int so the XML round-trip keeps the same number.
			ViewSettingParameters viewSettingParameters = new ViewSettingParameters();


			/// ViewSettingParameters型引数のメンバへ値を設定し、返す

			// 等高線の間隔
			viewSettingParameters.ContourStep = this.viewVal.ContourStep;

			// 遠クリップ面
			viewSettingParameters.FarClip = this.viewVal.FarClip;

			// 地盤で歩くかどうか
			viewSettingParameters.WalkThroughAlongGroundFlag = this.viewVal.WalkThroughAlongGroundFlag;

			// ウォークスルーの視線が曲がるかどうか
			viewSettingParameters.WalkAndTurnWalkThroughFlag = this.viewVal.WalkAndTurnWalkThroughFlag;

			// ウォークスルーの速度と歩行モード
			viewSettingParameters.WalkThroughType = (int)viewVal.WalkThroughType;	// enumからintへの明示的な型変換
			viewSettingParameters.WalkThroughSpeedIndex = this.viewVal.SpeedIndex;


			// ViewSettingParameters.xmlファイルの変数個数と、ViewSettingParamXML.csのViewSettingParameters型の変数個数が違ったらエラーを出すチェック処理
			int VIEW_SETTING_PARAM_XML_NUM = 6;
			// Same count check as in SetInitialParameters. Both places must agree with the number
			// of values copied.
			ViewSettingParamXML.CheckEqualToNumViewSettingParameters(VIEW_SETTING_PARAM_XML_NUM);


			// A fresh object is built on each call, so callers can keep or change it without
			// affecting the view.
			return viewSettingParameters;
		}


		/// <summary>
		/// Pattern shared by the display toggles below. When Click fires, the check box has already
		/// flipped Checked, so checkBox.Checked holds the new state. The handler ignores e, which
		/// lets the public setters pass null.
		/// </summary>
		private void showScanPosCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_ShowScanPos = Owl.Walker.Properties.Resources.ShowScanPos;
			System.Drawing.Image image_HideScanPos = Owl.Walker.Properties.Resources.HideScanPos;

			// The view flag is written before FinishShowOrHideCheckbox so that the render it may
			// trigger already sees the new state.
			this.viewVal.ShowScanPos = checkBox.Checked;

			// The Show image goes with Checked true and the Hide image with false, matching the
			// initial Checked and Image pairs set in InitializeComponent.
			FinishShowOrHideCheckbox(checkBox, image_ShowScanPos, image_HideScanPos);
		}



		/// <summary>
		/// Same pattern for the line joining scan positions. SetEnabled_ScanPosControls and
		/// ClickShowScanPosConnectLineCheckBox also call it directly.
		/// </summary>
		private void showScanPosConnectLine_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_ShowScanPosConnectLine = Owl.Walker.Properties.Resources.ShowScanPosConnectLine;
			System.Drawing.Image image_HideScanPosConnectLine = Owl.Walker.Properties.Resources.HideScanPosConnectLine;

			this.viewVal.ShowScanPosConnectLine = checkBox.Checked;

			FinishShowOrHideCheckbox(checkBox, image_ShowScanPosConnectLine, image_HideScanPosConnectLine);
		}

		/// <summary>
		/// Same toggle pattern applied to ShowPointCloud. This box starts checked in
		/// InitializeComponent.
		/// </summary>
		private void showPointCloud_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_ShowPointCloud = Owl.Walker.Properties.Resources.ShowPointCloud;
			System.Drawing.Image image_HidePointCloud = Owl.Walker.Properties.Resources.HidePointCloud;

			this.viewVal.ShowPointCloud = checkBox.Checked;

			FinishShowOrHideCheckbox(checkBox, image_ShowPointCloud, image_HidePointCloud);
		}

		/// <summary>
		/// Same toggle pattern applied to ShowTreeInfo. This box also starts checked.
		/// </summary>
		private void showTreeInfo_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_ShowTreeInfo = Owl.Walker.Properties.Resources.ShowTreeInfo;
			System.Drawing.Image image_HideTreeInfo = Owl.Walker.Properties.Resources.HideTreeInfo;

			this.viewVal.ShowTreeInfo = checkBox.Checked;

			FinishShowOrHideCheckbox(checkBox, image_ShowTreeInfo, image_HideTreeInfo);
		}

		/// <summary>
		/// SetEnabled_ShowHosoriLineAndCircleCheckBox also calls this directly after unchecking the
		/// box.
		/// </summary>
		private void showHosoriLine_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_ShowHosoriLine = Owl.Walker.Properties.Resources.ShowHosoriLine;
			System.Drawing.Image image_HideHosoriLine = Owl.Walker.Properties.Resources.HideHosoriLine;

			this.viewVal.ShowHosoriLine = checkBox.Checked;

			FinishShowOrHideCheckbox(checkBox, image_ShowHosoriLine, image_HideHosoriLine);
		}

		private void showHosoriCircle_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_ShowHosoriCircle = Owl.Walker.Properties.Resources.ShowHosoriCircle;
			System.Drawing.Image image_HideHosoriCircle = Owl.Walker.Properties.Resources.HideHosoriCircle;

			this.viewVal.ShowHosoriCircle = checkBox.Checked;

			FinishShowOrHideCheckbox(checkBox, image_ShowHosoriCircle, image_HideHosoriCircle);
		}

		/// <summary>
		/// Same toggle pattern applied to ShowGround. This box starts unchecked with the HideGround
		/// icon.
		/// </summary>
		private void showGround_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_ShowGround = Owl.Walker.Properties.Resources.ShowGround;
			System.Drawing.Image image_HideGround = Owl.Walker.Properties.Resources.HideGround;

			this.viewVal.ShowGround = checkBox.Checked;

			FinishShowOrHideCheckbox(checkBox, image_ShowGround, image_HideGround);
		}

		/// <summary>
		/// Same toggle pattern applied to ShowContour. The contour spacing itself comes from
		/// textBoxContourStep.
		/// </summary>
		private void showContour_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_ShowContour = Owl.Walker.Properties.Resources.ShowContour;
			System.Drawing.Image image_HideContour = Owl.Walker.Properties.Resources.HideContour;

			this.viewVal.ShowContour = checkBox.Checked;

			FinishShowOrHideCheckbox(checkBox, image_ShowContour, image_HideContour);
		}

		/// <summary>
		/// Example: with OrthoLockFlag false and Show2D false, Show2D becomes true, the text
		/// becomes OrthographicText and Checked becomes true so the Orthographic icon is chosen,
		/// and Checked is then cleared. With OrthoLockFlag true, Show2D stays as it is and only the
		/// text and icon are re-synced to it.
		/// </summary>
		private void Projection_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_Orthographic = Owl.Walker.Properties.Resources.Orthographic;
			System.Drawing.Image image_Perspective = Owl.Walker.Properties.Resources.Perspective;


			// The lock flag blocks the toggle but not the relabelling below.
			if (!this.viewVal.OrthoLockFlag)
			{
				this.viewVal.Show2D = !this.viewVal.Show2D;
			}

			string text_Orthographic = ResourceForForm.OrthographicText;
			string text_Perspective = ResourceForForm.PerspectiveText;
			checkBox.Text = viewVal.Show2D ? text_Orthographic : text_Perspective;
			// Checked is set from Show2D only so that FinishShowOrHideCheckbox picks the right
			// icon. The line after it clears Checked again.
			checkBox.Checked = viewVal.Show2D;

			FinishShowOrHideCheckbox(checkBox, image_Orthographic, image_Perspective);
			checkBox.Checked = false;
		}


		// ウォークスルーの再生または停止
		private void wallThroughPlayOrStop_Button_Click(System.Object sender, System.EventArgs e)
		{
			// Clears the toggle that the click just made, so the box keeps behaving as a button.
			this.checkBoxShowWalkThroughPlay.Checked = false;
			FormFunction.UnFocus(this.viewVal);

			// Any pending command other than NONE makes this click do nothing.
			if (this.viewVal.KeyPressed != View3D.eKeyOpe.NONE)
			{
				return;
			}

			// ウォークスルー方法が切り替えられていたら、停止するまで待つ
			if (this.viewVal.ChangeWalkThroughType)
			{
				// After the walk-through type has changed, the walk-through is stopped and waited
				// on before a new run starts.
				SleepUntilWalkThroughStop();
			}


			// ウォークスルー座標が一つもない場合は再生しない
			if (!this.viewVal.IsExistWalkThroughPoint())
			{
				// With no walk-through points, the click changes nothing, not even the button
				// image.
				return;
			}



			// Case table: when Status is STOP, a paused walk-through is sent PAUSE and any other
			// is sent RUN, and the button shows the pause image. Otherwise, only a running
			// walk-through is sent PAUSE and the button shows the play image.
			if (this.viewVal.Status == View3D.eDrivingStatus.STOP)
			{
				if (this.viewVal.WalkThroughIsPause())
				{
					this.viewVal.KeyPressed = View3D.eKeyOpe.PAUSE;
				}
				else
				{
					this.viewVal.KeyPressed = View3D.eKeyOpe.RUN;
				}
				SetPauseImage_WalkThroughPlayAndStopButton();
			}
			else
			{
				if (this.viewVal.WalkThroughIsRun())
				{
					this.viewVal.KeyPressed = View3D.eKeyOpe.PAUSE;
					SetPlayImage_WalkThroughPlayAndStopButton();
				}
			}

			// The walk-through thread is started only when it is not already running. Later clicks
			// only change KeyPressed.
			if (!this.viewVal.Running)
			{
				this.viewVal.threadStart();
			}
		}

		// ウォークスルーを停止
		private void wallThroughStop_Button_Click(System.Object sender, System.EventArgs e)
		{
			// Clears the toggle so the stop box acts as a button. SleepUntilWalkThroughStop calls
			// this with e set to null.
			this.checkBoxShowWalkThroughPause.Checked = false;
			FormFunction.UnFocus(this.viewVal);

			// キーを離してスレッド終了させる
			viewVal.KeyPressed = View3D.eKeyOpe.STOP;
			SetPlayImage_WalkThroughPlayAndStopButton();

			// Clearing Running here is what ends the wait loops in SleepUntilWalkThroughStop and
			// SleepUntilWalkThroughPause.
			viewVal.Running = false;

			// Renders unconditionally because Running was just cleared.
			viewVal.Render();
		}

		// ウォークスルー時、視線を地面に固定させるかどうかのチェックボックスをクリックした時の処理
		private void checkBoxWalkThroughAlongGroundFlag_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_WalkAlongGround = Owl.Walker.Properties.Resources.WalkAlongGround;
			System.Drawing.Image image_NotWalkAlongGround = Owl.Walker.Properties.Resources.NotWalkAlongGround;

			this.viewVal.WalkThroughAlongGroundFlag = checkBox.Checked;
			// Asks the view to recompute the current walk-through point's height from the ground,
			// since the ground-following setting changed.
			this.viewVal.CalculateFlag_CurrentWalkThroughPointHeightFromGround = true;

			FinishShowOrHideCheckbox(checkBox, image_WalkAlongGround, image_NotWalkAlongGround);
		}

		// ウォークスルーの視線が曲がりながら進むかのチェックボックスをクリックした時の処理
		private void checkBoxWalkAndTurnWalkThroughFlag_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;

			System.Drawing.Image image_WalkAndTurnWalkThrough = Owl.Walker.Properties.Resources.WalkAndTurnWalkThrough;
			System.Drawing.Image image_NotWalkAndTurnWalkThrough = Owl.Walker.Properties.Resources.NotWalkAndTurnWalkThrough;

			// While the walk-through runs or is paused, the click flips
			// ChangeWalkAndTurnWalkThroughFlag instead of setting the flag itself. Two clicks
			// during one walk therefore leave that flag where it started.
			if (this.viewVal.WalkThroughIsRun() || this.viewVal.WalkThroughIsPause())
			{
				this.viewVal.ChangeWalkAndTurnWalkThroughFlag = !this.viewVal.ChangeWalkAndTurnWalkThroughFlag;
			}
			else
			{
				this.viewVal.WalkAndTurnWalkThroughFlag = checkBox.Checked;
			}

			FinishShowOrHideCheckbox(checkBox, image_WalkAndTurnWalkThrough, image_NotWalkAndTurnWalkThrough);
		}

		// チェックボックスでShowOrHideを切り替えた後の処理 (画像の切り替え、フォーカス解除、再描画)
		private void FinishShowOrHideCheckbox(System.Windows.Forms.CheckBox checkBox, System.Drawing.Image ImageOnCheckedTrue, System.Drawing.Image ImageOnCheckedFalse)
		{
			// Example: Checked true selects ImageOnCheckedTrue (for instance ShowGround), and
			// false selects ImageOnCheckedFalse (HideGround).
			bool nextImageIsShowImage = checkBox.Checked;
			checkBox.Image = (nextImageIsShowImage ? ImageOnCheckedTrue : ImageOnCheckedFalse);

			FormFunction.UnFocus(this.viewVal);
			// 再描画
			if (!this.viewVal.Running)
			{
				this.viewVal.Render();
			}
		}


		/// <summary>
		/// checkBoxWalkThroughAlongGroundFlag_CheckedChangedと同様の中身の操作を
		/// UIを操作せずに行う
		/// </summary>
		/// <param name="Checked"></param>
		private void Checking_WalkThroughAlongGroundFlagCheckBox(bool Checked)
		{
			// Builds a delegate to the Click handler so the shared helper can set the state and
			// then run that handler.
			System.Windows.Forms.CheckBox checkBox = this.checkBoxWalkThroughAlongGroundFlag;
			System.EventHandler eventHandler = new System.EventHandler(checkBoxWalkThroughAlongGroundFlag_CheckedChanged);
			Checking_CheckBoxAndCallCheckedChangedMethod(checkBox, eventHandler, Checked);
		}

		/// <summary>
		/// checkBoxWalkAndTurnWalkThroughFlag_CheckedChangedと同様の中身の操作を
		/// UIを操作せずに行う
		/// </summary>
		/// <param name="Checked"></param>
		private void Checking_WalkAndTurnWalkThroughFlagCheckBox(bool Checked)
		{
			System.Windows.Forms.CheckBox checkBox = this.checkBoxWalkAndTurnWalkThroughFlag;
			System.EventHandler eventHandler = new System.EventHandler(checkBoxWalkAndTurnWalkThroughFlag_CheckedChanged);
			Checking_CheckBoxAndCallCheckedChangedMethod(checkBox, eventHandler, Checked);
		}


		private void Checking_CheckBoxAndCallCheckedChangedMethod(System.Windows.Forms.CheckBox checkBox, System.EventHandler eventHandler, bool Checked)
		{
			// Does nothing when the box already has the requested state, so the handler cannot
			// flip a view flag twice. The handler is called with null EventArgs, which it does not
			// read.
			if (Checked != checkBox.Checked)
			{
				checkBox.Checked = Checked;
				eventHandler(checkBox, null);
			}
		}


		// falseであればHosori線とHosori円の表示をOFFにしてから、チェックボックスを無効にする
		public void SetEnabled_ShowHosoriLineAndCircleCheckBox(bool newEnabled)
		{
			// Disabling first switches both Hosori layers off through their handlers so the view
			// flags follow. Enabling only re-enables the boxes and leaves them unchecked.
			if (!newEnabled)
			{
				System.EventArgs e = new System.EventArgs();

				if (this.checkBoxShowHosoriLine.Checked)
				{
					this.checkBoxShowHosoriLine.Checked = false;
					this.showHosoriLine_CheckedChanged(this.checkBoxShowHosoriLine, e);
				}
				if (this.checkBoxShowHosoriCircle.Checked)
				{
					this.checkBoxShowHosoriCircle.Checked = false;
					this.showHosoriCircle_CheckedChanged(this.checkBoxShowHosoriCircle, e);
				}
			}

			this.checkBoxShowHosoriLine.Enabled = newEnabled;
			this.checkBoxShowHosoriCircle.Enabled = newEnabled;
		}


		/// <summary>
		/// Scan位置に関するチェックボックスの有効無効を切り替える処理
		/// </summary>
		/// <param name="newEnabled"></param>
		public void SetEnabled_ScanPosControls(bool newEnabled)
		{
			// Scan位置の表示を有効無効に合わせる
			if (this.checkBoxShowScanPos.Checked != newEnabled)
			{
				// The scan-position display follows the enabled state. Enabling turns it on, and
				// disabling turns it off, before the boxes are greyed out.
				this.checkBoxShowScanPos.Checked = newEnabled;
				showScanPosCheckBox_CheckedChanged(this.checkBoxShowScanPos, null);	// sender=this.checkBoxShowScanPos, null=EventArgs型
			}

			if (!newEnabled)
			{
				// The connecting line is only forced off. Enabling does not turn it back on.
				if (this.checkBoxShowScanPosConnectLine.Checked)
				{
					this.checkBoxShowScanPosConnectLine.Checked = false;
					showScanPosConnectLine_CheckedChanged(this.checkBoxShowScanPosConnectLine, null);
				}
			}

			// Enabled is changed last, after the states and view flags have been updated.
			this.checkBoxShowScanPos.Enabled = newEnabled;
			this.checkBoxShowScanPosConnectLine.Enabled = newEnabled;
		}


		/// <summary>
		/// Scan位置の表示のON/OFFを設定する処理
		/// </summary>
		/// <param name="newChecked"></param>
		public void SetShowScanPosCheckBoxChecked(bool newChecked)
		{
			// Returns without calling the handler when the state already matches, so nothing is
			// re-rendered.
			if (this.checkBoxShowScanPos.Checked != newChecked)
			{
				this.checkBoxShowScanPos.Checked = newChecked;
				showScanPosCheckBox_CheckedChanged(this.checkBoxShowScanPos, null);
			}
		}

		/// <summary>
		/// Scan位置を結ぶ線の表示のON/OFFを設定する処理
		/// </summary>
		/// <param name="newChecked"></param>
		public void SetShowScanPosConnectLineCheckBoxChecked(bool newChecked)
		{
			if (this.checkBoxShowScanPosConnectLine.Checked != newChecked)
			{
				// Reached only when the states differ, so toggling gives the requested state.
				ClickShowScanPosConnectLineCheckBox();
			}
		}

		/// <summary>
		/// Scan位置を結ぶ線の表示を切り替える処理
		/// </summary>
		public void ClickShowScanPosConnectLineCheckBox()
		{
			System.EventArgs e = new System.EventArgs();
			// Setting Checked in code does not raise Click, so the handler is called explicitly.
			this.checkBoxShowScanPosConnectLine.Checked = !this.checkBoxShowScanPosConnectLine.Checked;
			showScanPosConnectLine_CheckedChanged(this.checkBoxShowScanPosConnectLine, e);
		}


		/// <summary>
		/// 投影法をチェックボックスで切り替える
		/// </summary>
		public void ClickProjectionMethodCheckBox()
		{
			System.EventArgs e = new System.EventArgs();
			// The handler ignores this flip: it recomputes Checked from viewVal.Show2D and ends
			// with Checked false.
			this.checkBoxProjectionMethod.Checked = !this.checkBoxProjectionMethod.Checked;
			Projection_CheckedChanged(this.checkBoxProjectionMethod, e);
		}


		/// <summary>
		/// ウォークスルーを停止し、停止になるまで待つ処理
		/// </summary>
		public void SleepUntilWalkThroughStop()
		{
			// The sender is the pause box. The stop handler clears that box and does not read e.
			wallThroughStop_Button_Click(sender:this.checkBoxShowWalkThroughPause, e:null);
			// Loops while viewVal.Running is true and returns once it is false.
			do
			{
			} while (this.viewVal.Running);
		}


		/// <summary>
		/// 再生中でなくなるまで再生/停止ボタンの処理を行い、
		/// ウォークスルーのスレッドが終わるまで待つ処理
		/// </summary>
		public void SleepUntilWalkThroughPause()
		{
			// Each call while the walk-through is running takes the non-STOP branch of the play
			// handler, which sends PAUSE and restores the play image. The loop repeats until
			// WalkThroughIsRun turns false.
			while (this.viewVal.WalkThroughIsRun())
			{
				wallThroughPlayOrStop_Button_Click(sender:this.checkBoxShowWalkThroughPlay, e:null);
			}
			// 処理待ち
			do
			{
			} while (this.viewVal.Running);
		}


		/// <summary>
		/// Restarts a running walk-through, for example so that a changed setting takes effect. If
		/// it is not running, nothing happens.
		/// </summary>
		public void StopAndRestartWalkThrough()
		{
			// The run state is read before stopping, because stopping changes it.
			bool isWalkThroughRun = this.viewVal.WalkThroughIsRun();

			if (!(this == null))
			{
				if (isWalkThroughRun)
				{
					SleepUntilWalkThroughStop();
					// After the full stop, one play click starts a new run, provided points exist
					// and no command is pending.
					wallThroughPlayOrStop_Button_Click(sender:this.checkBoxShowWalkThroughPlay, e:null);
				}
			}
		}




		/// <summary>
		/// 再生/停止ボタンがウォークスルーで使用可能かどうかの関数
		/// </summary>
		public void SetEnabled_WalkThroughPlayAndStopButton()
		{
			// The play and stop buttons are enabled only when walk-through points exist and
			// CameraVerticalAngleLockFlag is false.
			bool isExistWalkThroughPoint = this.viewVal.IsExistWalkThroughPoint();
			if (this.viewVal.CameraVerticalAngleLockFlag)
			{
				isExistWalkThroughPoint = false;
			}

			this.checkBoxShowWalkThroughPlay.Enabled = isExistWalkThroughPoint;
			this.checkBoxShowWalkThroughPause.Enabled = isExistWalkThroughPoint;
		}

		/// <summary>
		/// ウォークスルー再生ボタンの画像と文字をセット
		/// </summary>
		public void SetPlayImage_WalkThroughPlayAndStopButton()
		{
			// 再生ボタンの画像をセットし直す
			this.checkBoxShowWalkThroughPlay.Image = Owl.Walker.Properties.Resources.walkplay;

			// 再生ボタンのツールチップをセットし直す
			string walkThroughPlayText = Properties.ResourceForForm.WalkThroughPlayText;
			// The tooltip text comes from ResourceForForm, so it follows the resource culture.
			this.toolTip1.SetToolTip(this.checkBoxShowWalkThroughPlay, walkThroughPlayText);
		}

		/// <summary>
		/// ウォークスルー一時停止の画像と文字を再生/停止ボタンにセット
		/// </summary>
		public void SetPauseImage_WalkThroughPlayAndStopButton()
		{
			// 再生/停止ボタンに一時停止の画像をセットし直す
			this.checkBoxShowWalkThroughPlay.Image = Owl.Walker.Properties.Resources.walkpause;

			// 再生/停止ボタンのツールチップをセットし直す
			string walkThroughPauseText = Properties.ResourceForForm.WalkThroughPauseText;
			// Counterpart of SetPlayImage_WalkThroughPlayAndStopButton. The play handler switches
			// between the two images.
			this.toolTip1.SetToolTip(this.checkBoxShowWalkThroughPlay, walkThroughPauseText);
		}


		/// <summary>
		/// ContourStepのTextBoxのキー入力時の処理
		/// KeyPressイベントで数値以外が入力されるのを防ぐ。
		/// </summary>
		private void textBoxContourStep_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Characters are filtered on key press. The value is committed only on Enter or when
			// focus leaves the box.
			FormFunction.CheckText_ForUnsignedFloatTextBox(e);
		}


		/// <summary>
		/// ContourStepのTextBoxからフォーカスが外れた時に値を確定する処理
		/// </summary>
		private void textBoxContourStep_Leave(object sender, EventArgs e)
		{
			UpdateTextBoxText_ContourStep();
		}

		/// <summary>
		/// ContourStepのTextBoxでEnterを押したら値を確定する処理
		/// </summary>
		private void textBoxContourStep_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Return commits the value. Other keys fall through to normal text editing.
			if (e.KeyCode == Keys.Return)
			{
				UpdateTextBoxText_ContourStep();
			}
		}

		/// <summary>
		/// 等高線の間隔のTextBoxを使った設定
		/// </summary>
		private void SetTextBoxForContourStep()
		{
			// The small step is 0.1 and the large step is 1.0, and the plus/minus buttons take the
			// tab index right after labelContourStep. Near clip uses steps of 1.0 and 10.0
			// instead.
			TextBoxValuePlusMinusButtons.ConstructorArguments constructorArguments = new TextBoxValuePlusMinusButtons.ConstructorArguments
			{
				TextBox = this.textBoxContourStep,
				DValue_Small = 0.1f,
				DValue_Large = 1.0f,
				UpdateTextBoxText = this.UpdateTextBoxText_ContourStep,
				DefaultFocusControl = this.viewVal,
				PlusMinusButtonsTabIndex = this.labelContourStep.TabIndex + 1
			};
			TextBoxValuePlusMinusButtons tmp_textBoxValuePlusMinusButtons = new TextBoxValuePlusMinusButtons(constructorArguments);
		}


		/// <summary>
		/// NearClipのTextBoxのキー入力時の処理
		/// KeyPressイベントで数値以外が入力されるのを防ぐ。
		/// </summary>
		private void textBoxNearClip_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same unsigned-float filter as the contour-step box.
			FormFunction.CheckText_ForUnsignedFloatTextBox(e);
		}


		/// <summary>
		/// NearClipのTextBoxからフォーカスが外れた時に値を確定する処理
		/// </summary>
		private void textBoxNearClip_Leave(object sender, EventArgs e)
		{
			UpdateTextBoxText_NearClip();
		}

		private void textBoxNearClip_KeyDown(object sender, KeyEventArgs e)
		{
			// Return commits the near clip value, the same way as for the contour step.
			if (e.KeyCode == Keys.Return)
			{
				UpdateTextBoxText_NearClip();
			}
		}

		/// <summary>
		/// NearClipのTextBoxを使った設定
		/// </summary>
		private void SetTextBoxForNearClip()
		{
			TextBoxValuePlusMinusButtons.ConstructorArguments constructorArguments = new TextBoxValuePlusMinusButtons.ConstructorArguments
			{
				TextBox = this.textBoxNearClip,
				DValue_Small = 1.0f,
				DValue_Large = 10.0f,
				UpdateTextBoxText = this.UpdateTextBoxText_NearClip,
				DefaultFocusControl = this.viewVal,
				PlusMinusButtonsTabIndex = this.labelNearClip.TabIndex + 1
			};
			TextBoxValuePlusMinusButtons tmp_textBoxValuePlusMinusButtons = new TextBoxValuePlusMinusButtons(constructorArguments);
		}


		/// <summary>
		/// comboBoxWalkThroughType.SelectedIndexChangedの設定
		/// ･･･ウォークスルー方法を変更する時の処理
		/// </summary>
		private void comboBoxWalkThroughType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The cast relies on the combo items being added in enum order by SetWalkThroughType.
			View3D.eWalkThroughType walkThroughType = (View3D.eWalkThroughType)this.comboBoxWalkThroughType.SelectedIndex;
			if (walkThroughType == this.viewVal.WalkThroughType)
			{
				// Re-selecting the current type does nothing, so a running walk-through is not
				// stopped.
				return;
			}
			else
			{
				this.viewVal.WalkThroughType = walkThroughType;
				// The change marker is toggled before the walk-through is stopped. The play
				// handler reads this flag and waits for a stop before starting the new type.
				this.viewVal.ChangeWalkThroughType = !this.viewVal.ChangeWalkThroughType;

				SleepUntilWalkThroughStop();

				// Refreshes the play and stop buttons for the new type, because the existence of
				// walk-through points is checked again.
				SetEnabled_WalkThroughPlayAndStopButton();
			}
		}


		private void TrackBarWalkThroughSpeedIndex_MouseWheel(object sender, MouseEventArgs e)
		{
			// Forwards the wheel delta to the tracker filled in Setting_WalkThroughSpeedIndex.
			FormFunction.TrackBarMouseWheelEvent(this.trackBarMouseWheel_WalkThroughSpeedIndex, e.Delta);
		}


		/// <summary>
		/// ウォークスルーの速度を連続で変更する時に使用
		/// </summary>
		/// <param name="sender">Objectで型指定されたTrackBar</param>
		private void trackBarWalkThroughSpeed_ValueChanged(object sender, EventArgs e)
		{
			TrackBar trackBar = (System.Windows.Forms.TrackBar)sender;

			int walkSpeedValue = trackBar.Value;
			// The previous SpeedIndex is the reference for the direction correction and for
			// normalising the step size.
			int preSpeedIndex = viewVal.SpeedIndex;
			// The helper compares the new value with the previous SpeedIndex using the wheel
			// tracker and returns a replacement value through walkSpeedValue.
			FormFunction.ChangeTrackBarScrollDirection_ByMouseWheel(
				trackBar: trackBar,
				preTrackBarValue: preSpeedIndex,
				newTrackBarValue: walkSpeedValue,
				trackBarMouseWheel: this.trackBarMouseWheel_WalkThroughSpeedIndex,
				newMouseWheelCount: out walkSpeedValue
			);
			trackBar.Value = FormFunction.Normalize_TrackBarValueChangedAmount(preSpeedIndex, walkSpeedValue);
			// The normalised value is written back to the bar first and then copied to SpeedIndex,
			// so the bar and the view stay equal.
			viewVal.SpeedIndex = trackBar.Value;
		}


		/// <summary>
		/// ウォークスルーの速度スライドバーの初期化
		/// </summary>
		private void Setting_WalkThroughSpeedIndex()
		{
			// The designer range of 1 to 2 is replaced by SpeedIndexMin and SpeedIndexMax. Because
			// this runs from SetView3D, the wheel tracker exists only after that call.
			FormFunction.InitialSet_TrackBarWithTickLabel(
				new FormFunction.TrackBarWithTickLabelInitialSetArgument
				{
					TrackBar = this.trackBarWalkThroughSpeed,
					MinValue = viewVal.SpeedIndexMin,
					MaxValue = viewVal.SpeedIndexMax,
					TickLabelText = null,
					HideTickLabelFlag = null,
					TrackBarPanel = this.panelWalkThroughSpeed,
					TickLabelPanel = this.panelTickLabel,
					MouseWheelEvent = new MouseEventHandler(TrackBarWalkThroughSpeedIndex_MouseWheel)
				},
				out this.trackBarMouseWheel_WalkThroughSpeedIndex
			);
		}

		private void TrackBarNearClipIndex_MouseWheel(object sender, MouseEventArgs e)
		{
			// Forwards the wheel delta to trackBarMouseWheel_NearClipIndex.
			FormFunction.TrackBarMouseWheelEvent(this.trackBarMouseWheel_NearClipIndex, e.Delta);
		}


		/// <summary>
		/// 近クリップ面のスライドバーイベントの処理
		/// </summary>
		private void trackBarNearClip_ValueChanged(System.Object sender, System.EventArgs e)
		{
			TrackBar trackBar = (System.Windows.Forms.TrackBar)sender;
			int trackBarValue = trackBar.Value;
			// NearClipIndex from the view is the reference value, as SpeedIndex is for the speed
			// bar.
			int preNearClipIndex = viewVal.NearClipIndex;
			FormFunction.ChangeTrackBarScrollDirection_ByMouseWheel(
				trackBar: trackBar,
				preTrackBarValue: preNearClipIndex,
				newTrackBarValue: trackBarValue,
				trackBarMouseWheel: this.trackBarMouseWheel_NearClipIndex,
				newMouseWheelCount: out trackBarValue
			);
			trackBar.Value = FormFunction.Normalize_TrackBarValueChangedAmount(preNearClipIndex, trackBarValue);
			// The bar value is normalised before it reaches UpdateNearClip, so the view receives
			// the same index the bar shows.
			UpdateNearClip(newNearClipIndex: trackBar.Value);
			// While the walk-through is running, no render is requested here.
			if (!viewVal.Running)
			{
				viewVal.Render();
			}
		}


		/// <summary>
		/// 近クリップ面のスライドバーの値を設定する
		/// </summary>
		public void SetNearClipTrackBarValue(int newValue)
		{
			// FormFunction.CheckAndSetTrackBarValue assigns the new value to the near clip bar.
			// Setting Value in code does not raise Scroll, so trackBarNearClip_ValueChanged is not
			// called.
			FormFunction.CheckAndSetTrackBarValue(this.trackBarNearClip, newValue);
		}


		/// <summary>
		/// 近クリップ面のインデックスを更新する
		/// </summary>
		public void UpdateNearClip(int newNearClipIndex)
		{
			// Public wrapper so callers outside the form go through SetNearClipIndex.
			SetNearClipIndex(newNearClipIndex);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(Boolean disposing)
		{
			if (disposing && (null != components))
			{
				// components holds toolTip1, which was created with this container in
				// InitializeComponent, so the tooltip is disposed here.
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
