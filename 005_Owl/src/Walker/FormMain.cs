/*
 * Handles keyboard control of the 3D view, opens a measurement-data folder, and keeps the tree and
 * scan-position combo boxes in step with view3D. Most key presses only record a pending operation
 * in view3D.KeyPressed. Key release resets the held movement keys to NONE, and each handler then
 * either starts the render thread or renders one frame. LoadChosaData is the main load path: it
 * clears view3D's collections, loads tree infos and rebuilds the combos, picks a cross-section
 * with CreateHosori, reads scan positions and builds merge routes, binds the scan-position combo
 * and loads the ground VTK. The shared ComboSelectEventFlag switches the combo
 * SelectedIndexChanged handlers off while data sources are rebound or one combo is synced from
 * another. SwitchHosori relies on CreateHosori having stored the file path and cleared the cached
 * alternate cross-section.
 */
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
        private void View3D_KeyDown(object sender, KeyEventArgs e)
        {
            //アクティブコントロールがキーボード操作不可能なコントロールの場合
            if (FormFunction.IsFocusedAnyTextBox(this))
            {
                // Returning here stops letters typed into any text box on the form from also being
                // taken as camera or walk commands.
                return;
            }

            int comboBoxSelectedId;
            FormViewSetting formViewSetting = sideMenuContainer.FormViewSetting;
            // selectModeFlag is set to 1 again in the Shift+P branch before it is passed to
            // StepShortTreeComboBox, so the value seen there is always 1.
            var selectModeFlag = 1;
            var roleManager = RoleManager.GetInstance();
            // Both roles are checked once per key press: changeRyubokuStatusFlag gates F3, and
            // treeOperationFlag gates the M and Delete cases.
            var changeRyubokuStatusFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_CHANGE_RYUBOKU_STATUS);
            var treeOperationFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION);

            // Ctrl+Z is handled before the switch, and the Z case below checks !e.Control, so
            // Ctrl+Z restores the saved position without also walking backward.
            if (e.KeyCode == Keys.Z && e.Control)
            {
                LoadSavedPosition();
            }

            // Most cases only set view3D.KeyPressed. View3D_KeyUp puts it back to NONE for A, C,
            // F, I, J, K, M, O, S, V, W, X and Z, so those operations last only while the key is
            // held.
            switch (e.KeyCode)
            {
                //視点を上下左右移動
                case Keys.I:
                    // Like J, K and M, this camera pan is ignored while the tree-operation tab is
                    // shown in the side menu.
                    if(!sideMenuContainer.IsShowTreeOperationTab()) view3D.KeyPressed = View3D.eKeyOpe.CAMERA_UP;
                    break;
                case Keys.J:
                    // Shift+J toggles the ShowJyukoPos display instead of panning, and it works
                    // even while the tree-operation tab is open.
                    if (e.Shift) {
                        view3D.ShowJyukoPos = !view3D.ShowJyukoPos;
                    } else if (!sideMenuContainer.IsShowTreeOperationTab()) {
                        view3D.KeyPressed = View3D.eKeyOpe.CAMERA_LEFT;
                    }
                    break;
                case Keys.K:
                    if (!sideMenuContainer.IsShowTreeOperationTab()) view3D.KeyPressed = View3D.eKeyOpe.CAMERA_RIGHT;
                    break;
                case Keys.M:
                    // With the tree-operation role, the mouse over the tree info band and the
                    // tree-move key down, M leaves the switch without panning. M also does nothing
                    // while a tree is being moved.
                    if (true &&
                        treeOperationFlag &&
                        view3D.IsMouseOnTreeInfoBand &&
                        view3D.PressTreeMoveKey
                        )
                        break;
                    if(!view3D.IsTreeMoving && !sideMenuContainer.IsShowTreeOperationTab()) view3D.KeyPressed = View3D.eKeyOpe.CAMERA_DOWN;
                    break;
                case Keys.O:
                    // CAMERA_ORIGINAL is issued in any view status, whereas X (POSITION_ORIGINAL)
                    // only works in PREPARE.
                    view3D.KeyPressed = View3D.eKeyOpe.CAMERA_ORIGINAL;
                    break;
                case Keys.W:
                    //地上歩行
                    if (view3D.Status == View3D.eStatus.PREPARE)
                    {
                        // In PREPARE status, W sets forward ground movement with unit vector +Z,
                        // marks the move as not coming from the cursor keys, and records W as the
                        // key driving it. F and V below follow the same pattern with -Y and +Y.
                        view3D.KeyPressed = View3D.eKeyOpe.MOVE_FORWARD_ALONG_GROUND;
                        view3D.MoveUnitVec = new Vector3(0f, 0f, 1f);
                        view3D.CursorKeyMove = false;
                        view3D.MoveForwardAlongGroundKey = Key.W;
                    }
                    break;
                case Keys.Z:
                    // Plain Z only. Ctrl+Z was already handled before the switch.
                    if (!e.Control) view3D.KeyPressed = View3D.eKeyOpe.WALK_BACKWARD;
                    break;
                case Keys.A:
                    view3D.KeyPressed = View3D.eKeyOpe.TURN_LEFT;
                    break;
                case Keys.S:
                    view3D.KeyPressed = View3D.eKeyOpe.TURN_RIGHT;
                    break;
                case Keys.X:
                    if (view3D.Status == View3D.eStatus.PREPARE)
                    {
                        view3D.KeyPressed = View3D.eKeyOpe.POSITION_ORIGINAL;
                    }
                    break;
                case Keys.R:
                    // Shift+R and R outside PREPARE do nothing. A run started here also switches
                    // the side-menu play/stop button to its pause image.
                    if (!e.Shift && view3D.Status == View3D.eStatus.PREPARE)
                    {
                        view3D.KeyPressed = View3D.eKeyOpe.RUN;
                        formViewSetting.SetPauseImage_WalkThroughPlayAndStopButton();
                    }
                    break;
                case Keys.P:
                    // P has three meanings: Ctrl+Shift toggles the hosori pipe display, Shift
                    // alone steps the short-tree combo, and plain P toggles the walk-through
                    // between running and paused.
                    if (e.Shift && e.Control)
                    {
                        view3D.ShowHosoriPipe = !view3D.ShowHosoriPipe;
                        break;
                    }
                    else if (e.Shift)
                    {
                        //立木を一つ進める
                        selectModeFlag = 1;
                        StepShortTreeComboBox(selectModeFlag);
                        break;
                    }
                    else
                    {
                        // Both branches issue the same PAUSE operation. Only the button image
                        // differs: play while paused, pause while running.
                        if (view3D.WalkThroughIsRun())
                        {
                            //一時停止にする
                            view3D.KeyPressed = View3D.eKeyOpe.PAUSE;
                            formViewSetting.SetPlayImage_WalkThroughPlayAndStopButton();
                        }
                        if (view3D.WalkThroughIsPause())
                        {
                            //再生にする
                            view3D.KeyPressed = View3D.eKeyOpe.PAUSE;
                            formViewSetting.SetPauseImage_WalkThroughPlayAndStopButton();
                        }
                    }
                    break;
                case Keys.E:
                    // E stops the walk-through in any status and resets the button to its play
                    // image.
                    view3D.KeyPressed = View3D.eKeyOpe.STOP;
                    formViewSetting.SetPlayImage_WalkThroughPlayAndStopButton();
                    break;
                case Keys.G:
                    // G flips the grid flag without checking the view status.
                    view3D.EnableGrid = !view3D.EnableGrid;
                    break;
                case Keys.F:
                    //上昇気流
                    if (view3D.Status == View3D.eStatus.PREPARE)
                    {
                        view3D.KeyPressed = View3D.eKeyOpe.MOVE_UP;
                        view3D.MoveUnitVec = new Vector3(0f, -1f, 0f);
                        view3D.CursorKeyMove = false;
                        view3D.MoveUpKey = Key.F;
                    }
                    break;
                case Keys.V:
                    //下降気流
                    if (view3D.Status == View3D.eStatus.PREPARE)
                    {
                        view3D.KeyPressed = View3D.eKeyOpe.MOVE_DOWN;
                        view3D.MoveUnitVec = new Vector3(0f, 1f, 0f);
                        view3D.CursorKeyMove = false;
                        view3D.MoveDownKey = Key.V;
                    }
                    break;
                case Keys.C:
                    if (e.Shift)
                    {
                        // Shift+C toggles the coordinate-axis display. Plain C issues
                        // MOVE_GROUNDPOINT, but only in PREPARE.
                        view3D.ShowOWLManagerZahyouZiku = !view3D.ShowOWLManagerZahyouZiku;
                    }
                    else if (view3D.Status == View3D.eStatus.PREPARE)
                    {
                        view3D.KeyPressed = View3D.eKeyOpe.MOVE_GROUNDPOINT;
                    }
                    break;
                case Keys.N:
                    if (e.Shift)
                    {
                        // Shift+N cycles the near-clip index and wraps at the end. With four
                        // NearClip entries, index 3 becomes 4, which equals Length, so it wraps to
                        // 0.
                        int nextClipIndex = view3D.NearClipIndex + 1;
                        if (nextClipIndex == view3D.NearClip.Length)
                            nextClipIndex = 0;
                        formViewSetting.UpdateNearClip(nextClipIndex);
                        // The track bar is set from view3D.NearClipIndex after UpdateNearClip, so
                        // it shows the index actually applied rather than the locally computed
                        // one.
                        formViewSetting.SetNearClipTrackBarValue(view3D.NearClipIndex);
                    }
                    break;
                case Keys.T:
                    // T starts adding a tree when adding is possible and the add key is held.
                    // Otherwise it toggles the scan-position connect-line checkbox, except during
                    // an add, when T does nothing.
                    bool isTreeAddable = view3D.IsTreeAddable();
                    if (isTreeAddable && view3D.PressTreeAddKey)
                    {
                        view3D.StartTreeAdd();
                    }
                    else if (!view3D.IsTreeAdding)
                    {
                        formViewSetting.ClickShowScanPosConnectLineCheckBox();
                    }

                    break;
                case Keys.H:
                    // Ctrl+Shift+H swaps the corrected and original cross-sections only when one
                    // is loaded. Without a Hosori it falls through to the Shift handling below.
                    if (e.Control && e.Shift && view3D.Hosori != null)
                    {
                        //補正断面線と元断面線を切り替える
                        SwitchHosori();
                        break;
                    }
                    // Shift+H switches into or out of the straight-down view unless the camera's
                    // vertical angle is locked.
                    if (e.Shift && !view3D.CameraVerticalAngleLockFlag)
                    {
                        if (!view3D.Show2D)
                            view3D.ToViewMashita();
                        else
                            view3D.RevertToViewMashita();
                    }
                    // Any H that reaches here, with or without Shift, also toggles the projection
                    // checkbox unless orthographic mode is locked. Shift+H therefore changes both
                    // the view and the projection.
                    if(!view3D.OrthoLockFlag)
                        formViewSetting.ClickProjectionMethodCheckBox();
                    break;
                case Keys.D:
                    if (e.Shift)
                    {
                        // Shift+D flips DeleteNon. Plain D has no effect.
                        view3D.DeleteNon = !view3D.DeleteNon;
                    }
                    break;
                //立木IDを1つ少なくする
                case Keys.F1:
                    // F1 and F2 pass -1 and +1 as the step for StepRyubokuIDComboBox.
                    comboBoxSelectedId = -1;
                    StepRyubokuIDComboBox(comboBoxSelectedId);
                    break;
                //立木IDを1つ多くする
                case Keys.F2:
                    comboBoxSelectedId = 1;
                    StepRyubokuIDComboBox(comboBoxSelectedId);
                    break;
                //枯損を変更する
                case Keys.F3:
                    // Changing the dead or damaged status needs both the role and a current
                    // position of type Tree.
                    if (changeRyubokuStatusFlag && view3D.CurrentPositionType == View3D.eCurrentPositionType.Tree)
                    {
                        view3D.ChangeRyubokuStatus();
                    }
                    break;
                case Keys.F5:
                    //選択スキャン位置を一つ前に
                    if(view3D.Status == View3D.eStatus.PREPARE)
                    {
                        // The selection is changed in view3D first and then pushed into the
                        // scan-position combo. Both F5 and F6 work only in PREPARE.
                        view3D.ChangeSelectedScanPosToPrevious();
                        ReflectSelectedScanPosIndexToComboBox(true);
                    }
                    break;
                case Keys.F6:
                    //選択スキャン位置を一つ後ろに
                    if (view3D.Status == View3D.eStatus.PREPARE)
                    {
                        view3D.ChangeSelectedScanPosToNext();
                        ReflectSelectedScanPosIndexToComboBox(true);
                    }
                    break;
                case Keys.Delete:
                    // Deleting a temporary tree needs the tree-operation role, the mouse over the
                    // tree info band, and no tree operation in progress.
                    if (true &&
                        treeOperationFlag &&
                        view3D.IsMouseOnTreeInfoBand &&
                        !view3D.IsTreeOprating
                        )
                        view3D.DeleteTempTreeUnderMouse();
                    break;
            }

            //キーイベントがあったらPC負荷削減のためレンダリング停止を解除(スレッドのスタート)
            if (!view3D.Running)
            {
                // This runs after every key that passed the text-box check, including keys no case
                // handles.
                view3D.threadStart();
            }
		}

        /// <summary>
        /// Key-release counterpart of View3D_KeyDown, with the same text-box guard.
        /// </summary>
        private void View3D_KeyUp(object sender, KeyEventArgs e)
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
                // Runs for every released key while the tree-operation role is enabled, before the
                // key-specific reset below.
                view3D.TreeOperationKeyUpEvent();
            }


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
					// Only these held keys are reset. R, P, E, T and the function keys leave their
					// operation in KeyPressed.
					view3D.KeyPressed = View3D.eKeyOpe.NONE;
					break;
                default:
                    break;
            }

            //キーレリース時にレンダリングを実行
            if (!view3D.Running)
            {
                // On release, one frame is rendered when the thread is idle, whereas key down
                // starts the render thread.
                view3D.Render();
            }
        }

        /// <summary>
        /// 引数に指定したフルパスのファイルが計測データバージョン2のフォーマットで保存されているか。
        /// </summary>
        /// <param name="fileFullPath">計測データのフルパス</param>
        /// <returns></returns>
        private bool CheckChosaDataVersion(string fileFullPath)
        {
            // With the setting on, the method returns true without touching the file. Otherwise
            // the folder is decrypted only to learn its version status.
            var isReadableVer2 = Settings.Default.IsReadableVer2ChosaData;
            if (isReadableVer2 == false)
            {
	            var decrypt_status = OWLSerializer.DECRYPT_STATUS.EVERY_ERROR;
	            // decrypt_status is an out argument, so its initial EVERY_ERROR value is always
	            // overwritten by the call.
	            OWLSerializer.DecryptCurrentFolder(fileFullPath, out decrypt_status);
	            // Only EXCLUDE_VERSION blocks loading. Every other status, including other errors,
	            // makes the method return true.
	            if (decrypt_status == OWLSerializer.DECRYPT_STATUS.EXCLUDE_VERSION)
	            {
		            var msgboxTitle = ResourceForMessageBox.NotReadableChosaDataTiltle;
		            var msgboxMsg = ResourceForMessageBox.NotReadableChosaDataMeassage_Ver2;
		            MessageBox.Show(msgboxMsg, msgboxTitle,MessageBoxButtons.OK, MessageBoxIcon.Error);
		            return false;
	            }
            }

            return true;
        }

        /// <summary>
        /// Convert.ToSingle parses with the current culture and throws FormatException on
        /// non-numeric text. A null string converts to 0.
        /// </summary>
        private PointF ScaleSize(string width,string height,float scale)
        {
            var widthF = Convert.ToSingle(width);
            var heightF = Convert.ToSingle(height);
            return ScaleSize(widthF,heightF, scale);
        }

        /// <summary>
        /// 立木ID選択コンボボックス作成処理
        /// </summary>
        private void CreateRyubokuIDComboBox()
        {
            try
            {
                // The previous selection is kept only if it still fits the new tree list. For
                // example, index 4 with three trees falls back to 0.
                int preSelectedId = ryubokuIDComboBox.SelectedIndex;
                if (preSelectedId < 0 || preSelectedId >= view3D.TreeInfos.Count)
                {
                    preSelectedId = 0;
                }
                // Suppresses RyubokuIDComboBox_SelectedIndexChanged and
                // ShortTreeComboBox_SelectedIndexChanged while the data sources are rebound.
                // Otherwise each rebind would move the camera and sync the other combo.
                ComboSelectEventFlag = false;

                //立木ID用コンボボックスにセットするためのデータテーブルを作る
                var allComboBoxDataTable = new DataTable();
                // The column names from StringTable are reused below as DisplayMember and
                // ValueMember, so the same keys must be used in both places.
                allComboBoxDataTable.Columns.Add(StringTable.DecodeString357(), typeof(string));
                allComboBoxDataTable.Columns.Add(StringTable.DecodeString358(), typeof(TreeInfo));

                // 10m以下部分の区域線切り替え用コンボ
                var shortTreeComboDataTable = new DataTable();
                // The short-tree table has a third column holding the ToSortKey value, which is
                // used only for ordering.
                shortTreeComboDataTable.Columns.Add(StringTable.DecodeString367(), typeof(string));
                shortTreeComboDataTable.Columns.Add(StringTable.DecodeString358(), typeof(TreeInfo));
                shortTreeComboDataTable.Columns.Add(StringTable.DecodeString368(), typeof(string));

                for (int i = 0; i < view3D.TreeInfos.Count; i++)
                {
                    DataRow allComboDataRow = allComboBoxDataTable.NewRow();
                    // The integer Id is stored into a string column, so the combo displays it as
                    // text.
                    allComboDataRow[StringTable.DecodeString357()] = view3D.TreeInfos[i].Id; // ComboBoxに表示されている文字を保存
                    allComboDataRow[StringTable.DecodeString358()] = view3D.TreeInfos[i]; // Tagにはユーザに見えない立木情報を保存
                    allComboBoxDataTable.Rows.Add(allComboDataRow);

                    // Only trees whose Number differs from StringTable.DecodeString007() join the
                    // short combo. Its rows can therefore be fewer than, and in a different order
                    // from, the ID combo, which is why indexes are mapped with
                    // GetShortTreeComboIndex and GetRyubokuIDComboIndex.
                    if (view3D.TreeInfos[i].Number != StringTable.DecodeString007())
                    {
                        var shortTreeInfoID = ToSortKey(view3D.TreeInfos[i].Number);
                        DataRow shortTreeComboDataRow = shortTreeComboDataTable.NewRow();
                        shortTreeComboDataRow[StringTable.DecodeString367()] = view3D.TreeInfos[i].Number;
                        shortTreeComboDataRow[StringTable.DecodeString358()] = view3D.TreeInfos[i];
                        shortTreeComboDataRow[StringTable.DecodeString368()] = shortTreeInfoID;
                        shortTreeComboDataTable.Rows.Add(shortTreeComboDataRow);
                    }
                }
                allComboBoxDataTable.AcceptChanges();

                //ここでコンボボックスへ登録
                ryubokuIDComboBox.ComboBox.DataSource = allComboBoxDataTable;
                ryubokuIDComboBox.ComboBox.DisplayMember = StringTable.DecodeString357();
                ryubokuIDComboBox.ComboBox.ValueMember = StringTable.DecodeString358();

                var enableComboBoxFlag = ryubokuIDComboBox.Items.Count > 0;
                ryubokuIDComboBox.Enabled = enableComboBoxFlag;
                // The previous index is reapplied only when there are at least two rows. With a
                // single row the selection made by binding is left as it is.
                if (ryubokuIDComboBox.Items.Count > 1) {
                    //コンボボックスの選択インデックスを選択前の値で選択させる
                    FormFunction.SetComboBoxSelectedIndex(ryubokuIDComboBox.ComboBox, preSelectedId);
                }

                //10m以下部分区域線切り替え用コンボボックスにセットするためのデータテーブルを作る
                DataView commonView = new DataView(shortTreeComboDataTable);
                // Sorted by the ToSortKey key, not by the displayed Number.
                commonView.Sort = StringTable.DecodeString368();
                // ToTable copies the rows in the view's sorted order, so the combo row order
                // follows the sort key.
                shortTreeComboDataTable = commonView.ToTable();
                shortTreeComboDataTable.AcceptChanges();

                //ここで10m以下部分切り替え用コンボボックスへ登録
                shortTreeComboBox.ComboBox.DataSource = shortTreeComboDataTable;
                shortTreeComboBox.ComboBox.ValueMember = StringTable.DecodeString358();
                shortTreeComboBox.ComboBox.DisplayMember = StringTable.DecodeString367();

                int comboCount = shortTreeComboBox.ComboBox.Items.Count;
                bool comboEnabledFlag = comboCount > 0 ? true : false;
                shortTreeComboBox.Enabled = comboEnabledFlag;
                // With no short-tree rows the selection is cleared to -1. Otherwise it is mapped
                // from the currently selected tree.
                if (comboCount == 0)
                {
                    FormFunction.SetComboBoxSelectedIndex(shortTreeComboBox.ComboBox, -1);
                }
                else
                {
                    var preSelectedId2 = GetShortTreeComboIndex();

                    //選択中の立木に対応する値で選択状態にする
                    FormFunction.SetComboBoxSelectedIndex(shortTreeComboBox.ComboBox, preSelectedId2);
                }

                // The catch below also restores the flag, so a failed rebuild never leaves the
                // combo handlers switched off. The exception itself is discarded.
                ComboSelectEventFlag = true;
            }
            catch (Exception) { ComboSelectEventFlag = true; }
        }

        /// <summary>
        /// 断面線の作成
        /// </summary>
        private void CreateHosori(string fileFullPath)
        {
            // When ReadHosoris gives null, hosori stays null, and the display checkbox is disabled
            // further down.
            Hosoris hosoris = ReadHosoris(fileFullPath);
            Hosori hosori = null;

            if (hosoris != null)
            {
                //補正断面線の表示が有効だが、補正断面線を読み込んでいない場合は元断面線に戻す
                bool restoreOriginalFlag = view3D.HosoriType == View3D.eHosoriType.Hosei;
                bool existHoseiHosoriFlag = HosoriFunction.CheckExistHoseiHosori(hosoris);
                // Falling back writes Original into view3D.HosoriType itself, so the choice does not
                // survive into the next project.
                if (restoreOriginalFlag && !existHoseiHosoriFlag)
                {
                    view3D.HosoriType = View3D.eHosoriType.Original;
                }

                switch (view3D.HosoriType)
                {
                    case View3D.eHosoriType.Original:
                        hosori = GetOriginalHosori(hosoris);
                        break;
                    case View3D.eHosoriType.Hosei:
                        //常に1つ目を選択する仕様
                        var selectedIndex = 0;
                        // HoseiHosoris is indexed without a count check. The fallback above has
                        // already switched to Original when no corrected cross-section exists.
                        hosori = hosoris.HoseiHosoris[selectedIndex];
                        break;
                    default:
                        break;
                }
            }

            //断面線が存在しない場合は断面線表示ボタンを押せないようにする
            bool existHosoriFlag = !(hosori == null);
            // The checkbox for showing cross-section lines and circles is enabled only when a
            // cross-section was actually chosen.
            sideMenuContainer.FormViewSetting.SetEnabled_ShowHosoriLineAndCircleCheckBox(existHosoriFlag);

            //断面線のセット
            view3D.Hosori = hosori;
            // Clearing the cached alternate and the shown flag keeps SwitchHosori from displaying a
            // cross-section of the previous file.
            view3D.SwitchingHosori = null;
            view3D.IsShownSwitchingHosori = false;
            // SwitchHosori re-reads the cross-sections from this path when it needs the other
            // variant.
            view3D.HosoriFileFolderPath = fileFullPath;
            // UpdateHosoriVertex is called even when hosori is null, which is the case for a
            // folder without cross-sections.
            view3D.UpdateHosoriVertex(hosori);
        }

        /// <summary>
        /// 補正断面線と元断面線を切り替える
        /// </summary>
        private void SwitchHosori()
        {
            // The other variant is read from file only once per load. CreateHosori resets
            // SwitchingHosori to null, so the cache cannot outlive the file it came from.
            if (view3D.SwitchingHosori == null)
            {
                //読み込み中はカーソルを待機状態にする
                Cursor.Current = Cursors.WaitCursor;

                //表示切替用変数がnullの場合は切替を行うため、切替用変数に元のデータをセットしておく。
                string inTimeHosoriFileFolderPath = view3D.HosoriFileFolderPath;
                // The same file is read again, so SwitchHosori costs a file read the first time
                // after each load.
                Hosoris inTimeHosoris = ReadHosoris(inTimeHosoriFileFolderPath);
                Hosori inTimeHosori = null;

                // The variant loaded is the opposite of the current type: while Original is shown,
                // the first corrected cross-section is loaded, and while Hosei is shown, the
                // original one is loaded.
                View3D.eHosoriType switchingTargetHosoriTypeEnum = view3D.HosoriType;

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
                        inTimeHosori = GetOriginalHosori(inTimeHosoris);
                        break;
                    default:
                        break;
                }
                // When the other variant does not exist, HosoriType and IsShownSwitchingHosori
                // stay unchanged. The cache stays null, so the next call tries to read again.
                if (inTimeHosori == null)
                {
                    //切替先の断面線が存在しない場合は切替を行わない
                    Cursor.Current = Cursors.Default;
                    return;
                }

                view3D.SwitchingHosori = inTimeHosori;
            }

            // HosoriType always flips between the two values, whichever cross-section is drawn.
            switch (view3D.HosoriType)
            {
                case View3D.eHosoriType.Original:
                    view3D.HosoriType = View3D.eHosoriType.Hosei;
                    break;
                case View3D.eHosoriType.Hosei:
                    view3D.HosoriType = View3D.eHosoriType.Original;
                    break;
            }
            // IsShownSwitchingHosori records which of the two cross-sections is on screen. The
            // vertices are rebuilt from the one that is not currently shown.
            if (view3D.IsShownSwitchingHosori)
            {
                view3D.UpdateHosoriVertex(view3D.Hosori);
            }
            else
            {
                // Example after opening as Original: the first call loads Hosei into
                // SwitchingHosori, sets the type to Hosei and shows it. The next call sets
                // Original and shows view3D.Hosori again. view3D.Hosori itself never changes here.
                view3D.UpdateHosoriVertex(view3D.SwitchingHosori);
            }
            //フラグ切替(もう片方の断面線を表示させる)
            view3D.IsShownSwitchingHosori = !view3D.IsShownSwitchingHosori;

            //レンダリングを実行
            if (!view3D.Running)
            {
                view3D.Render();
            }

            //カーソルを元に戻す
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// プロジェクトを開いた場合のイベント
        /// </summary>
        /// <param name="chousaDataFullPath"></param>
        private void LoadChosaData(string chousaDataFullPath)
        {
	        // 計測データ内のデータをロード
	        var roleManager = RoleManager.GetInstance();
	        var treeOperationFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION);
	        var thetaImageViewingFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_THETA_IMAGE_RENDOU_DISPLAY);

	        // This gives the temporary tree-info file when one exists, otherwise the regular
	        // tree-info path.
	        string currentFolderPath = GetRyubokuInfoPath(chousaDataFullPath);
            // Clearing these first prevents data from the previously opened project from surviving
            // a partial load. MergeRouteList becomes null here, so the check further down builds a
            // route list unless something in between sets one.
            view3D.TreeInfos = null;
            view3D.AreaLinePoints = null;
            view3D.ScanPositions = null;
            view3D.MergeRouteList = null;
            view3D.KuiInfos = null;

            // 立木ID選択コンボボックス
            if (LoadTreeInfos(currentFolderPath))
            {
	            ryubokuIDComboBox.Enabled = true;
	            shortTreeComboBox.Enabled = true;
                ryubokuSelectComboBox.Enabled = true;
                CreateRyubokuIDComboBox();
                // THETA image parameters are read only with the role enabled and a viewer present.
                // Otherwise ThetaImageReadParameter keeps its previous value.
                if (thetaImageViewingFlag && thetaViewer != null)
                {
	                ImageReadParameter imageReadParameter;
	                thetaViewer.BeginReadParam(chousaDataFullPath, out imageReadParameter);
	                ThetaImageReadParameter = imageReadParameter;
                }
            }
            else
            {
                LoadTreeInfos("");
                // On failure the combos are unbound, emptied and disabled, and the THETA
                // parameters are dropped before the error message is shown.
                ryubokuIDComboBox.ComboBox.DataSource = null;
                shortTreeComboBox.ComboBox.DataSource = null;
                ryubokuSelectComboBox.ComboBox.Items.Clear();
                ryubokuIDComboBox.Enabled = false;
                shortTreeComboBox.Enabled = false;
                ryubokuSelectComboBox.Enabled = false;

                ShowFileReadErrorMessage(eReadFileType.RYUBOKU_INFO);

                ThetaImageReadParameter = null;
            }

            view3D.InitializeTreeOperationVariables();

            // Read after CreateRyubokuIDComboBox so it reflects the restored combo selection.
            view3D.SelectedTreeID = ryubokuIDComboBox.SelectedIndex;
            // The tree-operation form is cleared on every load. ChangeSelectedTree runs only when
            // the ID combo has a selection, since SelectedIndex is -1 when it is empty.
            if (treeOperationFlag) {
                FormTreeOperation formTreeOperation = (FormTreeOperation)sideMenuContainer.FormTreeOperation;
                formTreeOperation.ClearControls();
                if (view3D.SelectedTreeID >= 0) {
                    //立木操作フォーム内のコントロールのコンボボックスの選択肢の選択値を変更する
                    formTreeOperation.ChangeSelectedTree();
                }
            }

            //断面線作成
            CreateHosori(chousaDataFullPath);

            //スキャン位置の読み込み
            bool scanPosesExist = false;
            // Only the first file matching MES_POS_FILENAME is read. A null result from
            // ReadScanPositions leaves ScanPositions null.
            string[] mesPosFile = Directory.GetFiles(chousaDataFullPath, MES_POS_FILENAME);
            if (mesPosFile.Length > 0)
            {
                List<ScanPosition> scanPoses = ReadScanPositions(mesPosFile[0]);
                if (scanPoses != null)
                {
                    view3D.ScanPositions = scanPoses;
                }
            }
            // Example: three scan positions give one route [0, 1, 2]. No scan positions give an
            // empty list, never null.
            if (view3D.MergeRouteList == null)
            {
                //全スキャン位置を1つのルートとする
                List<MergeRoute> mergeRoutes = new List<MergeRoute>();
                if (view3D.ScanPositions != null && view3D.ScanPositions.Count > 0)
                {
                    mergeRoutes.Add(new MergeRoute());
                    for (int i = 0, count_i = view3D.ScanPositions.Count; i < count_i; i++)
                    {
                        mergeRoutes[0].ScanPointIndexList.Add(i);
                    }
                }
                view3D.MergeRouteList = mergeRoutes;
            }
            // Each scan position with a negative MergeRouteIndex gets its route index and its
            // place in that route, so the first route that lists it wins. Example: route 0 = [2,
            // 0] gives position 2 the pair (0, 0) and position 0 the pair (0, 1). Out-of-range
            // indexes are skipped.
            for (int routeIndex = 0, routeCount = view3D.MergeRouteList.Count; routeIndex < routeCount; routeIndex++)
            {
                var scanPointIndexList = view3D.MergeRouteList[routeIndex].ScanPointIndexList;
                for (int pointIndex = 0, pointCount = scanPointIndexList.Count; pointIndex < pointCount; pointIndex++)
                {
                    if (view3D.ScanPositions == null)
                        continue;
                    int scanPostitionI = scanPointIndexList[pointIndex];
                    if (scanPostitionI < 0 || scanPostitionI >= view3D.ScanPositions.Count)
                        continue;
                    ScanPosition scanPosition = view3D.ScanPositions[scanPostitionI];
                    if (scanPosition.MergeRouteIndex < 0)
                    {
                        scanPosition.MergeRouteIndex = routeIndex;
                        scanPosition.RouteScanPointIndex = pointIndex;
                    }
                }
            }
            
            if (view3D.ScanPositions != null)
            {
                //スキャン位置用コンボボックスにセットするためのデータテーブルを作る
                var scanPosComboBoxTable = new DataTable();
                // Four columns: the Id shown as text, the ScanPosition object, the number from
                // GetScanPositionNo, and its ToSortKey value used for ordering.
                scanPosComboBoxTable.Columns.Add(StringTable.DecodeString357(), typeof(string));
                scanPosComboBoxTable.Columns.Add(StringTable.DecodeString358(), typeof(ScanPosition));
                scanPosComboBoxTable.Columns.Add(StringTable.DecodeString365(), typeof(string));
                scanPosComboBoxTable.Columns.Add(StringTable.DecodeString366(), typeof(string));

                for (int i = 0; i < view3D.ScanPositions.Count; i++)
                {
                    DataRow scanPosDataRow = scanPosComboBoxTable.NewRow();
                    scanPosDataRow[StringTable.DecodeString357()] = view3D.ScanPositions[i].Id; // ComboBoxに表示されている文字を保存
                    scanPosDataRow[StringTable.DecodeString358()] = view3D.ScanPositions[i]; // Tagにはユーザに見えない情報を保存
                    string scanPositionNo = GetScanPositionNo(i); // スキャン位置番号
                    scanPosDataRow[StringTable.DecodeString365()] = scanPositionNo;
                    scanPosDataRow[StringTable.DecodeString366()] = ToSortKey(scanPositionNo); // ソート用の値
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
                scanPosComboBox.ComboBox.DataSource = scanPosComboBoxTable;
                scanPosComboBox.ComboBox.DisplayMember = StringTable.DecodeString365();
                scanPosComboBox.ComboBox.ValueMember = StringTable.DecodeString358();

                var selectedScanPosId = 0;
                if (0 <= view3D.SelectedScanPositionIndex && view3D.SelectedScanPositionIndex < view3D.ScanPositions.Count) {
                    selectedScanPosId = view3D.SelectedScanPositionIndex;
                }
                // The table was re-sorted, so a scan-position index is not a combo row. GetScanPosComboIndex maps
                // it. An out-of-range selection falls back to scan position 0.
                var selectedComboIndex = GetScanPosComboIndex(selectedScanPosId);
                FormFunction.SetComboBoxSelectedIndex(scanPosComboBox.ComboBox, selectedComboIndex);
                ComboSelectEventFlag = true;
                scanPosesExist = true;
            }
            if (view3D.ScanPositions == null)
            {
                // With no scan positions, a current position that refers to a scan position or its
                // connect line is reset. Tree and Unknown are kept.
                switch (view3D.CurrentPositionType)
                {
                    case View3D.eCurrentPositionType.ScanPostion:
                    case View3D.eCurrentPositionType.ScanPostionConnectLine:
                    view3D.InitializeCurrentPosType();
                        break;
                    case View3D.eCurrentPositionType.Unknown:
                    case View3D.eCurrentPositionType.Tree:
                    default:
                        break;
                }
            }

            sideMenuContainer.FormViewSetting.SetPlayImage_WalkThroughPlayAndStopButton();
            // The combo is enabled first and disabled again just below when no scan positions were
            // bound.
            scanPosComboBox.Enabled = true;

            if (!scanPosesExist) {
                scanPosComboBox.ComboBox.DataSource = null;
                scanPosComboBox.Enabled = false;
            }

            //スキャン位置カメラに関するボタンを押せるかどうか
            bool enableScanPosFunctionFlag = scanPosesExist;
            // The scan-position camera controls in the side menu follow the same existence check
            // as the combo.
            sideMenuContainer.FormViewSetting.SetEnabled_ScanPosControls(enableScanPosFunctionFlag);

            //地面VTKの読み込み
            string targetFolderGroundVtkPath = Path.Combine(chousaDataFullPath, StringTable.DecodeString103(), groundVtkFileName);
            bool readSuccess = false;
            // Reopening a folder with the same ground path reuses the cached GroundVtkData without
            // re-reading the file. Success then only means the data is not null, and the survey
            // area is recomputed.
            if (targetFolderGroundVtkPath == loadedGroundVtkPath)
            {
                readSuccess = view3D.GroundVtkData != null;
                view3D.UpdateChosaArea();
            }
            else if (File.Exists(targetFolderGroundVtkPath))
            {
                GroundVtk tmpGroundVtkData = new GroundVtk(targetFolderGroundVtkPath);
                // Data and cached path are replaced only when the new file reads correctly.
                if (tmpGroundVtkData.CheckReadGroundVtkData())
                {
                    view3D.GroundVtkData = tmpGroundVtkData;
                    loadedGroundVtkPath = targetFolderGroundVtkPath;
                    readSuccess = true;
                }
            }

            // A missing file or failed check clears both the data and the cached path. A
            // previously loaded ground is not kept, and an error is shown.
            if (!readSuccess)
            {
                view3D.GroundVtkData = null;
                loadedGroundVtkPath = "";
                ShowFileReadErrorMessage(eReadFileType.GROUND_VTK);
            }
        }

        /// <summary>
        /// 引数に与えた計測データのフルパスから立木情報のパスを返す
        /// </summary>
        /// <param name="chousaDataFullPath"></param>
        /// <returns></returns>
        private string GetRyubokuInfoPath(string chousaDataFullPath)
        {
            //立木情報一時ファイルが存在するか
            string tempFilePath = Path.Combine(chousaDataFullPath, StringTable.DecodeString103(), RYUBOKU_INFO_TEMP_FILENAME);
            // The temporary tree-info file takes priority over the regular one when it exists.
            if (File.Exists(tempFilePath))
            {
                return tempFilePath;
            }
            
            // The folder's own name is repeated as a subfolder. A path ending in a separator gives
            // an empty name from Path.GetFileName.
            string folderName = Path.GetFileName(chousaDataFullPath);

            string ryubokuInfoPath = Path.Combine(chousaDataFullPath, StringTable.DecodeString103(), folderName, StringTable.DecodeString364());

            return ryubokuInfoPath;
        }

        /// <summary>
        /// スキャン位置名からスキャン位置番号を取得
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private string GetScanPositionNo(int index)
        {
            // index must be valid for ScanPositions, and PosName must not be null.
            string tmp = view3D.ScanPositions[index].PosName;
            // Drops the first and last character. Example: "A12B" gives "12". A 2-character name
            // gives "", and a shorter one is shown as it is.
            return tmp.Length < 2 ? tmp : tmp.Substring(1, tmp.Length - 2);
        }

        /// <summary>
        /// 立木情報を取得
        /// </summary>
        /// <param name="filePath">立木情報ファイルのパス</param>
        /// <returns></returns>
        private List<TreeInfo> ReadTreeInfos(string filePath)
        {
            var treeInfos = new List<TreeInfo>();
            // The whole file is read at once, and File.ReadAllLines throws if it is missing.
            var lines = File.ReadAllLines(filePath);
            foreach (var value in lines)
            {
                string[] vals = value.Trim().Split(new char[] { ',' });
                // Lines whose first field is not an integer, such as a header, are skipped.
                if (int.TryParse(vals[0].Trim(), out int id))
                {
                    // Fields used: 0 id, 1 X, 2 Y, 7 Z, 4 height, 3 diameter, 8 marker count. A
                    // line with an integer id needs at least nine fields for this indexing.
                    bool succeeded = true;
                    // With &= every field is parsed even after one fails. Any single failure drops
                    // the whole line, and parsing uses the current culture.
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
                        // A missing or non-numeric status field gives 0.
                        treeInfo.StatusFlag = vals.Length > 10 && int.TryParse(vals[10].Trim(), out int statusFlag) ? statusFlag : 0;
                        // The display name uses Id + 1, so id 0 is shown as number 1.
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
            string message, title;
            // Any type other than RYUBOKU_INFO shows the ground VTK message.
            switch (readFileType)
            {
                case eReadFileType.RYUBOKU_INFO:
                    message = ResourceForMessageBox.ReadErrorMessage_RyubokuInfo;
                    title = ResourceForMessageBox.ReadErrorTitle_RyubokuInfo;
                    break;
                default:
                    message = ResourceForMessageBox.ReadErrorMessage_GroundVTK;
                    title = ResourceForMessageBox.ReadErrorTitle_GroundVTK;
                    break;
            }
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 追加用仮立木を立木ID選択コンボボックスに追加
        /// </summary>
        /// <param name="addTempTreeInfo">追加用仮立木情報</param>
        public void AddTempTreeToRyubokuIDComboBox(TreeInfo addTempTreeInfo)
        {
            // The view already holds it, so the combos are built again.
            CreateRyubokuIDComboBox();
        }

        /// <summary>
        /// 追加用仮立木を立木ID選択コンボボックスから削除
        /// </summary>
        /// <param name="deleteTreeIndex">仮立木のIndex</param>
        public void DeleteTempTreeToRyubokuIDComboBox(int deleteTreeIndex)
        {
            // deleteTreeIndex is not used. The rebuild keeps the previous selection index if it is
            // still in range, otherwise it selects 0.
            CreateRyubokuIDComboBox();
        }

        /// <summary>
        /// 立木IDコンボボックスの値が変更された時
        /// </summary>
        private void RyubokuIDComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This return exits before the render thread is started at the end, so rebinding
                // never triggers rendering.
                if (ComboSelectEventFlag == false)
                {
                    return;
                }

                view3D.SelectedTreeID = ryubokuIDComboBox.SelectedIndex;
                // -1 means the combo was cleared, and the camera is not moved.
                if (view3D.SelectedTreeID == -1)
                {
                    return;
                }
                // MOVE_TREE asks the view to move the camera to the selected tree.
                view3D.KeyPressed = View3D.eKeyOpe.MOVE_TREE;

                // The short combo is synced with events off so ShortTreeComboBox_SelectedIndexChanged
                // does not feed the change back into ryubokuIDComboBox.
                ComboSelectEventFlag = false;
                var selectedComboId = GetShortTreeComboIndex();
                FormFunction.SetComboBoxSelectedIndex(shortTreeComboBox.ComboBox, selectedComboId);
                //存在しない場合、-1となる

                ComboSelectEventFlag = true;

                var roleManager = RoleManager.GetInstance();
                var treeOperationFlag = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION);

                if (treeOperationFlag) {
                    FormTreeOperation formTreeOperation = (FormTreeOperation)sideMenuContainer.FormTreeOperation;
                    formTreeOperation.ChangeSelectedTree();
                }
            } catch (Exception exception) {
                // The exception message goes to the log through Invoke, and the render thread
                // below is still started.
                Invoke(new InvokeLogMessageDelegate(SetLogMessage), new object[] { exception.Message });
            }

            if (!view3D.Running)
            {
                view3D.threadStart();
            }
        }

        /// <summary>
        /// 10m以下のID選択コンボボックスの値が変更された
        /// </summary>
        private void ShortTreeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ComboSelectEventFlag == false)
                {
                    return;
                }
                
                // The flag stays on here, so changing ryubokuIDComboBox runs
                // RyubokuIDComboBox_SelectedIndexChanged. That moves the camera and syncs this combo
                // back with events off.
                var preSelectedIndex = GetRyubokuIDComboIndex();
                // A short-combo choice is mapped to its row in the ID combo, since the two combos
                // have different row orders.
                FormFunction.SetComboBoxSelectedIndex(ryubokuIDComboBox.ComboBox, preSelectedIndex);
            }
            catch (Exception exception) {
                Invoke(new InvokeLogMessageDelegate(SetLogMessage), new object[] { exception.Message });
            }

            if (!view3D.Running)
            {
                view3D.threadStart();
            }
        }

        /// <summary>
        /// 立木IDComboBoxの選択インデックスを変える
        /// </summary>
        /// <param name="newTreeIDSelectedIndex">新しい選択インデックス</param>
        /// <param name="comboBoxSelectEventFlag">イベントのフラグ</param>
		public void ChangeComboBoxIndex_RyubokuID(int newTreeIDSelectedIndex, bool comboBoxSelectEventFlag)
        {
            // Passing false moves the selection without moving the camera or syncing the short
            // combo. The flag is set to true afterward even if it was false before the call.
            ComboSelectEventFlag = comboBoxSelectEventFlag;
            FormFunction.SetComboBoxSelectedIndex(ryubokuIDComboBox.ComboBox, newTreeIDSelectedIndex);
            ComboSelectEventFlag = true;
        }
    }
}
