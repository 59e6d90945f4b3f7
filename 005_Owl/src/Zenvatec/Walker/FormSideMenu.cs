/*
 * Side panel form that edits a linked View3D's display, clipping and walk-through settings and
 * keeps its own controls in step with it. After construction, SetView3D must be called once before
 * anything else. It fills the walk-through type list, creates the plus/minus buttons, writes
 * default parameters into the view and sets up both track bars with their mouse-wheel helpers;
 * every handler reads the stored view, so none may run before it. Check box Click handlers copy
 * the new Checked state into a view flag, swap the on/off image and repaint the view when its loop
 * is not running. Text boxes commit on Enter or focus loss through a range-limited converter,
 * track bars commit on Scroll, and two public methods move six settings between a parameters file
 * and the view.
 */
using OpenTK;
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenvatec.Walker.FormParameters;
using Zenvatec.Walker.Data;
using Zenvatec.Walker.FormFunction;
using Zenvatec.Walker.FormFunction.AboutFormsToolTip;
using Zenvatec.Walker.ParametersAndIO;


namespace Zenvatec.Walker
{
    public class FormSideMenu : Form
    {
        //The view3D to be linked on this form to set parameters
        private View3D view3D;


        /// <summary>
        /// Mouse-wheel helper for the speed track bar. It is filled in through a ref argument in
        /// SetTrackBarFunction_SpeedIndex, and both the wheel handler and the Scroll correction
        /// read it, so it must be set up before either event fires.
        /// </summary>
        private FormFunction.TrackBarMouseWheel trackBarMouseWheel_SpeedIndex;
        /// <summary>
        /// Mouse-wheel helper for the near clip track bar, filled in by
        /// SetTrackBarFunction_NearClip and used by the wheel and Scroll handlers the same way as
        /// the speed helper.
        /// </summary>
        private FormFunction.TrackBarMouseWheel trackBarMouseWheel_NearClip;

        /// <summary>
        /// Designer container that owns the tool tip component; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_WalkThroughType;
        private System.Windows.Forms.Label label_Speed;
        private System.Windows.Forms.ComboBox comboBox_WalkThroughType;
        private System.Windows.Forms.TrackBar trackBar_Speed;
        private System.Windows.Forms.GroupBox groupBox_WalkThrough;
        private System.Windows.Forms.Label label_NearClip;
        private System.Windows.Forms.Label label_NearClipUnit;
        private System.Windows.Forms.TextBox textBox_NearClip;
        private System.Windows.Forms.GroupBox groupBox_NearClip;
        private System.Windows.Forms.CheckBox checkBox_ClipByDistance;
        private System.Windows.Forms.Label label_ClipDistanceUnit;
        private System.Windows.Forms.CheckBox checkBox_ShowClipRange;
        private System.Windows.Forms.Label label_ClipDistance;
        private System.Windows.Forms.TextBox textBox_ClipDistance;
        private System.Windows.Forms.GroupBox groupBox_ClipDistance;
        private System.Windows.Forms.CheckBox checkBox_OnePointShow;
        private System.Windows.Forms.CheckBox checkBox_InvertMarkingRedAndWhite;
        private System.Windows.Forms.CheckBox checkBox_ShowHosoriLine;
        private System.Windows.Forms.CheckBox checkBox_ShowHosoriCircle;
        private System.Windows.Forms.GroupBox groupBox_Hosori;
        private System.Windows.Forms.Panel panel_SpeedTickLabel;
        private System.Windows.Forms.Panel panel_Speed;
        private System.Windows.Forms.CheckBox checkBox_AutoNearClip;
        private System.Windows.Forms.CheckBox checkBox_WalkThroughAlongGround;
        private System.Windows.Forms.CheckBox checkBox_WalkAndTurnWalkThrough;
        private System.Windows.Forms.GroupBox groupBox_ScanPos;
        private System.Windows.Forms.CheckBox checkBox_ShowScanPosConnectLine;
        private System.Windows.Forms.CheckBox checkBox_ShowScanPos;
        private System.Windows.Forms.Panel panel_NearClip;
        private System.Windows.Forms.Panel panel_NearClipTickLabel;
        private System.Windows.Forms.TrackBar trackBar_NearClip;
        private System.Windows.Forms.Label label_NearClipTrackBar;
        private System.Windows.Forms.CheckBox checkBox_WalkThroughStop;
        private System.Windows.Forms.CheckBox checkBox_WalkThroughPlay;
        /// <summary>
        /// Shared tool tip; the play button's text is replaced each time the button switches
        /// between its play and pause images.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;


        /// <summary>
        /// Builds the controls only; the view is not linked yet, so no handler that touches view3D
        /// may run until SetView3D has been called.
        /// </summary>
        public FormSideMenu()
        {
            InitializeComponent();
            // Starts the play button in its play state, matching a walk-through that has not
            // begun.
            this.SetPlayImage_WalkThroughPlayAndStopButton();
            // Positioning is relative to the combo box, so it must run after InitializeComponent
            // has sized and placed that combo box.
            this.SetLocation_WalkThroughPlayAndStopButton();
        }

        /// <summary>
        /// このフォームをView3Dに紐付けます。
        /// </summary>
        /// <param name="view3D">紐付けるView3Dのインスタンス</param>
        public void SetView3D(View3D view3D)
        {
            // The view must be stored first, because each of the following setup calls reads its
            // properties or passes it as the default focus target.
            this.view3D = view3D;
            // The type list is filled before any code sets SelectedIndex;
            // SetSideMenuParametersValueToControl later indexes into these items.
            this.SetComboBox_WalkThroughType();
            // Writes the built-in defaults into the view; values from the file are applied only
            // later, through SetSideMenuParametersValueToControl.
            this.SetSideMenuParametersToView3D();
            // Uses the view's SpeedIndexMin and SpeedIndexMax, so it needs the view linked above.
            this.SetTrackBarFunction_SpeedIndex();
            this.SetTrackBarFunction_NearClip();
        }
        /// <summary>
        /// ウォークスルーのタイプを選ぶコンボボックスに選べる項目のStringを追加し、
        /// テキストボックスの値の増減ボタンを作成します。
        /// </summary>
        private void SetComboBox_WalkThroughType()
        {
            // Items are added in array order, so item i stands for walk-through type i; the
            // SelectedIndexChanged handler casts the selected index straight to eWalkThroughType.
            for (int n = this.view3D.WALK_THROUGH_TYPE_TEXT.Length, i = 0; i < n; ++i)
            {
                this.comboBox_WalkThroughType.Items.Add(this.view3D.WALK_THROUGH_TYPE_TEXT[i]);
            }
            // Both text boxes get their plus/minus buttons here because that setup needs view3D as
            // the control that receives focus afterwards.
            this.SetTextBoxFunction_ClipDistance();
            this.SetTextBoxFunction_NearClip();
        }
        /// <summary>
        /// SideMenuParametersの既定値をView3Dに反映させます。
        /// </summary>
        private void SetSideMenuParametersToView3D()
        {
            // Uses GetDefault, not Load, so the view starts from built-in values whatever the
            // saved file holds.
            SideMenuParameters sideMenuParameters = SideMenuParameters.GetDefault();
            this.view3D.ClipDistance = sideMenuParameters.ClipDistance;
            this.view3D.NearClipMin = sideMenuParameters.NearClipMin;
            this.view3D.WalkThroughAlongGroundFlag = sideMenuParameters.WalkThroughAlongGround;
            this.view3D.WalkAndTurnWalkThroughFlag = sideMenuParameters.WalkAndTurnWalkThroughFlag;
            // The stored integer is cast directly to the enum, so it must match an
            // eWalkThroughType value.
            this.view3D.WalkThroughType = (View3D.eWalkThroughType)sideMenuParameters.WalkThroughType;
            this.view3D.SpeedIndex = sideMenuParameters.SpeedIndex;
        }
        /// <summary>
        /// 読み取ったSideMenuParametersファイルの値をこのFormのコントロールに反映させます。
        /// </summary>
        public void SetSideMenuParametersValueToControl()
        {
            // Needs SetView3D to have run already, because the steps below read and write
            // this.view3D.
            SideMenuParameters sideMenuParameters = SideMenuParameters.Load();
            // The loaded number is written as text and then passed through the same
            // parse-and-limit path as user input, which also pushes it into the view.
            this.textBox_ClipDistance.Text = sideMenuParameters.ClipDistance.ToString();
            this.SetTextBoxText_ClipDistance();
            // Same route as the clip distance: the near clip handler raises the value if it lies
            // below the current near clip plus FarClipMin.
            this.textBox_NearClip.Text = sideMenuParameters.NearClipMin.ToString();
            this.SetTextBoxText_NearClip();
            // These helpers act only when the loaded flag differs from the current check state,
            // and then run the matching Click handler so the view flag and image follow.
            this.SetValueToControl_WalkThroughAlongGround(sideMenuParameters.WalkThroughAlongGround);
            this.SetValueToControl_WalkAndTurnWalkThroughFlag(sideMenuParameters.WalkAndTurnWalkThroughFlag);
            // Setting the index first to the view's current type makes SelectedIndexChanged see no
            // change and return. The next line then goes through the handler's full path only when
            // the loaded type differs from the view's type.
            this.comboBox_WalkThroughType.SelectedIndex = (int)this.view3D.WalkThroughType;
            this.comboBox_WalkThroughType.SelectedIndex = sideMenuParameters.WalkThroughType;
            // Setting Value in code does not raise the Scroll event, so the view is updated by
            // hand on the third line. TrackBar throws if a value lies outside its Minimum and
            // Maximum.
            this.trackBar_Speed.Value = this.view3D.SpeedIndex;
            this.trackBar_Speed.Value = sideMenuParameters.SpeedIndex;
            this.view3D.SpeedIndex = this.trackBar_Speed.Value;
        }
        /// <summary>
        /// このFormの設定値をSideMenuParametersファイルに保存します。
        /// </summary>
        public void SaveSideMenuParametersToFile()
        {
            // The parameters are read from the view rather than from the controls, so text that
            // has been typed but not yet committed with Enter or focus loss is not saved.
            SideMenuParameters sideMenuParameters = this.GetSideMenuParameters();
            SideMenuParameters.Save(sideMenuParameters);
        }
        /// <summary>
        /// View3Dの現在の設定値からSideMenuParametersを作成します。
        /// </summary>
        private SideMenuParameters GetSideMenuParameters()
        {
            // Only these six values are gathered; display toggles such as the hosori, scan
            // position and clip range switches are not part of the saved set.
            SideMenuParameters sideMenuParameter = new SideMenuParameters();
            sideMenuParameter.ClipDistance = this.view3D.ClipDistance;
            sideMenuParameter.NearClipMin = this.view3D.NearClipMin;
            sideMenuParameter.WalkThroughAlongGround = this.view3D.WalkThroughAlongGroundFlag;
            sideMenuParameter.WalkAndTurnWalkThroughFlag = this.view3D.WalkAndTurnWalkThroughFlag;
            sideMenuParameter.WalkThroughType = (int)this.view3D.WalkThroughType;
            sideMenuParameter.SpeedIndex = this.view3D.SpeedIndex;
            return sideMenuParameter;
        }
        /// <summary>
        /// 1ポイントずつ表示する設定をview3Dに反映させ、チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_OnePointShow_Click(object sender, EventArgs e)
        {
            // For a check box with AutoCheck, Checked has already flipped by the time Click is
            // raised, so the value read here is the new state.
            CheckBox onePointShowCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.OnePointShow_On;
            Image uncheckedImage = Properties.Resources.OnePointShow_Off;
            this.view3D.OnePointHosorii = onePointShowCheckBox.Checked;
            this.UpdateCheckBoxImage(onePointShowCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// 赤いマーカと白い着色円を逆転表示する設定をview3Dに反映させ、チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_InvertMarkingRedAndWhite_Click(object sender, EventArgs e)
        {
            CheckBox invertMarkingRedAndWhiteCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.InvertMarking_On;
            Image uncheckedImage = Properties.Resources.InvertMarking_Off;
            this.view3D.InvertMarkingRedAndWhite = invertMarkingRedAndWhiteCheckBox.Checked;
            this.UpdateCheckBoxImage(invertMarkingRedAndWhiteCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// 歩いている時に描く線の表示設定をview3Dに反映させ、チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_ShowHosoriLine_Click(object sender, EventArgs e)
        {
            CheckBox showHosoriLineCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.HosoriLine_On;
            Image uncheckedImage = Properties.Resources.HosoriLine_Off;
            this.view3D.ShowHosoriLine = showHosoriLineCheckBox.Checked;
            this.UpdateCheckBoxImage(showHosoriLineCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// 細覗き映像にエッジ（細い線）を表示する設定をview3Dに反映させ、チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_ShowHosoriCircle_Click(object sender, EventArgs e)
        {
            CheckBox showHosoriEdgeCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.HosoriCircle_On;
            Image uncheckedImage = Properties.Resources.HosoriCircle_Off;
            this.view3D.ShowHosoriCircle = showHosoriEdgeCheckBox.Checked;
            this.UpdateCheckBoxImage(showHosoriEdgeCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// 距離によるクリッピングの設定をview3Dに反映させ、チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_ClipByDistance_Click(object sender, EventArgs e)
        {
            CheckBox clipByDistanceCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.ClipByDistance_On;
            Image uncheckedImage = Properties.Resources.ClipByDistance_Off;
            this.view3D.ClipByDistance = clipByDistanceCheckBox.Checked;
            this.UpdateCheckBoxImage(clipByDistanceCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// クリッピング範囲を表示する設定をview3Dに反映させ、チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_ShowClipRange_Click(object sender, EventArgs e)
        {
            CheckBox showClipRangeCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.ShowClipRange_On;
            Image uncheckedImage = Properties.Resources.ShowClipRange_Off;
            this.view3D.ShowClipRange = showClipRangeCheckBox.Checked;
            this.UpdateCheckBoxImage(showClipRangeCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// 作動状況表示ラインを表示するかの設定をview3Dに反映させ、チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_ShowScanPos_Click(object sender, EventArgs e)
        {
            CheckBox showScanPosCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.ScanPos_On;
            Image uncheckedImage = Properties.Resources.ScanPos_Off;
            this.view3D.ShowScanPos = showScanPosCheckBox.Checked;
            this.UpdateCheckBoxImage(showScanPosCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// 作動状況表示ラインが算出されなかったら灰色線を表示するかの設定をview3Dに反映させ、
        /// チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_ShowScanPosConnectLine_Click(object sender, EventArgs e)
        {
            CheckBox showScanPosGhostLineCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.ScanPosConnectLine_On;
            Image uncheckedImage = Properties.Resources.ScanPosConnectLine_Off;
            this.view3D.ShowScanPosConnectLine = showScanPosGhostLineCheckBox.Checked;
            this.UpdateCheckBoxImage(showScanPosGhostLineCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// ニアクリップの自動設定を切り替え、チェックボックスの表示を更新します。
        /// </summary>
        private void checkBox_AutoNearClip_Click(object sender, EventArgs e)
        {
            CheckBox autoNearClipCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.AutoNearClip_On;
            Image uncheckedImage = Properties.Resources.AutoNearClip_Off;
            // This box does not copy Checked into the view. It flips the view's flag and uses the
            // result to choose the image.
            this.view3D.AutoNearClip = !this.view3D.AutoNearClip;
            string textOn = "";
            string textOff = "";
            autoNearClipCheckBox.Text = this.view3D.AutoNearClip ? textOn : textOff;
            // Checked is set to the view's state only while UpdateCheckBoxImage picks the image.
            // It is then cleared, so the box does not stay pressed and the on/off state is held by
            // view3D.AutoNearClip alone.
            autoNearClipCheckBox.Checked = this.view3D.AutoNearClip;
            this.UpdateCheckBoxImage(autoNearClipCheckBox, checkedImage, uncheckedImage);
            autoNearClipCheckBox.Checked = false;
        }
        /// <summary>
        /// ウォークスルーの開始・一時停止を切り替えます。
        /// </summary>
        private void checkBox_WalkThroughPlay_Click(object sender, EventArgs e)
        {
            // The play button is drawn as a toggle-style button, but its pressed state is cleared
            // at once; the play or pause image shows the state instead.
            this.checkBox_WalkThroughPlay.Checked = false;
            // Focus returns to the view, so keyboard input goes to the 3D view rather than to this
            // panel.
            this.view3D.Focus();
            // A pending key operation that the view has not yet taken up blocks new requests, so
            // repeated clicks do not stack commands.
            if (this.view3D.KeyOpe != View3D.eKeyOpe.None)
            {
                return;
            }
            // When the type was changed while walking, the current run is stopped and waited for
            // before a new one is requested.
            if (this.view3D.ChangeWalkThroughType)
            {
                this.SleepUntilWalkThroughStop();
            }
            if (!this.view3D.WalkThroughEnabled)
            {
                return;
            }
            // From Stop, a paused view gets a Pause request and any other view gets Start. While
            // walking, the request is Pause. Any other state sends nothing and only repaints.
            if (this.view3D.WalkThroughState == View3D.eWalkThroughState.Stop)
            {
                if (this.view3D.IsPaused)
                {
                    this.view3D.KeyOpe = View3D.eKeyOpe.Pause;
                }
                else
                {
                    this.view3D.KeyOpe = View3D.eKeyOpe.Start;
                }
                // After a start or resume request, the button shows pause, so the next click takes
                // the walking branch below.
                this.SetPauseImage_WalkThroughPlayAndStopButton();
            }
            else if (this.view3D.IsWalking)
            {
                this.view3D.KeyOpe = View3D.eKeyOpe.Pause;
                this.SetPlayImage_WalkThroughPlayAndStopButton();
            }
            // Refresh paints at once, in this call, when the view has no render loop running; a
            // running loop redraws by itself.
            if (!this.view3D.Running)
            {
                this.view3D.Refresh();
            }
        }
        /// <summary>
        /// ウォークスルーを停止します。
        /// </summary>
        private void checkBox_WalkThroughStop_Click(object sender, EventArgs e)
        {
            // Clears the toggle appearance, as the play button does, then requests Stop and puts
            // the play image back so the next play click starts from Stop.
            this.checkBox_WalkThroughStop.Checked = false;
            this.view3D.Focus();
            this.view3D.KeyOpe = View3D.eKeyOpe.Stop;
            this.SetPlayImage_WalkThroughPlayAndStopButton();
            if (!this.view3D.Running)
            {
                this.view3D.Invalidate();
            }
        }
        /// <summary>
        /// 地面に沿って歩く設定をview3Dに反映させ、チェックボックスの画像を更新します。
        /// </summary>
        private void checkBox_WalkThroughAlongGround_Click(object sender, EventArgs e)
        {
            CheckBox walkThroughAllongGroundCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.WalkThroughAlongGround_On;
            Image uncheckedImage = Properties.Resources.WalkThroughAlongGround_Off;
            // Checked already holds the new state (AutoCheck), so the view flag follows the
            // button.
            this.view3D.WalkThroughAlongGroundFlag = walkThroughAllongGroundCheckBox.Checked;
            // Set on every change, in either direction, so the view is asked to work out the
            // walking point's height again under the new mode.
            this.view3D.CalculateFlag_CurrentWalkThroughPointHeightFromGround = true;
            this.UpdateCheckBoxImage(walkThroughAllongGroundCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// 歩いて曲がるウォークスルーの設定を反映させます。
        /// ウォークスルー中または一時停止中ならば、次のウォークスルーから設定を切り替えます。
        /// </summary>
        private void checkBox_WalkAndTurnWalkThrough_Click(object sender, EventArgs e)
        {
            CheckBox walkAndTurnCheckBox = (CheckBox)sender;
            Image checkedImage = Properties.Resources.WalkAndTurn_On;
            Image uncheckedImage = Properties.Resources.WalkAndTurn_Off;
            // While a walk is running or paused, the setting is not applied at once. A separate
            // pending flag is flipped instead, so two clicks in one run cancel each other out.
            // When idle, the new state goes straight into the main flag.
            if (this.view3D.IsWalking || this.view3D.IsPaused)
            {
                this.view3D.ChangeWalkAndTurnWalkThroughFlag = !this.view3D.ChangeWalkAndTurnWalkThroughFlag;
            }
            else
            {
                this.view3D.WalkAndTurnWalkThroughFlag = walkAndTurnCheckBox.Checked;
            }
            // The image follows Checked in both branches, so it shows the chosen setting even
            // while its effect waits for the next walk-through.
            this.UpdateCheckBoxImage(walkAndTurnCheckBox, checkedImage, uncheckedImage);
        }
        /// <summary>
        /// チェック状態に合わせてチェックボックスの画像を切り替え、View3Dを再描画します。
        /// </summary>
        private void UpdateCheckBoxImage(CheckBox checkBox, Image checkedImage, Image uncheckedImage)
        {
            bool checkMarked = checkBox.Checked;
            checkBox.Image = checkMarked ? checkedImage : uncheckedImage;
            this.view3D.Focus();
            if (!this.view3D.Running)
            {
                this.view3D.Invalidate();
            }
        }
        /// <summary>
        /// 地面に沿って歩く設定をチェックボックスに反映させます。
        /// </summary>
        private void SetValueToControl_WalkThroughAlongGround(bool newChecked)
        {
            // Handlers are called directly and not through the Click event, because setting
            // Checked in code does not raise Click.
            EventHandler clickEvent = new EventHandler(this.checkBox_WalkThroughAlongGround_Click);
            this.SetCheckedAndRaiseClickEvent(this.checkBox_WalkThroughAlongGround, clickEvent, newChecked);
        }
        /// <summary>
        /// 歩いて曲がるウォークスルーの設定をチェックボックスに反映させます。
        /// </summary>
        private void SetValueToControl_WalkAndTurnWalkThroughFlag(bool newChecked)
        {
            EventHandler clickEvent = new EventHandler(this.checkBox_WalkAndTurnWalkThrough_Click);
            this.SetCheckedAndRaiseClickEvent(this.checkBox_WalkAndTurnWalkThrough, clickEvent, newChecked);
        }
        /// <summary>
        /// チェック状態が変わる場合に、チェック状態を設定してクリック時の処理を呼び出します。
        /// </summary>
        private void SetCheckedAndRaiseClickEvent(CheckBox checkBox, EventHandler clickEvent, bool newChecked)
        {
            bool checkMarked = checkBox.Checked;
            if (newChecked == checkMarked)
            {
                return;
            }
            checkBox.Checked = newChecked;
            clickEvent(checkBox, null);
        }
        /// <summary>
        /// 細覗きの線と円のチェックボックスの有効・無効を切り替えます。
        /// 無効にする場合はチェックを外し、表示もオフにします。
        /// </summary>
        public void SetEnabled_ShowHosoriLineAndCircleCheckBox(bool newEnabled)
        {
            // Before disabling, any checked box is unchecked and its handler run, so the view's
            // ShowHosoriLine and ShowHosoriCircle flags go off with it. Enabling only re-enables
            // the boxes and leaves them unchecked.
            if (!newEnabled)
            {
                EventArgs e = EventArgs.Empty;
                if (this.checkBox_ShowHosoriLine.Checked)
                {
                    this.checkBox_ShowHosoriLine.Checked = false;
                    this.checkBox_ShowHosoriLine_Click(this.checkBox_ShowHosoriLine, e);
                }
                if (this.checkBox_ShowHosoriCircle.Checked)
                {
                    this.checkBox_ShowHosoriCircle.Checked = false;
                    this.checkBox_ShowHosoriCircle_Click(this.checkBox_ShowHosoriCircle, e);
                }
            }
            this.checkBox_ShowHosoriLine.Enabled = newEnabled;
            this.checkBox_ShowHosoriCircle.Enabled = newEnabled;
        }
        /// <summary>
        /// 作動状況表示ラインの灰色線のチェックボックスをクリックした時と同じ処理を行います。
        /// </summary>
        public void ClickShowScanPosConnectLineCheckBox()
        {
            EventArgs e = EventArgs.Empty;
            // Flips Checked first, as a user click would with AutoCheck, so the handler reads the
            // new state.
            this.checkBox_ShowScanPosConnectLine.Checked = !this.checkBox_ShowScanPosConnectLine.Checked;
            this.checkBox_ShowScanPosConnectLine_Click(this.checkBox_ShowScanPosConnectLine, e);
        }
        /// <summary>
        /// ウォークスルーの再生・停止ボタンを、コンボボックスの縦方向の中央を挟むように配置します。
        /// </summary>
        private void SetLocation_WalkThroughPlayAndStopButton()
        {
            Point playLocation = this.checkBox_WalkThroughPlay.Location;
            int playX = playLocation.X;
            Point stopLocation = this.checkBox_WalkThroughStop.Location;
            int stopX = stopLocation.X;
            Point comboBoxLocation = this.comboBox_WalkThroughType.Location;
            int centerY = (int)(comboBoxLocation.Y + this.comboBox_WalkThroughType.Height / 2f);
            int margin = 1;
            int playY = centerY - this.checkBox_WalkThroughPlay.Height - margin;
            int stopY = centerY + margin;
            this.checkBox_WalkThroughPlay.Location = new Point(playX, playY);
            this.checkBox_WalkThroughStop.Location = new Point(stopX, stopY);
        }
        /// <summary>
        /// ウォークスルーを停止し、停止が完了するまで待ちます。
        /// </summary>
        public void SleepUntilWalkThroughStop()
        {
            this.checkBox_WalkThroughStop_Click(this.checkBox_WalkThroughStop, null);
            while (this.view3D.Running)
            {
            }
        }
        /// <summary>
        /// ウォークスルー中ならば、ウォークスルーを停止してから再開します。
        /// </summary>
        public void StopAndRestartWalkThrough()
        {
            // Does nothing unless a walk is in progress, so a paused or stopped view is left
            // alone.
            bool walking = this.view3D.IsWalking;
            if (!walking)
            {
                return;
            }
            this.SleepUntilWalkThroughStop();
            // Calls the play handler again, which runs all of its own checks on KeyOpe,
            // WalkThroughEnabled and the state before sending any request.
            this.checkBox_WalkThroughPlay_Click(this.checkBox_WalkThroughPlay, null);
        }
        /// <summary>
        /// ウォークスルーの再生・停止ボタンの有効・無効をView3Dに合わせます。
        /// </summary>
        public void SetEnabled_WalkThroughPlayAndStopButton()
        {
            // Both buttons follow the same single view flag; the designer starts them disabled
            // until this is called.
            bool enabled = this.view3D.WalkThroughEnabled;
            this.checkBox_WalkThroughPlay.Enabled = enabled;
            this.checkBox_WalkThroughStop.Enabled = enabled;
        }
        /// <summary>
        /// 再生ボタンに再生の画像とツールチップを設定します。
        /// </summary>
        public void SetPlayImage_WalkThroughPlayAndStopButton()
        {
            // Play image: pressing the button now asks to start or resume.
            this.checkBox_WalkThroughPlay.Image = Properties.Resources.WalkThroughPlay;
            string toolTipText = "";
            this.toolTip.SetToolTip(this.checkBox_WalkThroughPlay, toolTipText);
        }
        /// <summary>
        /// 再生ボタンに一時停止の画像とツールチップを設定します。
        /// </summary>
        public void SetPauseImage_WalkThroughPlayAndStopButton()
        {
            // Pause image: set after a start or resume request, so pressing the button now asks to
            // pause.
            this.checkBox_WalkThroughPlay.Image = Properties.Resources.WalkThroughPause;
            string toolTipText = "";
            this.toolTip.SetToolTip(this.checkBox_WalkThroughPlay, toolTipText);
        }
        /// <summary>
        /// テキストボックスに文字を入力した時に確認し、適した文字でないならば消去します。
        /// </summary>
        private void textBox_ClipDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filtering of typed characters is left to the shared helper, which gets the event
            // arguments and so can block a key before it reaches the box.
            FormFunction.CheckInputCharactersIn_TextBox.CheckInputCharacters(e);
        }
        /// <summary>
        /// テキストボックスからフォーカスが離れた時にテキストの内容をビューに反映させます。
        /// </summary>
        private void textBox_ClipDistance_Leave(object sender, EventArgs e)
        {
            // Leaving the box commits the text; until then typed digits have no effect on the
            // view.
            this.SetTextBoxText_ClipDistance();
        }
        /// <summary>
        /// Enterキーが押された時にテキストの内容をビューに反映させます。
        /// </summary>
        private void textBox_ClipDistance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SetTextBoxText_ClipDistance();
            }
        }
        /// <summary>
        /// クリッピング距離のテキストボックスに値の増減ボタンを作成します。
        /// </summary>
        private void SetTextBoxFunction_ClipDistance()
        {
            TextBoxValuePlusMinusButtons.ConstructorArguments argument =
                new TextBoxValuePlusMinusButtons.ConstructorArguments();
            argument.TextBox = this.textBox_ClipDistance;
            argument.DValue_Small = 0.1f;
            argument.DValue_Large = 1.0f;
            argument.UpdateTextBoxText = this.SetTextBoxText_ClipDistance;
            argument.DefaultFocusControl = this.view3D;
            argument.PlusMinusButtonsTabIndex = this.label_ClipDistanceUnit.TabIndex + 1;
            TextBoxValuePlusMinusButtons textBoxValuePlusMinusButtons =
                new TextBoxValuePlusMinusButtons(argument);
        }
        /// <summary>
        /// テキストボックスに入力された数値を範囲内に収めて、クリッピング距離としてView3Dに反映させます。
        /// </summary>
        private void SetTextBoxText_ClipDistance()
        {
            // Parses the text with the current view distance passed as the default value and 0.1
            // and 100 as the bounds, then writes the result back so the box shows the value
            // actually used.
            string text = this.textBox_ClipDistance.Text;
            float defaultValue = this.view3D.ClipDistance;
            float minValue = 0.1f;
            float maxValue = 100.0f;
            float clipDistance = FormFunction.ConvertTextBoxStringToFloat.ConvertToFloat(text, defaultValue, minValue, maxValue);
            this.textBox_ClipDistance.Text = clipDistance.ToString("");
            // The distance is stored before UpdateClipDistance is called, so that call sees the
            // new value.
            this.view3D.ClipDistance = clipDistance;
            this.view3D.UpdateClipDistance();
            if (!this.view3D.Running)
            {
                this.view3D.Invalidate();
            }
        }
        /// <summary>
        /// テキストボックスに文字を入力した時に確認し、適した文字でないならば消去します。
        /// </summary>
        private void textBox_NearClip_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormFunction.CheckInputCharactersIn_TextBox.CheckInputCharacters(e);
        }
        /// <summary>
        /// テキストボックスからフォーカスが離れた時にテキストの内容をビューに反映させます。
        /// </summary>
        private void textBox_NearClip_Leave(object sender, EventArgs e)
        {
            this.SetTextBoxText_NearClip();
        }
        /// <summary>
        /// Enterキーが押された時にテキストの内容をビューに反映させます。
        /// </summary>
        private void textBox_NearClip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SetTextBoxText_NearClip();
            }
        }
        /// <summary>
        /// クリッピング平面の奥方向最小距離のテキストボックスに値の増減ボタンを作成します。
        /// </summary>
        private void SetTextBoxFunction_NearClip()
        {
            TextBoxValuePlusMinusButtons.ConstructorArguments argument =
                new TextBoxValuePlusMinusButtons.ConstructorArguments();
            argument.TextBox = this.textBox_NearClip;
            argument.DValue_Small = 1.0f;
            argument.DValue_Large = 5.0f;
            argument.UpdateTextBoxText = this.SetTextBoxText_NearClip;
            argument.DefaultFocusControl = this.view3D;
            argument.PlusMinusButtonsTabIndex = this.label_NearClipUnit.TabIndex + 1;
            TextBoxValuePlusMinusButtons textBoxValuePlusMinusButtons =
                new TextBoxValuePlusMinusButtons(argument);
        }
        /// <summary>
        /// テキストボックスに入力された数値を、ニアクリップの値を下回らないようにして、
        /// クリッピング平面の奥方向距離の最小値としてView3Dに反映させます。
        /// </summary>
        private void SetTextBoxText_NearClip()
        {
            string text = this.textBox_NearClip.Text;
            float defaultValue = this.view3D.NearClipMin;
            float farClipMin = this.view3D.FarClipMin;
            float maxValue = 1000.0f;
            // The lower bound passed in is FarClipMin, and the upper bound is 1000.
            float nearValue = FormFunction.ConvertTextBoxStringToFloat.ConvertToFloat(text, defaultValue, farClipMin, maxValue);
            // The current near clip from the track bar is added to FarClipMin to form the real
            // minimum. Index 0 counts as a near clip of zero. For example, with a near clip of 5
            // and FarClipMin of 1, an entry of 3 becomes 6.
            float nearClip = this.view3D.NearClip[this.view3D.NearClipIndex];
            if (this.view3D.NearClipIndex == 0)
            {
                nearClip = 0f;
            }
            if (nearValue < nearClip + farClipMin)
            {
                nearValue = nearClip + farClipMin;
            }
            // The box is rewritten so it shows the value after raising; UpdateNearClip writes the
            // same box from the track bar side.
            this.textBox_NearClip.Text = nearValue.ToString("");
            this.view3D.NearClipMin = nearValue;
            if (!this.view3D.Running)
            {
                this.view3D.Invalidate();
            }
        }
        /// <summary>
        /// ウォークスルーのタイプの値をView3Dのデータに反映させます。
        /// </summary>
        private void comboBox_WalkThroughType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Returning when the type is unchanged keeps programmatic selections of the current
            // type, such as the first assignment in SetSideMenuParametersValueToControl, from
            // raising the change flag.
            int selectedIndex = this.comboBox_WalkThroughType.SelectedIndex;
            View3D.eWalkThroughType newType = (View3D.eWalkThroughType)selectedIndex;
            if (newType == this.view3D.WalkThroughType)
            {
                return;
            }
            this.view3D.WalkThroughType = newType;
            // ChangeWalkThroughType is flipped, not set to true, so changing the type and then
            // changing it back before a new play clears the request again.
            this.view3D.ChangeWalkThroughType = !this.view3D.ChangeWalkThroughType;
            this.SetEnabled_WalkThroughPlayAndStopButton();
            // A walk in progress is stopped and restarted so the new type takes effect. If nothing
            // is walking, the flag above makes the next play click stop and wait first.
            this.StopAndRestartWalkThrough();
        }
        /// <summary>
        /// ウォークスルーの速度のトラックバーでマウスホイールが操作された時に、トラックバーのバーを移動させます。
        /// </summary>
        private void trackBar_Speed_MouseWheel(object sender, MouseEventArgs e)
        {
            this.trackBarMouseWheel_SpeedIndex.HandleMouseWheelEventThenMoveTrackBarBar(e.Delta);
        }
        /// <summary>
        /// ウォークスルーの速度のインデックスの値をView3Dのデータに反映させます。
        /// </summary>
        private void trackBar_Speed_Scroll(object sender, System.EventArgs e)
        {
            // The raw scroll value goes through the wheel helper's correction and then
            // GetScrolledValue, both measured against the old index held by the view. The track
            // bar is set to the final result, so the bar and view3D.SpeedIndex agree.
            TrackBar speedTrackBar = (TrackBar)sender;
            int newSpeedIndex = speedTrackBar.Value;
            int oldSpeedIndex = this.view3D.SpeedIndex;
            FormFunction.TrackBarMouseWheel.CorrectScrollValue(speedTrackBar, oldSpeedIndex, newSpeedIndex,
                                                               this.trackBarMouseWheel_SpeedIndex, ref newSpeedIndex);
            speedTrackBar.Value = FormFunction.TrackBarMouseWheel.GetScrolledValue(oldSpeedIndex, newSpeedIndex);
            this.view3D.SpeedIndex = speedTrackBar.Value;
        }
        /// <summary>
        /// ウォークスルーの速度のインデックスの範囲と目盛りのラベルを設定し、
        /// マウスホイールでトラックバーを操作できるようにします。
        /// </summary>
        private void SetTrackBarFunction_SpeedIndex()
        {
            FormFunction.TrackBarWithTickLabelInitialSetArgument tickTrackBarBasicParameters =
                new FormFunction.TrackBarWithTickLabelInitialSetArgument();
            tickTrackBarBasicParameters.TrackBar = this.trackBar_Speed;
            tickTrackBarBasicParameters.MinValue = this.view3D.SpeedIndexMin;
            tickTrackBarBasicParameters.MaxValue = this.view3D.SpeedIndexMax;
            tickTrackBarBasicParameters.TickLabelText = null;
            tickTrackBarBasicParameters.HideTickLabelFlag = null;
            tickTrackBarBasicParameters.TrackBarPanel = this.panel_Speed;
            tickTrackBarBasicParameters.TickLabelPanel = this.panel_SpeedTickLabel;
            tickTrackBarBasicParameters.MouseWheelEvent = this.trackBar_Speed_MouseWheel;
            FormFunction.TrackBarMouseWheel.SetTickTrackBarBasicParameters(tickTrackBarBasicParameters, ref this.trackBarMouseWheel_SpeedIndex);
        }
        /// <summary>
        /// ニアクリップのトラックバーでマウスホイールが操作された時に、トラックバーのバーを移動させます。
        /// </summary>
        private void trackBar_NearClip_MouseWheel(object sender, MouseEventArgs e)
        {
            this.trackBarMouseWheel_NearClip.HandleMouseWheelEventThenMoveTrackBarBar(e.Delta);
        }
        /// <summary>
        /// クリッピング平面の奥方向の距離に影響するニアクリップのインデックスの値を値の出力先に渡します。
        /// </summary>
        private void trackBar_NearClip_Scroll(object sender, System.EventArgs e)
        {
            // Same correction path as the speed bar, measured against the view's NearClipIndex.
            // UpdateNearClip then commits the index and may raise the near clip minimum. Unlike
            // the speed bar, this path repaints the view when it is idle.
            TrackBar nearClipTrackBar = (TrackBar)sender;
            int newNearClipIndex = nearClipTrackBar.Value;
            int oldNearClipIndex = this.view3D.NearClipIndex;
            FormFunction.TrackBarMouseWheel.CorrectScrollValue(nearClipTrackBar, oldNearClipIndex, newNearClipIndex,
                                                               this.trackBarMouseWheel_NearClip, ref newNearClipIndex);
            nearClipTrackBar.Value = FormFunction.TrackBarMouseWheel.GetScrolledValue(oldNearClipIndex, newNearClipIndex);
            this.UpdateNearClip(nearClipTrackBar.Value);
            if (!this.view3D.Running)
            {
                this.view3D.Invalidate();
            }
        }
        /// <summary>
        /// ニアクリップの値を目盛りのラベルとして設定し、
        /// ニアクリップのインデックスの範囲を、コントロールに連動するように設定します。
        /// </summary>
        private void SetTrackBarFunction_NearClip()
        {
            //トラックバーに設定するインデックスの最大値をニアクリップの長さより小さくとる必要があります。
            string[] tickLabelText = new string[this.view3D.NearClip.Length];
            for (int n = this.view3D.NearClip.Length, i = 0; i < n; ++i)
            {
                int nearClip = (int)this.view3D.NearClip[i];
                string tickLabel = nearClip.ToString();
                tickLabelText[i] = tickLabel;
            }
            FormFunction.TrackBarWithTickLabelInitialSetArgument tickTrackBarBasicParameters =
                new FormFunction.TrackBarWithTickLabelInitialSetArgument();
            tickTrackBarBasicParameters.TrackBar = this.trackBar_NearClip;
            tickTrackBarBasicParameters.MinValue = 0;
            tickTrackBarBasicParameters.MaxValue = this.view3D.NearClip.Length - 1;
            tickTrackBarBasicParameters.TickLabelText = tickLabelText;
            tickTrackBarBasicParameters.HideTickLabelFlag = null;
            tickTrackBarBasicParameters.TrackBarPanel =
                this.panel_NearClip;
            tickTrackBarBasicParameters.TickLabelPanel = this.panel_NearClipTickLabel;
            tickTrackBarBasicParameters.MouseWheelEvent = this.trackBar_NearClip_MouseWheel;
            FormFunction.TrackBarMouseWheel.SetTickTrackBarBasicParameters(tickTrackBarBasicParameters, ref this.trackBarMouseWheel_NearClip);
            // Setting Value here does not raise Scroll, so neither the view's NearClipIndex nor
            // the text box is changed.
            this.trackBar_NearClip.Value = tickTrackBarBasicParameters.MinValue;
        }
        /// <summary>
        /// クリッピング平面の奥方向の距離に影響するニアクリップのインデックスの値をトラックバーに反映させます。
        /// </summary>
        public void SetNearClipTrackBarValue(int newValue)
        {
            this.trackBar_NearClip.Value = newValue;
        }
        /// <summary>
        /// ニアクリップのインデックスをView3Dに反映させます。
        /// 新しいニアクリップの値が奥方向最小距離以上ならば、奥方向最小距離も更新します。
        /// </summary>
        public void UpdateNearClip(int newNearClipIndex)
        {
            float newNearClip = this.view3D.NearClip[newNearClipIndex];
            float nearClipMin = this.view3D.NearClipMin;
            if (newNearClip >= nearClipMin)
            {
                float nearClip = (newNearClipIndex != 0) ?
                    this.view3D.NearClip[newNearClipIndex] : 0f;
                float near = nearClip + this.view3D.FarClipMin;
                this.textBox_NearClip.Text = near.ToString();
                this.view3D.NearClipMin = near;
            }
            // The index is stored last, after the minimum has been worked out from the new index.
            this.view3D.NearClipIndex = newNearClipIndex;
        }

        /// <summary>
        /// Releases the designer container, and with it the tool tip, only on an explicit dispose;
        /// the base class handles the controls.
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
        /// Designer layout and event wiring. Both track bars start with a design-time range of 1 to
        /// 2; the view's ranges are handed to the setup helpers in SetView3D. Play and stop start
        /// disabled. OnePointShow, InvertMarking and ShowScanPos start checked with their On
        /// images, and each handler is attached here to Click, not CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_WalkThroughType = new System.Windows.Forms.Label();
            this.label_Speed = new System.Windows.Forms.Label();
            this.comboBox_WalkThroughType = new System.Windows.Forms.ComboBox();
            this.trackBar_Speed = new System.Windows.Forms.TrackBar();
            this.groupBox_WalkThrough = new System.Windows.Forms.GroupBox();
            this.checkBox_WalkThroughStop = new System.Windows.Forms.CheckBox();
            this.checkBox_WalkAndTurnWalkThrough = new System.Windows.Forms.CheckBox();
            this.checkBox_WalkThroughAlongGround = new System.Windows.Forms.CheckBox();
            this.checkBox_WalkThroughPlay = new System.Windows.Forms.CheckBox();
            this.panel_Speed = new System.Windows.Forms.Panel();
            this.panel_SpeedTickLabel = new System.Windows.Forms.Panel();
            this.label_NearClip = new System.Windows.Forms.Label();
            this.label_NearClipUnit = new System.Windows.Forms.Label();
            this.textBox_NearClip = new System.Windows.Forms.TextBox();
            this.groupBox_NearClip = new System.Windows.Forms.GroupBox();
            this.panel_NearClip = new System.Windows.Forms.Panel();
            this.panel_NearClipTickLabel = new System.Windows.Forms.Panel();
            this.trackBar_NearClip = new System.Windows.Forms.TrackBar();
            this.checkBox_AutoNearClip = new System.Windows.Forms.CheckBox();
            this.label_NearClipTrackBar = new System.Windows.Forms.Label();
            this.checkBox_ClipByDistance = new System.Windows.Forms.CheckBox();
            this.label_ClipDistanceUnit = new System.Windows.Forms.Label();
            this.checkBox_ShowClipRange = new System.Windows.Forms.CheckBox();
            this.label_ClipDistance = new System.Windows.Forms.Label();
            this.textBox_ClipDistance = new System.Windows.Forms.TextBox();
            this.groupBox_ClipDistance = new System.Windows.Forms.GroupBox();
            this.checkBox_OnePointShow = new System.Windows.Forms.CheckBox();
            this.checkBox_InvertMarkingRedAndWhite = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowHosoriLine = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowHosoriCircle = new System.Windows.Forms.CheckBox();
            this.groupBox_Hosori = new System.Windows.Forms.GroupBox();
            this.groupBox_ScanPos = new System.Windows.Forms.GroupBox();
            this.checkBox_ShowScanPos = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowScanPosConnectLine = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Speed)).BeginInit();
            this.groupBox_WalkThrough.SuspendLayout();
            this.panel_Speed.SuspendLayout();
            this.groupBox_NearClip.SuspendLayout();
            this.panel_NearClip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_NearClip)).BeginInit();
            this.groupBox_ClipDistance.SuspendLayout();
            this.groupBox_Hosori.SuspendLayout();
            this.groupBox_ScanPos.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_WalkThroughType
            // 
            this.label_WalkThroughType.AutoSize = true;
            this.label_WalkThroughType.Location = new System.Drawing.Point(10, 22);
            this.label_WalkThroughType.Name = "label_WalkThroughType";
            this.label_WalkThroughType.Size = new System.Drawing.Size(100, 15);
            this.label_WalkThroughType.TabIndex = 0;
            this.label_WalkThroughType.Text = "";
            // 
            // label_Speed
            // 
            this.label_Speed.AutoSize = true;
            this.label_Speed.Location = new System.Drawing.Point(10, 70);
            this.label_Speed.Name = "label_Speed";
            this.label_Speed.Size = new System.Drawing.Size(60, 15);
            this.label_Speed.TabIndex = 6;
            this.label_Speed.Text = "";
            // 
            // comboBox_WalkThroughType
            // 
            this.comboBox_WalkThroughType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WalkThroughType.FormattingEnabled = true;
            this.comboBox_WalkThroughType.Location = new System.Drawing.Point(22, 40);
            this.comboBox_WalkThroughType.Name = "comboBox_WalkThroughType";
            this.comboBox_WalkThroughType.Size = new System.Drawing.Size(110, 23);
            this.comboBox_WalkThroughType.TabIndex = 1;
            this.comboBox_WalkThroughType.SelectedIndexChanged += new System.EventHandler(this.comboBox_WalkThroughType_SelectedIndexChanged);
            // 
            // trackBar_Speed
            // 
            this.trackBar_Speed.LargeChange = 10;
            this.trackBar_Speed.Location = new System.Drawing.Point(7, 4);
            this.trackBar_Speed.Maximum = 2;
            this.trackBar_Speed.Minimum = 1;
            this.trackBar_Speed.Name = "trackBar_Speed";
            this.trackBar_Speed.Size = new System.Drawing.Size(150, 45);
            this.trackBar_Speed.TabIndex = 0;
            this.trackBar_Speed.Value = 1;
            this.trackBar_Speed.Scroll += new System.EventHandler(this.trackBar_Speed_Scroll);
            // 
            // groupBox_WalkThrough
            // 
            this.groupBox_WalkThrough.Controls.Add(this.checkBox_WalkThroughStop);
            this.groupBox_WalkThrough.Controls.Add(this.checkBox_WalkAndTurnWalkThrough);
            this.groupBox_WalkThrough.Controls.Add(this.checkBox_WalkThroughAlongGround);
            this.groupBox_WalkThrough.Controls.Add(this.checkBox_WalkThroughPlay);
            this.groupBox_WalkThrough.Controls.Add(this.comboBox_WalkThroughType);
            this.groupBox_WalkThrough.Controls.Add(this.panel_Speed);
            this.groupBox_WalkThrough.Controls.Add(this.label_Speed);
            this.groupBox_WalkThrough.Controls.Add(this.label_WalkThroughType);
            this.groupBox_WalkThrough.Location = new System.Drawing.Point(10, 564);
            this.groupBox_WalkThrough.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_WalkThrough.Name = "groupBox_WalkThrough";
            this.groupBox_WalkThrough.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_WalkThrough.Size = new System.Drawing.Size(180, 210);
            this.groupBox_WalkThrough.TabIndex = 4;
            this.groupBox_WalkThrough.TabStop = false;
            this.groupBox_WalkThrough.Text = "";
            // 
            // checkBox_WalkThroughStop
            // 
            this.checkBox_WalkThroughStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_WalkThroughStop.AutoSize = true;
            this.checkBox_WalkThroughStop.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_WalkThroughStop.Enabled = false;
            this.checkBox_WalkThroughStop.Image = Properties.Resources.WalkThroughStop;
            this.checkBox_WalkThroughStop.Location = new System.Drawing.Point(140, 60);
            this.checkBox_WalkThroughStop.Name = "checkBox_WalkThroughStop";
            this.checkBox_WalkThroughStop.Size = new System.Drawing.Size(32, 32);
            this.checkBox_WalkThroughStop.TabIndex = 3;
            this.checkBox_WalkThroughStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.checkBox_WalkThroughStop, "");
            this.checkBox_WalkThroughStop.UseVisualStyleBackColor = false;
            this.checkBox_WalkThroughStop.Click += new System.EventHandler(this.checkBox_WalkThroughStop_Click);
            // 
            // checkBox_WalkAndTurnWalkThrough
            // 
            this.checkBox_WalkAndTurnWalkThrough.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_WalkAndTurnWalkThrough.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_WalkAndTurnWalkThrough.Image = Properties.Resources.WalkAndTurn_Off;
            this.checkBox_WalkAndTurnWalkThrough.Location = new System.Drawing.Point(72, 150);
            this.checkBox_WalkAndTurnWalkThrough.Name = "checkBox_WalkAndTurnWalkThrough";
            this.checkBox_WalkAndTurnWalkThrough.Size = new System.Drawing.Size(60, 54);
            this.checkBox_WalkAndTurnWalkThrough.TabIndex = 5;
            this.checkBox_WalkAndTurnWalkThrough.Text = "";
            this.checkBox_WalkAndTurnWalkThrough.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_WalkAndTurnWalkThrough.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_WalkAndTurnWalkThrough.UseVisualStyleBackColor = false;
            this.checkBox_WalkAndTurnWalkThrough.Click += new System.EventHandler(this.checkBox_WalkAndTurnWalkThrough_Click);
            // 
            // checkBox_WalkThroughAlongGround
            // 
            this.checkBox_WalkThroughAlongGround.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_WalkThroughAlongGround.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_WalkThroughAlongGround.Image = Properties.Resources.WalkThroughAlongGround_Off;
            this.checkBox_WalkThroughAlongGround.Location = new System.Drawing.Point(10, 150);
            this.checkBox_WalkThroughAlongGround.Name = "checkBox_WalkThroughAlongGround";
            this.checkBox_WalkThroughAlongGround.Size = new System.Drawing.Size(60, 54);
            this.checkBox_WalkThroughAlongGround.TabIndex = 4;
            this.checkBox_WalkThroughAlongGround.Text = "";
            this.checkBox_WalkThroughAlongGround.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_WalkThroughAlongGround.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_WalkThroughAlongGround.UseVisualStyleBackColor = false;
            this.checkBox_WalkThroughAlongGround.Click += new System.EventHandler(this.checkBox_WalkThroughAlongGround_Click);
            // 
            // checkBox_WalkThroughPlay
            // 
            this.checkBox_WalkThroughPlay.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_WalkThroughPlay.AutoSize = true;
            this.checkBox_WalkThroughPlay.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_WalkThroughPlay.Enabled = false;
            this.checkBox_WalkThroughPlay.Image = Properties.Resources.WalkThroughPlay;
            this.checkBox_WalkThroughPlay.Location = new System.Drawing.Point(140, 22);
            this.checkBox_WalkThroughPlay.Name = "checkBox_WalkThroughPlay";
            this.checkBox_WalkThroughPlay.Size = new System.Drawing.Size(32, 32);
            this.checkBox_WalkThroughPlay.TabIndex = 2;
            this.checkBox_WalkThroughPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_WalkThroughPlay.UseVisualStyleBackColor = false;
            this.checkBox_WalkThroughPlay.Click += new System.EventHandler(this.checkBox_WalkThroughPlay_Click);
            // 
            // panel_Speed
            // 
            this.panel_Speed.Controls.Add(this.panel_SpeedTickLabel);
            this.panel_Speed.Controls.Add(this.trackBar_Speed);
            this.panel_Speed.Location = new System.Drawing.Point(10, 88);
            this.panel_Speed.Name = "panel_Speed";
            this.panel_Speed.Size = new System.Drawing.Size(160, 60);
            this.panel_Speed.TabIndex = 7;
            // 
            // panel_SpeedTickLabel
            // 
            this.panel_SpeedTickLabel.Location = new System.Drawing.Point(22, 32);
            this.panel_SpeedTickLabel.Name = "panel_SpeedTickLabel";
            this.panel_SpeedTickLabel.Size = new System.Drawing.Size(140, 20);
            this.panel_SpeedTickLabel.TabIndex = 1;
            // 
            // label_NearClip
            // 
            this.label_NearClip.AutoSize = true;
            this.label_NearClip.Location = new System.Drawing.Point(76, 30);
            this.label_NearClip.Name = "label_NearClip";
            this.label_NearClip.Size = new System.Drawing.Size(60, 15);
            this.label_NearClip.TabIndex = 1;
            this.label_NearClip.Text = "";
            // 
            // label_NearClipUnit
            // 
            this.label_NearClipUnit.AutoSize = true;
            this.label_NearClipUnit.Location = new System.Drawing.Point(142, 52);
            this.label_NearClipUnit.Name = "label_NearClipUnit";
            this.label_NearClipUnit.Size = new System.Drawing.Size(30, 15);
            this.label_NearClipUnit.TabIndex = 3;
            this.label_NearClipUnit.Text = "";
            // 
            // textBox_NearClip
            // 
            this.textBox_NearClip.Location = new System.Drawing.Point(80, 48);
            this.textBox_NearClip.MaxLength = 5;
            this.textBox_NearClip.Name = "textBox_NearClip";
            this.textBox_NearClip.Size = new System.Drawing.Size(60, 23);
            this.textBox_NearClip.TabIndex = 2;
            this.textBox_NearClip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_NearClip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NearClip_KeyDown);
            this.textBox_NearClip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_NearClip_KeyPress);
            this.textBox_NearClip.Leave += new System.EventHandler(this.textBox_NearClip_Leave);
            // 
            // groupBox_NearClip
            // 
            this.groupBox_NearClip.Controls.Add(this.panel_NearClip);
            this.groupBox_NearClip.Controls.Add(this.checkBox_AutoNearClip);
            this.groupBox_NearClip.Controls.Add(this.label_NearClipTrackBar);
            this.groupBox_NearClip.Controls.Add(this.textBox_NearClip);
            this.groupBox_NearClip.Controls.Add(this.label_NearClipUnit);
            this.groupBox_NearClip.Controls.Add(this.label_NearClip);
            this.groupBox_NearClip.Location = new System.Drawing.Point(10, 390);
            this.groupBox_NearClip.Name = "groupBox_NearClip";
            this.groupBox_NearClip.Size = new System.Drawing.Size(180, 168);
            this.groupBox_NearClip.TabIndex = 3;
            this.groupBox_NearClip.TabStop = false;
            this.groupBox_NearClip.Text = "";
            // 
            // panel_NearClip
            // 
            this.panel_NearClip.Controls.Add(this.panel_NearClipTickLabel);
            this.panel_NearClip.Controls.Add(this.trackBar_NearClip);
            this.panel_NearClip.Location = new System.Drawing.Point(10, 100);
            this.panel_NearClip.Name = "panel_NearClip";
            this.panel_NearClip.Size = new System.Drawing.Size(160, 60);
            this.panel_NearClip.TabIndex = 5;
            // 
            // panel_NearClipTickLabel
            // 
            this.panel_NearClipTickLabel.Location = new System.Drawing.Point(22, 32);
            this.panel_NearClipTickLabel.Name = "panel_NearClipTickLabel";
            this.panel_NearClipTickLabel.Size = new System.Drawing.Size(140, 20);
            this.panel_NearClipTickLabel.TabIndex = 1;
            // 
            // trackBar_NearClip
            // 
            this.trackBar_NearClip.LargeChange = 10;
            this.trackBar_NearClip.Location = new System.Drawing.Point(7, 4);
            this.trackBar_NearClip.Maximum = 2;
            this.trackBar_NearClip.Minimum = 1;
            this.trackBar_NearClip.Name = "trackBar_NearClip";
            this.trackBar_NearClip.Size = new System.Drawing.Size(150, 45);
            this.trackBar_NearClip.TabIndex = 0;
            this.trackBar_NearClip.Value = 1;
            this.trackBar_NearClip.Scroll += new System.EventHandler(this.trackBar_NearClip_Scroll);
            // 
            // checkBox_AutoNearClip
            // 
            this.checkBox_AutoNearClip.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_AutoNearClip.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_AutoNearClip.Image = Properties.Resources.AutoNearClip_Off;
            this.checkBox_AutoNearClip.Location = new System.Drawing.Point(10, 22);
            this.checkBox_AutoNearClip.Name = "checkBox_AutoNearClip";
            this.checkBox_AutoNearClip.Size = new System.Drawing.Size(60, 54);
            this.checkBox_AutoNearClip.TabIndex = 0;
            this.checkBox_AutoNearClip.Text = "";
            this.checkBox_AutoNearClip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_AutoNearClip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_AutoNearClip.UseVisualStyleBackColor = false;
            this.checkBox_AutoNearClip.Click += new System.EventHandler(this.checkBox_AutoNearClip_Click);
            // 
            // label_NearClipTrackBar
            // 
            this.label_NearClipTrackBar.AutoSize = true;
            this.label_NearClipTrackBar.Location = new System.Drawing.Point(10, 82);
            this.label_NearClipTrackBar.Name = "label_NearClipTrackBar";
            this.label_NearClipTrackBar.Size = new System.Drawing.Size(120, 15);
            this.label_NearClipTrackBar.TabIndex = 4;
            this.label_NearClipTrackBar.Text = "";
            // 
            // checkBox_ClipByDistance
            // 
            this.checkBox_ClipByDistance.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_ClipByDistance.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ClipByDistance.Image = Properties.Resources.ClipByDistance_Off;
            this.checkBox_ClipByDistance.Location = new System.Drawing.Point(10, 22);
            this.checkBox_ClipByDistance.Name = "checkBox_ClipByDistance";
            this.checkBox_ClipByDistance.Size = new System.Drawing.Size(60, 54);
            this.checkBox_ClipByDistance.TabIndex = 0;
            this.checkBox_ClipByDistance.Text = "";
            this.checkBox_ClipByDistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_ClipByDistance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_ClipByDistance.UseVisualStyleBackColor = false;
            this.checkBox_ClipByDistance.Click += new System.EventHandler(this.checkBox_ClipByDistance_Click);
            // 
            // label_ClipDistanceUnit
            // 
            this.label_ClipDistanceUnit.AutoSize = true;
            this.label_ClipDistanceUnit.Location = new System.Drawing.Point(142, 80);
            this.label_ClipDistanceUnit.Name = "label_ClipDistanceUnit";
            this.label_ClipDistanceUnit.Size = new System.Drawing.Size(30, 15);
            this.label_ClipDistanceUnit.TabIndex = 4;
            this.label_ClipDistanceUnit.Text = "";
            // 
            // checkBox_ShowClipRange
            // 
            this.checkBox_ShowClipRange.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_ShowClipRange.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowClipRange.Image = Properties.Resources.ShowClipRange_Off;
            this.checkBox_ShowClipRange.Location = new System.Drawing.Point(10, 82);
            this.checkBox_ShowClipRange.Name = "checkBox_ShowClipRange";
            this.checkBox_ShowClipRange.Size = new System.Drawing.Size(60, 54);
            this.checkBox_ShowClipRange.TabIndex = 1;
            this.checkBox_ShowClipRange.Text = "";
            this.checkBox_ShowClipRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_ShowClipRange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_ShowClipRange.UseVisualStyleBackColor = false;
            this.checkBox_ShowClipRange.Click += new System.EventHandler(this.checkBox_ShowClipRange_Click);
            // 
            // label_ClipDistance
            // 
            this.label_ClipDistance.AutoSize = true;
            this.label_ClipDistance.Location = new System.Drawing.Point(76, 30);
            this.label_ClipDistance.Name = "label_ClipDistance";
            this.label_ClipDistance.Size = new System.Drawing.Size(60, 15);
            this.label_ClipDistance.TabIndex = 2;
            this.label_ClipDistance.Text = "";
            // 
            // textBox_ClipDistance
            // 
            this.textBox_ClipDistance.Location = new System.Drawing.Point(80, 76);
            this.textBox_ClipDistance.MaxLength = 4;
            this.textBox_ClipDistance.Name = "textBox_ClipDistance";
            this.textBox_ClipDistance.Size = new System.Drawing.Size(60, 23);
            this.textBox_ClipDistance.TabIndex = 3;
            this.textBox_ClipDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ClipDistance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ClipDistance_KeyDown);
            this.textBox_ClipDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ClipDistance_KeyPress);
            this.textBox_ClipDistance.Leave += new System.EventHandler(this.textBox_ClipDistance_Leave);
            // 
            // groupBox_ClipDistance
            // 
            this.groupBox_ClipDistance.Controls.Add(this.textBox_ClipDistance);
            this.groupBox_ClipDistance.Controls.Add(this.label_ClipDistance);
            this.groupBox_ClipDistance.Controls.Add(this.checkBox_ShowClipRange);
            this.groupBox_ClipDistance.Controls.Add(this.label_ClipDistanceUnit);
            this.groupBox_ClipDistance.Controls.Add(this.checkBox_ClipByDistance);
            this.groupBox_ClipDistance.Location = new System.Drawing.Point(10, 156);
            this.groupBox_ClipDistance.Name = "groupBox_ClipDistance";
            this.groupBox_ClipDistance.Size = new System.Drawing.Size(180, 140);
            this.groupBox_ClipDistance.TabIndex = 1;
            this.groupBox_ClipDistance.TabStop = false;
            this.groupBox_ClipDistance.Text = "";
            // 
            // checkBox_OnePointShow
            // 
            this.checkBox_OnePointShow.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_OnePointShow.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_OnePointShow.Checked = true;
            this.checkBox_OnePointShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OnePointShow.Image = Properties.Resources.OnePointShow_On;
            this.checkBox_OnePointShow.Location = new System.Drawing.Point(10, 22);
            this.checkBox_OnePointShow.Name = "checkBox_OnePointShow";
            this.checkBox_OnePointShow.Size = new System.Drawing.Size(60, 54);
            this.checkBox_OnePointShow.TabIndex = 0;
            this.checkBox_OnePointShow.Text = "";
            this.checkBox_OnePointShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_OnePointShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_OnePointShow.UseVisualStyleBackColor = false;
            this.checkBox_OnePointShow.Click += new System.EventHandler(this.checkBox_OnePointShow_Click);
            // 
            // checkBox_InvertMarkingRedAndWhite
            // 
            this.checkBox_InvertMarkingRedAndWhite.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_InvertMarkingRedAndWhite.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_InvertMarkingRedAndWhite.Checked = true;
            this.checkBox_InvertMarkingRedAndWhite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_InvertMarkingRedAndWhite.Image = Properties.Resources.InvertMarking_On;
            this.checkBox_InvertMarkingRedAndWhite.Location = new System.Drawing.Point(72, 22);
            this.checkBox_InvertMarkingRedAndWhite.Name = "checkBox_InvertMarkingRedAndWhite";
            this.checkBox_InvertMarkingRedAndWhite.Size = new System.Drawing.Size(60, 54);
            this.checkBox_InvertMarkingRedAndWhite.TabIndex = 1;
            this.checkBox_InvertMarkingRedAndWhite.Text = "";
            this.checkBox_InvertMarkingRedAndWhite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_InvertMarkingRedAndWhite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_InvertMarkingRedAndWhite.UseVisualStyleBackColor = false;
            this.checkBox_InvertMarkingRedAndWhite.Click += new System.EventHandler(this.checkBox_InvertMarkingRedAndWhite_Click);
            // 
            // checkBox_ShowHosoriLine
            // 
            this.checkBox_ShowHosoriLine.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_ShowHosoriLine.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowHosoriLine.Image = Properties.Resources.HosoriLine_Off;
            this.checkBox_ShowHosoriLine.Location = new System.Drawing.Point(10, 82);
            this.checkBox_ShowHosoriLine.Name = "checkBox_ShowHosoriLine";
            this.checkBox_ShowHosoriLine.Size = new System.Drawing.Size(60, 54);
            this.checkBox_ShowHosoriLine.TabIndex = 2;
            this.checkBox_ShowHosoriLine.Text = "";
            this.checkBox_ShowHosoriLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_ShowHosoriLine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_ShowHosoriLine.UseVisualStyleBackColor = false;
            this.checkBox_ShowHosoriLine.Click += new System.EventHandler(this.checkBox_ShowHosoriLine_Click);
            // 
            // checkBox_ShowHosoriCircle
            // 
            this.checkBox_ShowHosoriCircle.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_ShowHosoriCircle.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowHosoriCircle.Image = Properties.Resources.HosoriCircle_Off;
            this.checkBox_ShowHosoriCircle.Location = new System.Drawing.Point(72, 82);
            this.checkBox_ShowHosoriCircle.Name = "checkBox_ShowHosoriCircle";
            this.checkBox_ShowHosoriCircle.Size = new System.Drawing.Size(60, 54);
            this.checkBox_ShowHosoriCircle.TabIndex = 3;
            this.checkBox_ShowHosoriCircle.Text = "";
            this.checkBox_ShowHosoriCircle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_ShowHosoriCircle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_ShowHosoriCircle.UseVisualStyleBackColor = false;
            this.checkBox_ShowHosoriCircle.Click += new System.EventHandler(this.checkBox_ShowHosoriCircle_Click);
            // 
            // groupBox_Hosori
            // 
            this.groupBox_Hosori.Controls.Add(this.checkBox_ShowHosoriCircle);
            this.groupBox_Hosori.Controls.Add(this.checkBox_ShowHosoriLine);
            this.groupBox_Hosori.Controls.Add(this.checkBox_InvertMarkingRedAndWhite);
            this.groupBox_Hosori.Controls.Add(this.checkBox_OnePointShow);
            this.groupBox_Hosori.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_Hosori.Location = new System.Drawing.Point(10, 10);
            this.groupBox_Hosori.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_Hosori.Name = "groupBox_Hosori";
            this.groupBox_Hosori.Size = new System.Drawing.Size(180, 140);
            this.groupBox_Hosori.TabIndex = 0;
            this.groupBox_Hosori.TabStop = false;
            this.groupBox_Hosori.Text = "";
            // 
            // groupBox_ScanPos
            // 
            this.groupBox_ScanPos.Controls.Add(this.checkBox_ShowScanPos);
            this.groupBox_ScanPos.Controls.Add(this.checkBox_ShowScanPosConnectLine);
            this.groupBox_ScanPos.Location = new System.Drawing.Point(10, 302);
            this.groupBox_ScanPos.Name = "groupBox_ScanPos";
            this.groupBox_ScanPos.Size = new System.Drawing.Size(180, 82);
            this.groupBox_ScanPos.TabIndex = 2;
            this.groupBox_ScanPos.TabStop = false;
            this.groupBox_ScanPos.Text = "";
            // 
            // checkBox_ShowScanPos
            // 
            this.checkBox_ShowScanPos.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_ShowScanPos.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowScanPos.Checked = true;
            this.checkBox_ShowScanPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ShowScanPos.Image = Properties.Resources.ScanPos_On;
            this.checkBox_ShowScanPos.Location = new System.Drawing.Point(10, 22);
            this.checkBox_ShowScanPos.Name = "checkBox_ShowScanPos";
            this.checkBox_ShowScanPos.Size = new System.Drawing.Size(60, 54);
            this.checkBox_ShowScanPos.TabIndex = 0;
            this.checkBox_ShowScanPos.Text = "";
            this.checkBox_ShowScanPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_ShowScanPos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_ShowScanPos.UseVisualStyleBackColor = false;
            this.checkBox_ShowScanPos.Click += new System.EventHandler(this.checkBox_ShowScanPos_Click);
            // 
            // checkBox_ShowScanPosConnectLine
            // 
            this.checkBox_ShowScanPosConnectLine.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_ShowScanPosConnectLine.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowScanPosConnectLine.Image = Properties.Resources.ScanPosConnectLine_Off;
            this.checkBox_ShowScanPosConnectLine.Location = new System.Drawing.Point(72, 22);
            this.checkBox_ShowScanPosConnectLine.Name = "checkBox_ShowScanPosConnectLine";
            this.checkBox_ShowScanPosConnectLine.Size = new System.Drawing.Size(60, 54);
            this.checkBox_ShowScanPosConnectLine.TabIndex = 1;
            this.checkBox_ShowScanPosConnectLine.Text = "";
            this.checkBox_ShowScanPosConnectLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_ShowScanPosConnectLine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkBox_ShowScanPosConnectLine.UseVisualStyleBackColor = false;
            this.checkBox_ShowScanPosConnectLine.Click += new System.EventHandler(this.checkBox_ShowScanPosConnectLine_Click);
            // 
            // FormSideMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.ClientSize = new System.Drawing.Size(200, 784);
            this.Controls.Add(this.groupBox_ScanPos);
            this.Controls.Add(this.groupBox_WalkThrough);
            this.Controls.Add(this.groupBox_NearClip);
            this.Controls.Add(this.groupBox_ClipDistance);
            this.Controls.Add(this.groupBox_Hosori);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormSideMenu";
            this.Text = "FormSideMenu";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Speed)).EndInit();
            this.groupBox_WalkThrough.ResumeLayout(false);
            this.groupBox_WalkThrough.PerformLayout();
            this.panel_Speed.ResumeLayout(false);
            this.panel_Speed.PerformLayout();
            this.groupBox_NearClip.ResumeLayout(false);
            this.groupBox_NearClip.PerformLayout();
            this.panel_NearClip.ResumeLayout(false);
            this.panel_NearClip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_NearClip)).EndInit();
            this.groupBox_ClipDistance.ResumeLayout(false);
            this.groupBox_ClipDistance.PerformLayout();
            this.groupBox_Hosori.ResumeLayout(false);
            this.groupBox_ScanPos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
