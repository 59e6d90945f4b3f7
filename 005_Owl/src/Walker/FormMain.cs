using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;
using Owl.Walker.Data;
using Owl.Walker.Properties;
using Owl.Walker.Role;
using Owl.Walker.SideMenu;
using OWLHeight.HosoriData;
using BririNia;
using OWLSerialization;
using OWLTHETAViewer;
using Keys = System.Windows.Forms.Keys;
using Key = System.Windows.Input.Key;
using OwlMessaging;
using System.ServiceModel;
using Owl.Walker2;

namespace Owl.Walker
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class FormMain : Form, IOwlWalker
    {
		/// <summary>
        /// View3Dコントロールのキーダウンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jt(object sender, KeyEventArgs e)
        {
            //アクティブコントロールがキーボード操作不可能なコントロールの場合
            if (FormFunction.IsFocusedAnyTextBox(this))
            {
                // Keys typed into a text box must not move the camera.
                return;
            }

            //選択スキャン位置Indexを取得
            int selectedScanPosIndex = this.gz.SelectedScanPositionIndex;

            int comboBoxSelectedId;
            FormViewSetting formViewSetting = gy.FormViewSetting;
            var selectModeFlag = 1;
            var roleManager = RoleManager.GetInstance();
            var changeRyubokuStatusFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_CHANGE_RYUBOKU_STATUS);
            var treeOperationFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION);

            if (e.KeyCode == Keys.Z && e.Control)
            {
                ky();
            }

            switch (e.KeyCode)
            {
                //視点を上下左右移動
                case Keys.I:
                    if(!AnStlAnStl.IsShowTreeOperationTab()) gz.KeyPressed = View3D.eKeyOpe.CAMERA_UP;
                    break;
                case Keys.J:
                    if (e.Shift) {
                        gz.ShowJyukoPos = !gz.ShowJyukoPos;
                    } else if (!AnStlAnStl.IsShowTreeOperationTab()) {
                        gz.KeyPressed = View3D.eKeyOpe.CAMERA_LEFT;
                    }
                    break;
                case Keys.K:
                    if (!AnStlAnStl.IsShowTreeOperationTab()) gz.KeyPressed = View3D.eKeyOpe.CAMERA_RIGHT;
                    break;
                case Keys.M:
                    // With tree operation allowed, the mouse on the tree-info band and the move
                    // key down, M belongs to tree moving and the camera stays put.
                    if (true &&
                        treeOperationFlag &&
                        gz.IsMouseOnTreeInfoBand &&
                        gz.PressTreeMoveKey
                        )
                        break;
                    if(!gz.IsTreeMoving && !AnStlAnStl.IsShowTreeOperationTab()) gz.KeyPressed = View3D.eKeyOpe.CAMERA_DOWN;
                    break;
                case Keys.O:
                    gz.KeyPressed = View3D.eKeyOpe.CAMERA_ORIGINAL;
                    break;
                case Keys.W:
                    //地上歩行
                    if (gz.Status == View3D.eStatus.PREPARE)
                    {
                        gz.KeyPressed = View3D.eKeyOpe.MOVE_FORWARD_ALONG_GROUND;
                        gz.MoveUnitVec = new Vector3(0f, 0f, 1f);
                        gz.CursorKeyMove = false;
                        gz.MoveForwardAlongGroundKey = Key.W;
                    }
                    break;
                case Keys.Z:
                    if (!e.Control) gz.KeyPressed = View3D.eKeyOpe.WALK_BACKWARD;
                    break;
                case Keys.A:
                    gz.KeyPressed = View3D.eKeyOpe.TURN_LEFT;
                    break;
                case Keys.S:
                    gz.KeyPressed = View3D.eKeyOpe.TURN_RIGHT;
                    break;
                case Keys.X:
                    if (gz.Status == View3D.eStatus.PREPARE)
                    {
                        gz.KeyPressed = View3D.eKeyOpe.POSITION_ORIGINAL;
                    }
                    break;
                case Keys.R:
                    if (!e.Shift && gz.Status == View3D.eStatus.PREPARE)
                    {
                        gz.KeyPressed = View3D.eKeyOpe.RUN;
                        formViewSetting.SetPauseImage_WalkThroughPlayAndStopButton();
                    }
                    break;
                case Keys.P:
                    if (e.Shift && e.Control)
                    {
                        gz.ShowHosoriPipe = !gz.ShowHosoriPipe;
                        break;
                    }
                    else if (e.Shift)
                    {
                        //立木を一つ進める
                        selectModeFlag = 1;
                        kp(selectModeFlag);
                        break;
                    }
                    else
                    {
                        // PAUSE toggles in both directions; only the button image differs.
                        if (gz.WalkThroughIsRun())
                        {
                            //一時停止にする
                            gz.KeyPressed = View3D.eKeyOpe.PAUSE;
                            formViewSetting.SetPlayImage_WalkThroughPlayAndStopButton();
                        }
                        if (gz.WalkThroughIsPause())
                        {
                            //再生にする
                            gz.KeyPressed = View3D.eKeyOpe.PAUSE;
                            formViewSetting.SetPauseImage_WalkThroughPlayAndStopButton();
                        }
                    }
                    break;
                case Keys.E:
                    gz.KeyPressed = View3D.eKeyOpe.STOP;
                    formViewSetting.SetPlayImage_WalkThroughPlayAndStopButton();
                    break;
                case Keys.G:
                    gz.EnableGrid = !gz.EnableGrid;
                    break;
                case Keys.F:
                    //上昇気流
                    if (gz.Status == View3D.eStatus.PREPARE)
                    {
                        gz.KeyPressed = View3D.eKeyOpe.MOVE_UP;
                        // Up is negative Y in this view; V uses +Y.
                        gz.MoveUnitVec = new Vector3(0f, -1f, 0f);
                        gz.CursorKeyMove = false;
                        gz.MoveUpKey = Key.F;
                    }
                    break;
                case Keys.V:
                    //下降気流
                    if (gz.Status == View3D.eStatus.PREPARE)
                    {
                        gz.KeyPressed = View3D.eKeyOpe.MOVE_DOWN;
                        gz.MoveUnitVec = new Vector3(0f, 1f, 0f);
                        gz.CursorKeyMove = false;
                        gz.MoveDownKey = Key.V;
                    }
                    break;
                case Keys.C:
                    if (e.Shift)
                    {
                        gz.ShowOWLManagerZahyouZiku = !gz.ShowOWLManagerZahyouZiku;
                    }
                    else if (gz.Status == View3D.eStatus.PREPARE)
                    {
                        gz.KeyPressed = View3D.eKeyOpe.MOVE_GROUNDPOINT;
                    }
                    break;
                case Keys.N:
                    if (e.Shift)
                    {
                        // Cycles through the near-clip presets. Example: with 3 presets, index 2
                        // wraps to 0.
                        int nextClipIndex = gz.NearClipIndex + 1;
                        if (nextClipIndex == gz.NearClip.Length)
                            nextClipIndex = 0;
                        formViewSetting.UpdateNearClip(nextClipIndex);
                        // The track bar reads back the index UpdateNearClip stored rather than
                        // nextClipIndex.
                        formViewSetting.SetNearClipTrackBarValue(gz.NearClipIndex);
                    }
                    break;
                case Keys.T:
                    bool isTreeAddable = gz.IsTreeAddable();
                    // Without a tree add to start, T toggles scan-position connect lines, but not
                    // while a tree is being added.
                    if (isTreeAddable && gz.PressTreeAddKey)
                    {
                        gz.StartTreeAdd();
                    }
                    else if (!gz.IsTreeAdding)
                    {
                        formViewSetting.ClickShowScanPosConnectLineCheckBox();
                    }

                    break;
                case Keys.H:
                    if (e.Control && e.Shift && gz.Hosori != null)
                    {
                        //補正断面線と元断面線を切り替える
                        jy();
                        break;
                    }
                    if (e.Shift && !gz.CameraVerticalAngleLockFlag)
                    {
                        if (!gz.Show2D)
                            gz.ToViewMashita();
                        else
                            gz.RevertToViewMashita();
                    }
                    // Reached by plain H and by Shift+H, so Shift+H also toggles the projection
                    // unless it is locked.
                    if(!gz.OrthoLockFlag)
                        formViewSetting.ClickProjectionMethodCheckBox();
                    break;
                case Keys.D:
                    if (e.Shift)
                    {
                        gz.DeleteNon = !gz.DeleteNon;
                    }
                    break;
                //立木IDを1つ少なくする
                case Keys.F1:
                    comboBoxSelectedId = -1;
                    kg(comboBoxSelectedId);
                    break;
                //立木IDを1つ多くする
                case Keys.F2:
                    comboBoxSelectedId = 1;
                    kg(comboBoxSelectedId);
                    break;
                //枯損を変更する
                case Keys.F3:
                    // Changes status only when the role allows it and the current position is a
                    // tree.
                    if (changeRyubokuStatusFlag && gz.CurrentPositionType == View3D.eCurrentPositionType.Tree)
                    {
                        gz.ChangeRyubokuStatus();
                    }
                    break;
                case Keys.F5:
                    //選択スキャン位置を一つ前に
                    if(gz.Status == View3D.eStatus.PREPARE)
                    {
                        gz.ChangeSelectedScanPosToPrevious();
                        // Keeps the scan-position combo in step with the view's new selection.
                        ReflectSelectedScanPosIndexToComboBox(true);
                    }
                    break;
                case Keys.F6:
                    //選択スキャン位置を一つ後ろに
                    if (gz.Status == View3D.eStatus.PREPARE)
                    {
                        gz.ChangeSelectedScanPosToNext();
                        ReflectSelectedScanPosIndexToComboBox(true);
                    }
                    break;
                case Keys.Delete:
                    // Deletes the temporary tree under the mouse only when no other tree operation
                    // is in progress.
                    if (true &&
                        treeOperationFlag &&
                        gz.IsMouseOnTreeInfoBand &&
                        !gz.IsTreeOprating
                        )
                        gz.DeleteTempTreeUnderMouse();
                    break;
            }

            //キーイベントがあったらPC負荷削減のためレンダリング停止を解除(スレッドのスタート)
            if (!gz.Running)
            {
                // Rendering stops when idle to save load, so any key restarts the thread.
                gz.threadStart();
            }
		}

        private void b5eJI0(object sender, KeyEventArgs e)
        {
            //アクティブコントロールがキーボード操作不可能なコントロールの場合
            if (FormFunction.IsFocusedAnyTextBox(this))
            {
                return;
            }

            var roleManager = RoleManager.GetInstance();
            var treeOperationFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION);

            if (treeOperationFlag)
            {
                // Runs on every key release, not just the keys listed below.
                gz.TreeOperationKeyUpEvent();
            }


            // Only these keys are cleared on release: the ones that act while held. One-shot
            // operations such as RUN, PAUSE, STOP, MOVE_TREE or the F-keys are left in KeyPressed
            // for the view to consume.
            switch (e.KeyCode)
            {
				case Keys.A:
				case Keys.C:
				case Keys.F:
				case Keys.I:
				case Keys.J:
				case Keys.K:
				case Keys.M:
				case Keys.O:
				case Keys.S:
				case Keys.V:
				case Keys.W:
				case Keys.X:
				case Keys.Z:
					gz.KeyPressed = View3D.eKeyOpe.NONE;
					break;
                default:
                    break;
            }

            //キーレリース時にレンダリングを実行
            if (!gz.Running)
            {
                // With the render thread stopped, draws once so the final state after release is
                // shown.
                gz.Render();
            }
        }

        /// <summary>
        /// 引数に指定したフルパスのファイルが計測データバージョン2のフォーマットで保存されているか。
        /// </summary>
        /// <param name="fileFullPath">計測データのフルパス</param>
        /// <returns></returns>
        private bool ju(string fileFullPath)
        {
            // When version-2 data is allowed, no check is made at all. Otherwise it returns false
            // only for EXCLUDE_VERSION, and every other decrypt status, errors included, counts as
            // readable.
            var isReadableVer2 = Settings.Default.IsReadableVer2ChosaData;
            if (isReadableVer2 == false)
            {
	            var targetFolder = fileFullPath;

	            var decrypt_status = OWLSerializer.DECRYPT_STATUS.EVERY_ERROR;
	            OWLSerializer.DecryptCurrentFolder(targetFolder, out decrypt_status);
	            if (decrypt_status == OWLSerializer.DECRYPT_STATUS.EXCLUDE_VERSION)
	            {
		            var msyKgTitle = ResourceForMessageBox.NotReadableChosaDataTiltle;
		            var msgbpxMsg = ResourceForMessageBox.NotReadableChosaDataMeassage_Ver2;
		            MessageBox.Show(msgbpxMsg, msyKgTitle,MessageBoxButtons.OK, MessageBoxIcon.Error);
		            return false;
	            }
            }

            return true;
        }

        private PointF jw(string width,string height,float scale)
        {
            // Parsed with the current culture. A null string gives 0, and non-numeric text throws
            // FormatException.
            var widthF = Convert.ToSingle(width);
            var heightF = Convert.ToSingle(height);
            return jw(widthF,heightF, scale);
        }

        /// <summary>
        /// 立木ID選択コンボボックス作成処理
        /// </summary>
        private void jx()
        {
            try
            {
                int preSelectedId = hw.SelectedIndex;
                // An out-of-range previous selection falls back to the first tree.
                if (preSelectedId < 0 || preSelectedId >= gz.TreeInfos.Count)
                {
                    preSelectedId = 0;
                }
                // Suppresses kd and ke while the data sources are rebound. Otherwise each rebind
                // would move the camera and sync the other combo.
                ComboSelectEventFlag = false;

                //立木ID用コンボボックスにセットするためのデータテーブルを作る
                var allComboBoxDataTable = new DataTable();
                allComboBoxDataTable.Columns.Add(StringTable.DecodeString357(), typeof(string));
                allComboBoxDataTable.Columns.Add(StringTable.DecodeString358(), typeof(TreeInfo));

                // 10m以下部分の区域線切り替え用コンボ
                var shortTreeComboDataTable = new DataTable();
                shortTreeComboDataTable.Columns.Add(StringTable.DecodeString367(), typeof(string));
                shortTreeComboDataTable.Columns.Add(StringTable.DecodeString358(), typeof(TreeInfo));
                shortTreeComboDataTable.Columns.Add(StringTable.DecodeString368(), typeof(string));

                for (int i = 0; i < gz.TreeInfos.Count; i++)
                {
                    DataRow allComboDataRow = allComboBoxDataTable.NewRow();
                    allComboDataRow[StringTable.DecodeString357()] = gz.TreeInfos[i].Id; // ComboBoxに表示されている文字を保存
                    allComboDataRow[StringTable.DecodeString358()] = gz.TreeInfos[i]; // Tagにはユーザに見えない立木情報を保存
                    allComboBoxDataTable.Rows.Add(allComboDataRow);

                    // Trees whose Number equals this marker are left out of the short-tree combo.
                    if (gz.TreeInfos[i].Number != StringTable.DecodeString007())
                    {
                        var shortTreeInfoID = I0KNx(gz.TreeInfos[i].Number);
                        DataRow shortTreeComboDataRow = shortTreeComboDataTable.NewRow();
                        shortTreeComboDataRow[StringTable.DecodeString367()] = gz.TreeInfos[i].Number;
                        shortTreeComboDataRow[StringTable.DecodeString358()] = gz.TreeInfos[i];
                        shortTreeComboDataRow[StringTable.DecodeString368()] = shortTreeInfoID;
                        shortTreeComboDataTable.Rows.Add(shortTreeComboDataRow);
                    }
                }
                allComboBoxDataTable.AcceptChanges();

                //ここでコンボボックスへ登録
                hw.ComboBox.DataSource = allComboBoxDataTable;
                hw.ComboBox.DisplayMember = StringTable.DecodeString357();
                hw.ComboBox.ValueMember = StringTable.DecodeString358();

                var enableComboBoxFlag = hw.Items.Count > 0;
                hw.Enabled = enableComboBoxFlag;
                // Binding a data source already selects the first row, so restoring is needed only
                // with more than one item.
                if (hw.Items.Count > 1) {
                    //コンボボックスの選択インデックスを選択前の値で選択させる
                    FormFunction.SetComboBoxSelectedIndex(hw.ComboBox, preSelectedId);
                }

                //10m以下部分区域線切り替え用コンボボックスにセットするためのデータテーブルを作る
                DataView commonView = new DataView(shortTreeComboDataTable);
                // Sorted by the I0KNx key, not by the displayed Number.
                commonView.Sort = StringTable.DecodeString368();
                shortTreeComboDataTable = commonView.ToTable();
                shortTreeComboDataTable.AcceptChanges();

                //ここで10m以下部分切り替え用コンボボックスへ登録
                C9vIpC9vIp.ComboBox.DataSource = shortTreeComboDataTable;
                C9vIpC9vIp.ComboBox.ValueMember = StringTable.DecodeString358();
                C9vIpC9vIp.ComboBox.DisplayMember = StringTable.DecodeString367();

                int comboCount = C9vIpC9vIp.ComboBox.Items.Count;
                bool comboEnabledFlag = comboCount > 0 ? true : false;
                C9vIpC9vIp.Enabled = comboEnabledFlag;
                if (comboCount == 0)
                {
                    FormFunction.SetComboBoxSelectedIndex(C9vIpC9vIp.ComboBox, -1);
                }
                else
                {
                    var preSelectedId2 = kf();

                    //選択中の立木に対応する値で選択状態にする
                    FormFunction.SetComboBoxSelectedIndex(C9vIpC9vIp.ComboBox, preSelectedId2);
                }

                ComboSelectEventFlag = true;
            }
            catch (Exception) { ComboSelectEventFlag = true; }
        }

        /// <summary>
        /// 断面線の作成
        /// </summary>
        private void u4eES0(string fileFullPath)
        {
            Hosoris hosoris = (Hosoris)ThetaImageReadEvent(fileFullPath);
            Hosori hosori = null;

            if (hosoris != null)
            {
                //補正断面線の表示が有効だが、補正断面線を読み込んでいない場合は元断面線に戻す
                bool restoreOriginalFlag = gz.HosoriType == View3D.eHosoriType.Hosei;
                bool existHoseiHosoriFlag = HosoriFunction.CheckExistHoseiHosori(hosoris);
                // Falling back writes Original into gz.HosoriType itself, so the choice does not
                // survive into the next project.
                if (restoreOriginalFlag && !existHoseiHosoriFlag)
                {
                    gz.HosoriType = View3D.eHosoriType.Original;
                }

                switch (gz.HosoriType)
                {
                    case View3D.eHosoriType.Original:
                        hosori = GroundWidthMin(hosoris);
                        break;
                    case View3D.eHosoriType.Hosei:
                        //常に1つ目を選択する仕様
                        var selectedIndex = 0;
                        hosori = hosoris.HoseiHosoris[selectedIndex];
                        break;
                    default:
                        break;
                }
            }

            //断面線が存在しない場合は断面線表示ボタンを押せないようにする
            bool existHosoriFlag = !(hosori == null);
            // With no cross-section loaded, the show button is disabled and the view is given
            // null.
            gy.FormViewSetting.SetEnabled_ShowHosoriLineAndCircleCheckBox(existHosoriFlag);

            //断面線のセット
            gz.Hosori = hosori;
            // Clearing the cached alternate and the shown flag keeps jy from displaying a
            // cross-section of the previous file.
            gz.SwitchingHosori = null;
            gz.IsShownSwitchingHosori = false;
            gz.HosoriFileFolderPath = fileFullPath;
            gz.UpdateHosoriVertex(hosori);
        }

        /// <summary>
        /// 補正断面線と元断面線を切り替える
        /// </summary>
        private void jy()
        {
            // The other variant is read from file only once per load. u4eES0 resets
            // SwitchingHosori to null, so the cache cannot outlive the file it came from.
            if (gz.SwitchingHosori == null)
            {
                //読み込み中はカーソルを待機状態にする
                Cursor.Current = Cursors.WaitCursor;

                //表示切替用変数がnullの場合は切替を行うため、切替用変数に元のデータをセットしておく。
                string inTimeHosoriFileFolderPath = gz.HosoriFileFolderPath;
                Hosoris inTimeHosoris = (Hosoris)ThetaImageReadEvent(inTimeHosoriFileFolderPath);
                Hosori inTimeHosori = null;

                View3D.eHosoriType switchingTargetHosoriTypeEnum = gz.HosoriType;

                switch (switchingTargetHosoriTypeEnum)
                {
                    case View3D.eHosoriType.Original:
                        bool existHoseiHosoriFlag = HosoriFunction.CheckExistHoseiHosori(inTimeHosoris);
                        if (existHoseiHosoriFlag)
                        {
                            //常に1つ目を選択する仕様
                            var selectedIndex = 0;
                            inTimeHosori = inTimeHosoris.HoseiHosoris[selectedIndex];
                        }
                        break;
                    case View3D.eHosoriType.Hosei:
                        inTimeHosori = GroundWidthMin(inTimeHosoris);
                        break;
                    default:
                        break;
                }
                // The type is not flipped when there is nothing to switch to, so HosoriType keeps
                // matching what is on screen.
                if (inTimeHosori == null)
                {
                    //切替先の断面線が存在しない場合は切替を行わない
                    Cursor.Current = Cursors.Default;
                    return;
                }

                gz.SwitchingHosori = inTimeHosori;
            }

            switch (gz.HosoriType)
            {
                case View3D.eHosoriType.Original:
                    gz.HosoriType = View3D.eHosoriType.Hosei;
                    break;
                case View3D.eHosoriType.Hosei:
                    gz.HosoriType = View3D.eHosoriType.Original;
                    break;
            }
            if (gz.IsShownSwitchingHosori)
            {
                gz.UpdateHosoriVertex(gz.Hosori);
            }
            else
            {
                // Example after opening as Original: the first call loads Hosei into
                // SwitchingHosori, sets the type to Hosei and shows it. The next call sets
                // Original and shows gz.Hosori again. gz.Hosori itself never changes here.
                gz.UpdateHosoriVertex(gz.SwitchingHosori);
            }
            //フラグ切替(もう片方の断面線を表示させる)
            gz.IsShownSwitchingHosori = !gz.IsShownSwitchingHosori;

            //レンダリングを実行
            if (!gz.Running)
            {
                gz.Render();
            }

            //カーソルを元に戻す
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// プロジェクトを開いた場合のイベント
        /// </summary>
        /// <param name="chousaDataFullPath"></param>
        private void jz(string chousaDataFullPath)
        {
	        // 計測データ内のデータをロード
	        var roleManager = RoleManager.GetInstance();
	        var treeOperationFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION);
	        var thetaImageViewingFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_THETA_IMAGE_RENDOU_DISPLAY);

	        string currentFolderPath = ka(chousaDataFullPath);
            // Clearing everything first keeps data from the previous project from showing if a
            // reader below fails.
            gz.TreeInfos = null;
            gz.AreaLinePoints = null;
            gz.ScanPositions = null;
            gz.MergeRouteList = null;
            gz.KuiInfos = null;

            // 立木ID選択コンボボックス
            if (jv(currentFolderPath))
            {
	            hw.Enabled = true;
	            C9vIpC9vIp.Enabled = true;
                WaCAV0WaCAV0.Enabled = true;
                jx();
                if (thetaImageViewingFlag && ha != null)
                {
	                ImageReadParameter imageReadParameter;
	                ha.BeginReadParam(chousaDataFullPath, out imageReadParameter);
	                ThetaImageReadParameter = imageReadParameter;
                }
            }
            else
            {
                jv("");
                hw.ComboBox.DataSource = null;
                C9vIpC9vIp.ComboBox.DataSource = null;
                WaCAV0WaCAV0.ComboBox.Items.Clear();
                hw.Enabled = false;
                C9vIpC9vIp.Enabled = false;
                WaCAV0WaCAV0.Enabled = false;

                ShowFileReadErrorMessage(eReadFileType.RYUBOKU_INFO);

                ThetaImageReadParameter = null;
            }

            gz.InitializeTreeOperationVariables();

            // Read after jx so it reflects the restored combo selection.
            gz.SelectedTreeID = hw.SelectedIndex;
            if (treeOperationFlag) {
                FormTreeOperation formTreeOperation = (FormTreeOperation)gy.FormTreeOperation;
                formTreeOperation.ClearControls();
                if (gz.SelectedTreeID >= 0) {
                    //立木操作フォーム内のコントロールのコンボボックスの選択肢の選択値を変更する
                    formTreeOperation.ChangeSelectedTree();
                }
            }

            //断面線作成
            u4eES0(chousaDataFullPath);

            //スキャン位置の読み込み
            bool scanPosesExist = false;
            // Only the first file matching the name is used.
            string[] mesPosFile = Directory.GetFiles(chousaDataFullPath, MES_POS_FILENAME);
            if (mesPosFile.Length > 0)
            {
                List<ScanPosition> scanPoses = d9wz90(mesPosFile[0]);
                if (scanPoses != null)
                {
                    gz.ScanPositions = scanPoses;
                }
            }
            // MergeRouteList was nulled above. If the scan-position reader did not fill it, every
            // position becomes one route in file order. Example: 4 positions give route 0 = [0, 1,
            // 2, 3]. No positions give an empty route list, not null.
            if (gz.MergeRouteList == null)
            {
                //全スキャン位置を1つのルートとする
                List<MergeRoute> mergeRoutes = new List<MergeRoute>();
                if (gz.ScanPositions != null && gz.ScanPositions.Count > 0)
                {
                    mergeRoutes.Add(new MergeRoute());
                    for (int i = 0, count_i = gz.ScanPositions.Count; i < count_i; i++)
                    {
                        mergeRoutes[0].ScanPointIndexList.Add(i);
                    }
                }
                gz.MergeRouteList = mergeRoutes;
            }
            for (int routeIndex = 0, routeCount = gz.MergeRouteList.Count; routeIndex < routeCount; routeIndex++)
            {
                var scanPointIndexList = gz.MergeRouteList[routeIndex].ScanPointIndexList;
                for (int pointIndex = 0, pointCount = scanPointIndexList.Count; pointIndex < pointCount; pointIndex++)
                {
                    if (gz.ScanPositions == null)
                        continue;
                    int scanPostitionI = scanPointIndexList[pointIndex];
                    if (scanPostitionI < 0 || scanPostitionI >= gz.ScanPositions.Count)
                        continue;
                    ScanPosition scanPosition = gz.ScanPositions[scanPostitionI];
                    // Only unassigned positions take an index, so when routes share a position the
                    // first route that lists it keeps it. Indices outside ScanPositions are
                    // skipped.
                    if (scanPosition.MergeRouteIndex < 0)
                    {
                        scanPosition.MergeRouteIndex = routeIndex;
                        scanPosition.RouteScanPointIndex = pointIndex;
                    }
                }
            }
            
            if (gz.ScanPositions != null)
            {
                //スキャン位置用コンボボックスにセットするためのデータテーブルを作る
                var scanPosComboBoxTable = new DataTable();
                scanPosComboBoxTable.Columns.Add(StringTable.DecodeString357(), typeof(string));
                scanPosComboBoxTable.Columns.Add(StringTable.DecodeString358(), typeof(ScanPosition));
                scanPosComboBoxTable.Columns.Add(StringTable.DecodeString365(), typeof(string));
                scanPosComboBoxTable.Columns.Add(StringTable.DecodeString366(), typeof(string));

                for (int i = 0; i < gz.ScanPositions.Count; i++)
                {
                    DataRow scanPosDataRow = scanPosComboBoxTable.NewRow();
                    scanPosDataRow[StringTable.DecodeString357()] = gz.ScanPositions[i].Id; // ComboBoxに表示されている文字を保存
                    scanPosDataRow[StringTable.DecodeString358()] = gz.ScanPositions[i]; // Tagにはユーザに見えない情報を保存
                    string scanPositionNo = kb(i); // スキャン位置番号
                    scanPosDataRow[StringTable.DecodeString365()] = scanPositionNo;
                    scanPosDataRow[StringTable.DecodeString366()] = I0KNx(scanPositionNo); // ソート用の値
                    scanPosComboBoxTable.Rows.Add(scanPosDataRow);
                }

                scanPosComboBoxTable.AcceptChanges();

                //ソートする
                var sortView = new DataView(scanPosComboBoxTable);
                sortView.Sort = StringTable.DecodeString366();
                scanPosComboBoxTable = sortView.ToTable();
                scanPosComboBoxTable.AcceptChanges();

                //----------ここでコンボボックスへ登録----------
                ComboSelectEventFlag = false;
                hu.ComboBox.DataSource = scanPosComboBoxTable;
                hu.ComboBox.DisplayMember = StringTable.DecodeString365();
                hu.ComboBox.ValueMember = StringTable.DecodeString358();

                var selectedScanPosId = 0;
                if (0 <= gz.SelectedScanPositionIndex && gz.SelectedScanPositionIndex < gz.ScanPositions.Count) {
                    selectedScanPosId = gz.SelectedScanPositionIndex;
                }
                // The table was re-sorted, so a scan-position index is not a combo row. js maps
                // it. An out-of-range selection falls back to scan position 0.
                var selectedComboIndex = js(selectedScanPosId);
                FormFunction.SetComboBoxSelectedIndex(hu.ComboBox, selectedComboIndex);
                ComboSelectEventFlag = true;
                scanPosesExist = true;
            }
            if (gz.ScanPositions == null)
            {
                switch (gz.CurrentPositionType)
                {
                    case View3D.eCurrentPositionType.ScanPostion:
                    case View3D.eCurrentPositionType.ScanPostionConnectLine:
                    // The current position cannot stay on a scan position when none are loaded.
                    gz.InitializeCurrentPosType();
                        break;
                    case View3D.eCurrentPositionType.Unknown:
                    case View3D.eCurrentPositionType.Tree:
                    default:
                        break;
                }
            }

            gy.FormViewSetting.SetPlayImage_WalkThroughPlayAndStopButton();
            hu.Enabled = true;

            // Without scan positions the combo is unbound and disabled, and scan-position controls
            // are disabled below.
            if (!scanPosesExist) {
                hu.ComboBox.DataSource = null;
                hu.Enabled = false;
            }

            //スキャン位置カメラに関するボタンを押せるかどうか
            bool enableScanPosFunctionFlag = scanPosesExist;
            gy.FormViewSetting.SetEnabled_ScanPosControls(enableScanPosFunctionFlag);

            //地面VTKの読み込み
            string targetFolderGroundVtkPath = Path.Combine(chousaDataFullPath, StringTable.DecodeString103(), gx);
            bool readSuccess = false;
            // The same ground file as last time is not read again, and the loaded data is reused.
            // Success then depends only on that data still being present.
            if (targetFolderGroundVtkPath == hd)
            {
                readSuccess = gz.GroundVtkData != null;
                gz.UpdateChosaArea();
            }
            else if (File.Exists(targetFolderGroundVtkPath))
            {
                GroundVtk tmpGroundVtkData = new GroundVtk(targetFolderGroundVtkPath);
                if (tmpGroundVtkData.CheckReadGroundVtkData())
                {
                    // The current ground data is replaced only when the new file reads correctly.
                    gz.GroundVtkData = tmpGroundVtkData;
                    hd = targetFolderGroundVtkPath;
                    readSuccess = true;
                }
            }

            if (!readSuccess)
            {
                gz.GroundVtkData = null;
                // Forgetting the path makes the next open read the file again instead of reusing a
                // failed result.
                hd = "";
                ShowFileReadErrorMessage(eReadFileType.GROUND_VTK);
            }
        }

        /// <summary>
        /// 引数に与えた計測データのフルパスから立木情報のパスを返す
        /// </summary>
        /// <param name="chousaDataFullPath"></param>
        /// <returns></returns>
        private string ka(string chousaDataFullPath)
        {
            //立木情報一時ファイルが存在するか
            string tempFilePath = Path.Combine(chousaDataFullPath, StringTable.DecodeString103(), RYUBOKU_INFO_TEMP_FILENAME);
            // A temporary tree-info file takes precedence over the saved one.
            if (File.Exists(tempFilePath))
            {
                return tempFilePath;
            }
            
            // The last folder name of the path is repeated as a subfolder. A path ending in a
            // separator gives an empty name here.
            string folderName = Path.GetFileName(chousaDataFullPath);

            string ryubokuInfoPath = Path.Combine(chousaDataFullPath, StringTable.DecodeString103(), folderName, StringTable.DecodeString364());

            return ryubokuInfoPath;
        }

        /// <summary>
        /// スキャン位置名からスキャン位置番号を取得
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private string kb(int index)
        {
            string tmp = gz.ScanPositions[index].PosName;
            // Drops the first and last character. Example: "A12B" gives "12". A 2-character name
            // gives "", and a shorter one is shown as it is.
            return tmp.Length < 2 ? tmp : tmp.Substring(1, tmp.Length - 2);
        }

        /// <summary>
        /// 立木情報を取得
        /// </summary>
        /// <param name="filePath">立木情報ファイルのパス</param>
        /// <returns></returns>
        private List<TreeInfo> kc(string filePath)
        {
            var treeInfos = new List<TreeInfo>();
            var lines = File.ReadAllLines(filePath);
            foreach (var value in lines)
            {
                string[] vals = value.Trim().Split(new char[] { ',' });
                // Lines whose first field is not an integer, such as a header, are skipped. Once
                // the id parses, a line with fewer than 9 fields throws IndexOutOfRangeException.
                if (int.TryParse(vals[0].Trim(), out int id))
                {
                    bool succeeded = true;
                    // Column order: 1 x, 2 y, 7 z, 4 height, 3 diameter, 8 marker count. Any field
                    // that fails to parse drops the whole line.
                    succeeded &= float.TryParse(vals[1].Trim(), out float x);
                    succeeded &= float.TryParse(vals[2].Trim(), out float y);
                    succeeded &= float.TryParse(vals[7].Trim(), out float z);
                    succeeded &= float.TryParse(vals[4].Trim(), out float height);
                    succeeded &= float.TryParse(vals[3].Trim(), out float diameter);
                    succeeded &= int.TryParse(vals[8].Trim(), out int numMarker);

                    if (succeeded)
                    {
                        TreeInfo treeInfo = new TreeInfo();
                        treeInfo.Id = id; //IDを設定
                        //メートルに変換
                        treeInfo.X = x / 1000f;
                        treeInfo.Y = y / 1000f;
                        treeInfo.Z = z / 1000f;
                        treeInfo.Height = height / 1000f;
                        treeInfo.Diameter = diameter / 1000f;
                        treeInfo.NumMarker = numMarker;
                        // Optional columns: 9 tree number, 10 status flag (the manager's Ryuboku.Flag bits).
                        treeInfo.Number = vals.Length > 9 ? vals[9].Trim() : string.Empty;
                        treeInfo.StatusFlag = vals.Length > 10 && int.TryParse(vals[10].Trim(), out int statusFlag) ? statusFlag : 0;
                        // Names count from 1, so id 0 is shown as number 1.
                        treeInfo.Name = string.Format(StringTable.DecodeString360(), treeInfo.Id + 1);
                        treeInfos.Add(treeInfo);
                    }
                }
            }

            return treeInfos;
        }

        /// <summary>
        /// エラー表示メソッド
        /// </summary>
        /// <param name="readFileType">読み込みエラーの対象ファイルの種類</param>
        public static void ShowFileReadErrorMessage(eReadFileType readFileType)
        {
            WaitToCompleteSo(readFileType);
        }

        /// <summary>
        /// 追加用仮立木を立木ID選択コンボボックスに追加
        /// </summary>
        /// <param name="addTempTreeInfo">追加用仮立木情報</param>
        public void AddTempTreeToRyubokuIDComboBox(TreeInfo addTempTreeInfo)
        {
            AddTempTreeToComboBox(addTempTreeInfo);
        }

        /// <summary>
        /// 追加用仮立木を立木ID選択コンボボックスから削除
        /// </summary>
        /// <param name="deleteTreeIndex">仮立木のIndex</param>
        public void DeleteTempTreeToRyubokuIDComboBox(int deleteTreeIndex)
        {
            DeleteTempTreeFromComboBox(deleteTreeIndex);
        }

        /// <summary>
        /// 立木IDコンボボックスの値が変更された時
        /// </summary>
        private void kd(object sender, EventArgs e)
        {
            try
            {
                if (ComboSelectEventFlag == false)
                {
                    return;
                }

                gz.SelectedTreeID = hw.SelectedIndex;
                if (gz.SelectedTreeID == -1)
                {
                    return;
                }
                // A new selection makes the camera move to that tree.
                gz.KeyPressed = View3D.eKeyOpe.MOVE_TREE;

                // The short combo is synced with events off so ke does not feed the change back
                // into hw.
                ComboSelectEventFlag = false;
                var selectedComboId = kf();
                FormFunction.SetComboBoxSelectedIndex(C9vIpC9vIp.ComboBox, selectedComboId);
                //存在しない場合、-1となる

                ComboSelectEventFlag = true;

                var roleManager = RoleManager.GetInstance();
                var treeOperationFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION);

                if (treeOperationFlag) {
                    FormTreeOperation formTreeOperation = (FormTreeOperation)gy.FormTreeOperation;
                    formTreeOperation.ChangeSelectedTree();
                }
            } catch (Exception exception) {
                Invoke(new InvokeLogMessageDelegate(SetLogMessage), new object[] { exception.Message });
            }

            if (!gz.Running)
            {
                gz.threadStart();
            }
        }

        /// <summary>
        /// 10m以下のID選択コンボボックスの値が変更された
        /// </summary>
        private void ke(object sender, EventArgs e)
        {
            try
            {
                if (ComboSelectEventFlag == false)
                {
                    return;
                }
                
                // The flag stays on here, so changing hw runs kd. That moves the camera and syncs
                // this combo back with events off.
                var preSelectedIndex = SkptZ();
                FormFunction.SetComboBoxSelectedIndex(hw.ComboBox, preSelectedIndex);
            }
            catch (Exception exception) {
                Invoke(new InvokeLogMessageDelegate(SetLogMessage), new object[] { exception.Message });
            }

            if (!gz.Running)
            {
                gz.threadStart();
            }
        }

        /// <summary>
        /// 立木IDComboBoxの選択インデックスを変える
        /// </summary>
        /// <param name="newTreeIDSelectedIndex">新しい選択インデックス</param>
        /// <param name="comboBoxSelectEventFlag">イベントのフラグ</param>
		public void ChangeComboBoxIndex_RyubokuID(int newTreeIDSelectedIndex, bool comboBoxSelectEventFlag)
        {
            ChangeRyubokuIDComboBoxSelectedIndex(newTreeIDSelectedIndex, comboBoxSelectEventFlag);
        }
    }
}
