/*
 * Static helpers that act on a View3D passed in as an object and change its private state
 * directly: tree editing, walk-through control, per-frame navigation and rebuilding of GPU line
 * buffers. UpdateNavigation is the per-frame step. It turns the current key into a status, then
 * advances the status by one step (tour, go-to-position walk, free move or jump) and signals a
 * redraw. Tree and scan-position coordinates are stored with Z as height. They are mapped into
 * view axes as (X, Z, -Y), and camera targets use the negation of that point. The rebuild methods
 * release the old buffers before they create new ones, so their handle fields always hold the
 * newest buffers.
 */
using System;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Security.Permissions;
using System.Security.Cryptography;
using Owl.Walker.Data;
using OWLSerialization;
using Owl.TheTHETA;
using Owl.Walker.SideMenu;
using OpenTK.Input;
using OpenTK.Platform;

namespace Owl.Walker
{
    public partial class View3D : UserControl
    {
        internal partial class ViewOperations
        {
            /// <summary>
            /// Removes the tree at list index treeId and keeps the later trees' Id values and the
            /// current selection consistent with the shorter list.
            /// </summary>
            internal static void RemoveTreeAt(object a, int treeId)
            {
                View3D view = (View3D)a;
                int count = view.m_TreeInfos.Count;
                // Each tree after the removed one has its Id lowered by one before the removal.
                // For example, removing index 2 from five trees turns Ids 3 and 4 into 2 and 3.
                for (int i = treeId + 1; i < count; i++)
                {
                    view.m_TreeInfos[i].Id--;
                }
                // A selection after the removed tree moves down by one so it still points at the
                // same tree; the removed tree's selection is cleared; a selection before it is left alone.
                if (view.SelectedTreeID >= treeId)
                {
                    if (view.SelectedTreeID == treeId) view.ClearTreeSelection();
                    else view.SelectedTreeID = view.SelectedTreeID - 1;
                }
                // The render object is removed before the list entry, while treeId still indexes
                // the tree being deleted.
                view.RemoveTreeObject(treeId);
                view.m_TreeInfos.RemoveAt(treeId);
                // m_EditTreeCount goes down by one for every removal, whichever edit mode added
                // the tree.
                view.m_EditTreeCount--;
            }

            /// <summary>
            /// Sets a tree's Height from the point cloud's top surface around its trunk. Returns
            /// false without changes when the top mesh cannot be used.
            /// </summary>
            internal static bool UpdateTreeHeight(object a, int treeId)
            {
                View3D view = (View3D)a;
                PointCloudTopMesh topMesh = PointCloudTopMesh.GetInstance();
                if (!topMesh.IsUseable) return false;

                var tree = view.TreeInfos[treeId];
                // The stored X, Y and Z are mapped into view axes so that Z becomes the vertical
                // component.
                var treePos = new Vector3(tree.X, tree.Z, -tree.Y);
                var treeRadius = tree.Diameter / 2f;
                // The search circle is the trunk radius scaled by TreeHeightCalcRateR. For
                // example, a diameter of 0.4 and a rate of 3 give a radius of 0.6.
                var search_r = TreeHeightCalcRateR * treeRadius;
                var groundY = topMesh.GetTopHeightInCircle(treePos, search_r, view);
                if (groundY < 0f) groundY = 0f;//木の位置に点群が存在しない場合は地面の高さを0mにする

                // The highest point found becomes the tree's Height. The tree's drawing and its
                // parameter window are then refreshed so both show the new value.
                tree.Height = groundY;
                view.UpdateTreeOneTree(treeId);
                view.UpdateTreeWindowParameter(treeId, FormTreeOperation.eTreeChangeableParameter.TreeHeight);
                return true;
            }

            /// <summary>
            /// Cancels the active tree edit mode once the key that holds it is no longer pressed.
            /// In None mode nothing happens.
            /// </summary>
            internal static void ProcessEditModeKeys(object a)
            {
                View3D view = (View3D)a;
                switch (view.m_TreeEditMode)
                {
                    case TreeEditMode.Add:
                        if (!view.PressTreeAddKey) view.CancelTreeAdd();
                        break;
                    case TreeEditMode.Move:
                        if (!view.PressTreeMoveKey) view.CancelTreeMove();
                        break;
                    case TreeEditMode.Edit:
                        if (!view.m_PressTreeEditKey) view.CancelTreeEdit();
                        break;
                }
            }

            /// <summary>
            /// Clears the edit counter and mode and sets the edit target to -1, which stands for no
            /// tree.
            /// </summary>
            internal static void ResetEditState(object a)
            {
                View3D view = (View3D)a;
                view.m_EditTreeCount = 0;
                view.m_TreeEditMode = TreeEditMode.None;
                view.m_EditTargetTreeId = -1;
            }

            /// <summary>
            /// Runs one navigation frame. The first switch turns the pressed key into camera
            /// changes or a new m_Status. The second switch advances m_Status by one step. Keys for
            /// one-off actions are reset to NONE so they act once per press. Move keys stay set so
            /// that movement repeats every frame.
            /// </summary>
            internal static void UpdateNavigation(object a)
            {
                View3D view = (View3D)a;
                // Nothing is updated or redrawn once the main form is closing.
                if (view.MainformClose) return;

                bool cameraChanged = false;
                switch (view.KeyPressed)
                {
                    case eKeyOpe.NONE:
                        // Releasing all keys ends a free move. Other statuses such as tours keep
                        // running.
                        if (view.m_Status == eStatus.MOVE_START) view.m_Status = eStatus.STOP;
                        break;
                    case eKeyOpe.CAMERA_UP:
                        // Vertical tilt is ignored while CameraVerticalAngleLockFlag is set.
                        // Horizontal turns are not affected by the lock.
                        if (!view.CameraVerticalAngleLockFlag)
                        {
                            // 0.017453292 equals π/180, so each frame with the key held adds that
                            // step to the vertical angle.
                            view.m_Camera.AddRotV(0.017453292f);
                            cameraChanged = true;
                        }
                        break;
                    case eKeyOpe.CAMERA_DOWN:
                        if (!view.CameraVerticalAngleLockFlag)
                        {
                            view.m_Camera.AddRotV(-0.017453292f);
                            cameraChanged = true;
                        }
                        break;
                    case eKeyOpe.CAMERA_LEFT:
                        view.m_Camera.AddRotH(0.017453292f);
                        // After a horizontal turn the view direction is recomputed from the
                        // camera's new horizontal angle, so later moves follow the new heading.
                        view.m_ViewDirection = view.RotateByAngleH(ToLeftTurnVector(Vector3.UnitZ), view.m_Camera.RotH);
                        cameraChanged = true;
                        break;
                    case eKeyOpe.CAMERA_RIGHT:
                        view.m_Camera.AddRotH(-0.017453292f);
                        view.m_ViewDirection = view.RotateByAngleH(ToRightTurnVector(Vector3.UnitZ), view.m_Camera.RotH);
                        cameraChanged = true;
                        break;
                    case eKeyOpe.CAMERA_ORIGINAL:
                        view.ResetCameraAngle();
                        cameraChanged = true;
                        break;
                    case eKeyOpe.WALK_FORWARD:
                    case eKeyOpe.WALK_BACKWARD:
                    case eKeyOpe.TURN_LEFT:
                    case eKeyOpe.TURN_RIGHT:
                        // These keys are left unhandled here and change no state in this method.
                        break;
                    case eKeyOpe.RUN:
                        // A tour starts only from STOP, so pressing RUN during a move or jump does
                        // nothing.
                        if (view.m_Status == eStatus.STOP) view.m_Status = eStatus.TOUR_START;
                        view.KeyPressed = eKeyOpe.NONE;
                        break;
                    case eKeyOpe.PAUSE:
                        view.PauseWalkThrough();
                        view.KeyPressed = eKeyOpe.NONE;
                        break;
                    case eKeyOpe.STOP:
                        // Both the tour status and the frame status go to STOP, and the paused
                        // flag is cleared, so the next RUN starts fresh rather than resuming.
                        view.m_TourStatus = eStatus.STOP;
                        view.m_Status = eStatus.STOP;
                        view.KeyPressed = eKeyOpe.NONE;
                        view.m_WalkThroughPaused = false;
                        view.OnWalkThroughStop();
                        if (view.m_CurrentPositionType == eCurrentPositionType.ScanPostionConnectLine)
                        {
                            view.m_CurrentPositionType = eCurrentPositionType.Other;
                        }
                        break;
                    case eKeyOpe.POSITION_ORIGINAL:
                        // POSITION_ORIGINAL does nothing while a walk-through runs, but the key is
                        // still consumed below.
                        if (!view.WalkThroughIsRun())
                        {
                            view.m_RotateMatrix = Matrix4.Identity;
                            view.m_TurnMatrix = Matrix4.Identity;
                            // Rotation, turn and zoom are reset here. m_TranslateMatrix is rebuilt
                            // from the target by the JUMP_TO_POS step later in this frame.
                            view.SetZoomRate(1f);
                            Vector3 origin = Vector3.Zero;
                            // When scan-position offsets exist and are enabled, the origin is
                            // shifted by the offset for scan position 0.
                            if (view.m_ScanPositionOffsets != null && view.m_IsScanPositionOffsetEnabled.Invoke())
                            {
                                Vector3 offset = view.GetScanPositionOffset(0);
                                origin = ApplyOriginOffset(origin, offset);
                            }
                            view.m_TargetPosition = ToOriginTarget(origin);
                            view.m_JumpToPosType = eJumpToPosType.Origin;
                            view.m_Status = eStatus.JUMP_TO_POS;
                            view.ChangeSelectedScanPosToFirst();
                            // The scan-position combo box and the THETA image are updated through
                            // invoke helpers, because this method may run off the UI thread.
                            InvokeWithArgs(view, new ReflectSelectedScanPosIndexToComboBoxDelegate(view.m_ReflectSelectedScanPosIndexToComboBox.Invoke), new object[] { false });
                            if (view.m_GoPosWalkType == eGoPosWalkType.ScanPostion)
                            {
                                InvokeImageUpdate(view, new UpdateTHETAImageDelegate(view.m_UpdateTHETAImage.Invoke));
                            }
                        }
                        view.KeyPressed = eKeyOpe.NONE;
                        break;
                    case eKeyOpe.POSITION_TREE:
                        if (!view.WalkThroughIsRun())
                        {
                            view.m_RotateMatrix = Matrix4.Identity;
                            view.m_TranslateMatrix = Matrix4.Identity;
                            view.m_TurnMatrix = Matrix4.Identity;
                            // Position and all matrices are reset even when no tree is selected.
                            // In that case the view is left at the origin with its status
                            // unchanged.
                            view.m_Position = Vector3.Zero;
                            view.m_TargetTreeId = view.SelectedTreeID;
                            if (view.m_TargetTreeId >= 0)
                            {
                                TreeInfo tree = view.m_TreeInfos[view.m_TargetTreeId];
                                // The target is the negated eye point 1.2 above the tree's base,
                                // in view axes. For a tree at X=5, Y=2, Z=10 this gives (-5,
                                // -11.2, 2).
                                view.m_TargetPosition = new Vector3(-tree.X, -(tree.Z + 1.2f), tree.Y);
                                view.m_JumpToPosType = eJumpToPosType.Tree;
                                view.m_Status = eStatus.JUMP_TO_POS;
                            }
                        }
                        view.KeyPressed = eKeyOpe.NONE;
                        break;
                    case eKeyOpe.POSITION_SAVE:
                        if (!view.WalkThroughIsRun())
                        {
                            // Only one position is kept, and each save overwrites the previous
                            // one.
                            view.m_SavedPosition = view.m_Position;
                        }
                        view.KeyPressed = eKeyOpe.NONE;
                        break;
                    case eKeyOpe.POSITION_LOAD:
                        if (!view.WalkThroughIsRun())
                        {
                            view.m_TargetPosition = view.m_SavedPosition;
                            view.m_JumpToPosType = eJumpToPosType.LoadPostion;
                            view.m_Status = eStatus.JUMP_TO_POS;
                        }
                        else
                        {
                            // Loading during a running walk-through does not jump. It sets the
                            // status to STOP instead.
                            view.m_Status = eStatus.STOP;
                        }
                        view.KeyPressed = eKeyOpe.NONE;
                        break;
                    case eKeyOpe.MOVE_RIGHT:
                    case eKeyOpe.MOVE_LEFT:
                    case eKeyOpe.MOVE_UP:
                    case eKeyOpe.MOVE_DOWN:
                    case eKeyOpe.MOVE_FORWARD:
                    case eKeyOpe.MOVE_BACKWARD:
                    case eKeyOpe.MOVE_FORWARD_ALONG_GROUND:
                        // A move starts only from STOP. During a tour, walk or jump, the key is
                        // passed to OnMoveKeyDuringAction instead.
                        if (view.m_Status == eStatus.STOP)
                        {
                            // Only MOVE_FORWARD_ALONG_GROUND follows the terrain. The other move
                            // keys clear m_MoveAlongGround.
                            view.m_MoveAlongGround = view.KeyPressed == eKeyOpe.MOVE_FORWARD_ALONG_GROUND;
                            if (view.m_MoveAlongGround)
                            {
                                Vector3 worldPos = ToWorldPosition(view.m_Position);
                                float groundHeight;
                                if (view.TryGetGroundHeight(worldPos, out groundHeight))
                                {
                                    // The eye's height above the ground is recorded once, when the
                                    // move starts, so it can be kept constant while walking. If
                                    // the ground cannot be sampled it is set to null and filled in
                                    // later.
                                    view.m_HeightAboveGround = worldPos.Y - groundHeight;
                                }
                                else
                                {
                                    view.m_HeightAboveGround = null;
                                }
                            }
                            view.m_Status = eStatus.MOVE_START;
                        }
                        else
                        {
                            InvokePendingAction(view, new PendingAction(view.OnMoveKeyDuringAction));
                        }
                        break;
                    case eKeyOpe.MOVE_GROUNDPOINT:
                        // A walk to the ground point needs a stopped view, a ground mesh that is
                        // shown, and a ground point far enough from the current position. This key
                        // is not reset here.
                        if (view.m_Status == eStatus.STOP && view.m_GroundMesh != null && view.ShowGround
                            && IsGroundPointAway(view.m_GroundPoint, ToGroundCompareVector(view.m_Position)))
                        {
                            view.m_TargetPosition = ToGroundPointTarget(view.m_GroundPoint);
                            view.m_GoPosWalkType = eGoPosWalkType.GroundPoint;
                            view.m_Status = eStatus.GOPOS_WALK;
                        }
                        break;
                    case eKeyOpe.MOVE_SCANPOS:
                        // SelectedScanPositionIndex must be a valid index into ScanPositions when
                        // this key arrives.
                        if (view.m_ScanPositions != null && !view.WalkThroughIsRun())
                        {
                            ScanPosition scanPos = view.ScanPositions[view.SelectedScanPositionIndex];
                            Vector3 scanPosVec = new Vector3(scanPos.X, scanPos.Z, -scanPos.Y);
                            if (view.m_ScanPositionOffsets != null && view.m_IsScanPositionOffsetEnabled.Invoke())
                            {
                                // The offset is looked up by the scan position's Id, not by its
                                // list index.
                                Vector3 offset = view.GetScanPositionOffset(scanPos.Id);
                                scanPosVec = ApplyScanPositionOffset(scanPosVec, offset);
                            }
                            view.m_TargetPosition = ToScanPositionTarget(scanPosVec);
                            view.m_GoPosWalkType = eGoPosWalkType.ScanPostion;
                            view.m_Status = eStatus.GOPOS_WALK;
                        }
                        view.KeyPressed = eKeyOpe.NONE;
                        break;
                    case eKeyOpe.MOVE_TREE:
                        // Same target as POSITION_TREE, but the view walks there through
                        // GOPOS_WALK instead of jumping, and its matrices are left as they are.
                        if (!view.WalkThroughIsRun())
                        {
                            view.m_TargetTreeId = view.SelectedTreeID;
                            if (view.m_TargetTreeId >= 0)
                            {
                                TreeInfo tree = view.m_TreeInfos[view.m_TargetTreeId];
                                view.m_TargetPosition = new Vector3(-tree.X, -(tree.Z + 1.2f), tree.Y);
                                view.m_GoPosWalkType = eGoPosWalkType.Tree;
                                view.m_Status = eStatus.GOPOS_WALK;
                            }
                        }
                        view.KeyPressed = eKeyOpe.NONE;
                        break;
                }

                // These three updates run every frame, whatever key or status is active.
                view.leavePausedWalkThroughPoint();
                view.UpdateRotation();
                view.UpdateViewOffset();

                switch (view.m_Status)
                {
                    case eStatus.TOUR_START:
                        view.TourStart();
                        break;
                    case eStatus.TOUR_TURN:
                        view.TourTurn();
                        // Only turning tour steps mark the camera as changed, which causes the
                        // camera display to be refreshed.
                        cameraChanged = true;
                        break;
                    case eStatus.TOUR_WALK:
                        view.TourWalk();
                        break;
                    case eStatus.TOUR_WALK_AND_TURN:
                        view.TourWalkAndTurn();
                        cameraChanged = true;
                        break;
                    case eStatus.TOUR_RETURN:
                        view.TourReturn();
                        break;
                    case eStatus.GOPOS_WALK:
                        view.GoPosWalk();
                        break;
                    case eStatus.MOVE_START:
                        // The step is 0.06 for cursor-key moves and 0.03 otherwise. Zoom rates
                        // below 1 only count in 2D mode. Cursor key, zoom 2, speed 1 gives 0.12.
                        // Outside 2D, zoom 0.5 with speed 1 gives 0.03, as if zoom were 1.
                        float moveStep = view.CursorKeyMove ? 0.06f : 0.03f;
                        float zoomRate = (view.m_ZoomRate > 1f || view.Show2D) ? view.m_ZoomRate : 1f;
                        float moveLength = moveStep * zoomRate * view.m_MoveSpeedRate;
                        Vector3 moveVec = Multiply(moveLength, view.MoveUnitVec);
                        view.m_MoveDelta = view.ToViewMoveVector(moveVec);
                        if (view.m_MoveAlongGround)
                        {
                            // For ground-following moves, the position after this step is
                            // predicted first so the ground under it can be sampled.
                            Vector3 nextWorldPos = ToMovedWorldPosition(AddMoveForCheck(view.m_Position, view.m_MoveDelta));
                            float groundHeight;
                            if (view.TryGetGroundHeight(nextWorldPos, out groundHeight))
                            {
                                if (view.m_HeightAboveGround.HasValue)
                                {
                                    // Positions are stored negated, so the new Y is minus
                                    // (clearance plus ground). With clearance 1.5, ground 3 and
                                    // current Y -4.0, nextY is -4.5 and the Y step is -0.5.
                                    float nextY = -(view.m_HeightAboveGround.Value + groundHeight);
                                    view.m_MoveDelta.Y = nextY - view.m_Position.Y;
                                }
                                else
                                {
                                    // If no clearance was recorded at the start, it is taken from
                                    // the predicted position, and this step keeps its unadjusted
                                    // Y. When the ground cannot be sampled the step is not
                                    // changed.
                                    view.m_HeightAboveGround = nextWorldPos.Y - groundHeight;
                                }
                            }
                        }
                        view.m_Position = AddMove(view.m_Position, view.m_MoveDelta);
                        // The translation matrix is updated step by step so that it stays in line
                        // with m_Position.
                        view.m_TranslateMatrix = Multiply(view.m_TranslateMatrix, ToMoveMatrix(view.m_MoveDelta));
                        if (view.CursorKeyMove)
                        {
                            // A cursor-key move makes a single step per press and then stops.
                            view.KeyPressed = eKeyOpe.NONE;
                            view.m_Status = eStatus.STOP;
                        }
                        break;
                    case eStatus.JUMP_TO_POS:
                        // A jump completes within one frame: position and translation are set
                        // directly and the status returns to STOP.
                        view.m_Position = view.m_TargetPosition;
                        view.m_TranslateMatrix = ToPositionMatrix(view.m_Position);
                        view.m_Status = eStatus.STOP;
                        break;
                }

                if (cameraChanged)
                {
                    // The camera display is a UI update, so it is marshalled to the control's
                    // thread when required.
                    if (IsInvokeRequired(view))
                    {
                        InvokeCameraUpdate(view, new MethodInvoker(view.UpdateCameraDisplay));
                    }
                    else
                    {
                        view.UpdateCameraDisplay();
                    }
                }
                // A redraw is signalled every frame, even when nothing changed.
                SignalRedraw(view.m_RedrawSignal);
            }

            internal static void ClearCurrentPositionType(object a)
            {
                ((View3D)a).m_CurrentPositionType = eCurrentPositionType.Other;
            }

            /// <summary>
            /// Sets the paused flag only when the view is moving, no walk-through is running, and
            /// the walk-through reports a pause.
            /// </summary>
            internal static void MarkWalkThroughPaused(object a)
            {
                View3D view = (View3D)a;
                if (view.m_Status == eStatus.STOP) return;
                if (view.WalkThroughIsRun()) return;
                if (view.WalkThroughIsPause()) view.m_WalkThroughPaused = true;
            }

            /// <summary>
            /// TOUR_RETURN is not counted as active here.
            /// </summary>
            internal static bool IsTourActive(object a)
            {
                View3D view = (View3D)a;
                return view.m_Status == eStatus.TOUR_START
                    || view.m_Status == eStatus.TOUR_TURN
                    || view.m_Status == eStatus.TOUR_WALK
                    || view.m_Status == eStatus.TOUR_WALK_AND_TURN;
            }

            /// <summary>
            /// Reads m_TourStatus rather than m_Status. TOUR_START is not counted as running.
            /// </summary>
            internal static bool IsTourStatusRunning(object a)
            {
                View3D view = (View3D)a;
                return view.m_TourStatus == eStatus.TOUR_TURN
                    || view.m_TourStatus == eStatus.TOUR_WALK
                    || view.m_TourStatus == eStatus.TOUR_WALK_AND_TURN;
            }

            internal static void StartWalkThrough(object a)
            {
                View3D view = (View3D)a;
                // The scan-position flag is cleared first, so it is true only while a
                // scan-position walk-through was actually started.
                view._scanPostionWalkThrough = false;
                if (!view.IsExistWalkThroughPoint()) return;
                // Each walk-through type has its own start method. Any other type starts nothing.
                if (view.WalkThroughType == eWalkThroughType.ScanPosition)
                {
                    view._scanPostionWalkThrough = true;
                    view.StartScanPositionWalkThrough();
                }
                if (view.WalkThroughType == eWalkThroughType.ChosaAreaLine)
                {
                    view.StartAreaLineWalkThrough();
                }
            }

            /// <summary>
            /// A scan-position walk-through needs at least two scan positions and a merge route
            /// list. An area-line walk-through needs a ground mesh and at least two line points.
            /// Every other type returns false.
            /// </summary>
            internal static bool CanStartWalkThrough(object a)
            {
                View3D view = (View3D)a;
                if (view.WalkThroughType == eWalkThroughType.ScanPosition)
                {
                    if (view.m_ScanPositions == null) return false;
                    if (view.m_ScanPositions.Count < 2) return false;
                    if (view.MergeRouteList == null) return false;
                    return true;
                }
                if (view.WalkThroughType == eWalkThroughType.ChosaAreaLine)
                {
                    if (view.AreaLinePoints == null || view.m_GroundMesh == null) return false;
                    if (view.AreaLinePoints.Length < 2) return false;
                    return true;
                }
                return false;
            }

            internal static void ResetWalkThrough(object a)
            {
                View3D view = (View3D)a;
                view.m_Position = Vector3.Zero;
                view.m_RotateMatrix = Matrix4.Identity;
                view.m_TranslateMatrix = Matrix4.Identity;
                view.m_TurnMatrix = Matrix4.Identity;
                view.m_TourStatus = eStatus.STOP;
                view.m_Status = eStatus.STOP;
                view.m_WalkThroughPaused = false;
                view.ChangeWalkThroughType = false;
                // The eye height goes back to 1.2, the same offset used above tree bases when
                // targeting a tree.
                view.m_EyeHeight = 1.2f;
                view.ResetWalkThroughPoint();
            }

            internal static void ResetRouteSelection(object a)
            {
                View3D view = (View3D)a;
                view.SelectedMergeRouteIndex = 0;
                view.SelectedRouteScanPointIndex = 0;
            }

            /// <summary>
            /// MoveSelection receives +1 here and -1 in SelectPreviousItem, so both share one
            /// stepping path.
            /// </summary>
            internal static void SelectNextItem(object a)
            {
                ((View3D)a).MoveSelection(1);
            }

            internal static void SelectPreviousItem(object a)
            {
                ((View3D)a).MoveSelection(-1);
            }

            internal static bool IsTreeStatusFlagSet(object a, object tree)
            {
                // Only the bit with value 4 is tested, and other bits are ignored. A StatusFlag of
                // 6 gives true, and 3 gives false.
                int flag = 4;
                return (((TreeInfo)tree).StatusFlag & flag) == flag;
            }

            /// <summary>
            /// Rebuilds four pairs of line buffers: eye-level marker lines and height lines, each
            /// split into normal and Special trees. All twelve old buffers are released first.
            /// </summary>
            internal static void RebuildTreeVertexBuffers(object a)
            {
                View3D view = (View3D)a;
                ReleaseTreeLineVertexBuffer(view.m_TreeLineVbo);
                ReleaseTreeLineColorBuffer(view.m_TreeLineColorVbo);
                ReleaseTreeLineIndexBuffer(view.m_TreeLineIndexVbo);
                ReleaseSpecialTreeLineVertexBuffer(view.m_SpecialTreeLineVbo);
                ReleaseSpecialTreeLineColorBuffer(view.m_SpecialTreeLineColorVbo);
                ReleaseSpecialTreeLineIndexBuffer(view.m_SpecialTreeLineIndexVbo);
                ReleaseTreeHeightVertexBuffer(view.m_TreeHeightVbo);
                ReleaseTreeHeightColorBuffer(view.m_TreeHeightColorVbo);
                ReleaseTreeHeightIndexBuffer(view.m_TreeHeightIndexVbo);
                ReleaseSpecialTreeHeightVertexBuffer(view.m_SpecialTreeHeightVbo);
                ReleaseSpecialTreeHeightColorBuffer(view.m_SpecialTreeHeightColorVbo);
                ReleaseSpecialTreeHeightIndexBuffer(view.m_SpecialTreeHeightIndexVbo);

                // Without trees or a ground mesh, every buffer is replaced by an empty one and its
                // vertex count set to zero. Drawing code then always has valid handles.
                if (view.m_TreeInfos == null || view.m_GroundMesh == null)
                {
                    view.m_TreeLineVertexCount = 0;
                    view.m_SpecialTreeLineVertexCount = 0;
                    VBOCreateFunction.CreateEmptyVertex(out view.m_TreeLineVbo, out view.m_TreeLineColorVbo, out view.m_TreeLineIndexVbo);
                    VBOCreateFunction.CreateEmptyVertex(out view.m_SpecialTreeLineVbo, out view.m_SpecialTreeLineColorVbo, out view.m_SpecialTreeLineIndexVbo);
                    view.m_TreeHeightVertexCount = 0;
                    view.m_SpecialTreeHeightVertexCount = 0;
                    VBOCreateFunction.CreateEmptyVertex(out view.m_TreeHeightVbo, out view.m_TreeHeightColorVbo, out view.m_TreeHeightIndexVbo);
                    VBOCreateFunction.CreateEmptyVertex(out view.m_SpecialTreeHeightVbo, out view.m_SpecialTreeHeightColorVbo, out view.m_SpecialTreeHeightIndexVbo);
                    return;
                }

                var lineVertices = new List<Vector3>();
                var lineColors = new List<byte>();
                var lineIndices = new List<int>();
                var specialLineVertices = new List<Vector3>();
                var specialLineColors = new List<byte>();
                var specialLineIndices = new List<int>();
                var heightVertices = new List<Vector3>();
                var heightColors = new List<byte>();
                var heightIndices = new List<int>();
                var specialHeightVertices = new List<Vector3>();
                var specialHeightColors = new List<byte>();
                var specialHeightIndices = new List<int>();

                for (int i = 0; i < view.m_TreeInfos.Count; i++)
                {
                    TreeInfo tree = view.m_TreeInfos[i];
                    // When DeleteNon is set, trees flagged as deleted get no vertices at all.
                    if (view.DeleteNon && OWLHeight.CheckRyubokuStatusFlag.IsDeleted((uint)tree.StatusFlag)) continue;
                    float x = tree.X;
                    float eyeY = tree.Z + 1.2f;
                    float z = -tree.Y;
                    float topY = tree.Z + tree.Height;
                    TreeKind kind = view.GetTreeKind(tree);
                    MarkerStyle style = view.GetMarkerStyle(kind, tree.NumMarker);
                    ByteColor color = ByteColor.ConvertToByteColor(ConvertBackgroundColor(style.BackgroundColor));
                    Vector3 groundPos = new Vector3(x, eyeY, z);
                    // The ground height is sampled at the tree's X and Z, starting from a point
                    // 1.2 above its base, and replaces that point's Y.
                    groundPos.Y = view.GetGroundHeight(groundPos);

                    List<Vector3> lineVtx, heightVtx;
                    List<byte> lineCol, heightCol;
                    List<int> lineIdx, heightIdx;
                    // Special trees go to their own lists, so their lines can be drawn from
                    // separate buffers.
                    if (kind == TreeKind.Special)
                    {
                        lineVtx = specialLineVertices;
                        lineCol = specialLineColors;
                        lineIdx = specialLineIndices;
                        heightVtx = specialHeightVertices;
                        heightCol = specialHeightColors;
                        heightIdx = specialHeightIndices;
                    }
                    else
                    {
                        lineVtx = lineVertices;
                        lineCol = lineColors;
                        lineIdx = lineIndices;
                        heightVtx = heightVertices;
                        heightCol = heightColors;
                        heightIdx = heightIndices;
                    }

                    // Indices are counted from the chosen list's own length, so each buffer's
                    // indices start at 0. With three normal trees and one special tree, the normal
                    // line indices run 0 to 5 and the special ones 0 to 1.
                    int lineBase = lineVtx.Count;
                    lineVtx.Add(new Vector3(x, groundPos.Y, z));
                    // The marker line runs from the sampled ground up to the tree's eye level.
                    lineVtx.Add(new Vector3(x, eyeY, z));
                    lineCol.AddRange(color.GetRGBArray());
                    lineCol.AddRange(color.GetRGBArray());
                    lineIdx.Add(lineBase);
                    lineIdx.Add(lineBase + 1);

                    int heightBase = heightVtx.Count;
                    heightVtx.Add(new Vector3(x, groundPos.Y, z));
                    // The height line runs from the same ground point up to the base Z plus
                    // Height.
                    heightVtx.Add(new Vector3(x, topY, z));
                    heightCol.AddRange(color.GetRGBArray());
                    heightCol.AddRange(color.GetRGBArray());
                    heightIdx.Add(heightBase);
                    heightIdx.Add(heightBase + 1);
                }

                // The counts are vertex counts, which are two per tree drawn in each buffer.
                view.m_TreeLineVertexCount = lineVertices.Count;
                view.m_SpecialTreeLineVertexCount = specialLineVertices.Count;
                VBOCreateFunction.CreateVertex(lineVertices, lineColors, lineIndices, out view.m_TreeLineVbo, out view.m_TreeLineColorVbo, out view.m_TreeLineIndexVbo);
                VBOCreateFunction.CreateVertex(specialLineVertices, specialLineColors, specialLineIndices, out view.m_SpecialTreeLineVbo, out view.m_SpecialTreeLineColorVbo, out view.m_SpecialTreeLineIndexVbo);
                view.m_TreeHeightVertexCount = heightVertices.Count;
                view.m_SpecialTreeHeightVertexCount = specialHeightVertices.Count;
                VBOCreateFunction.CreateVertex(heightVertices, heightColors, heightIndices, out view.m_TreeHeightVbo, out view.m_TreeHeightColorVbo, out view.m_TreeHeightIndexVbo);
                VBOCreateFunction.CreateVertex(specialHeightVertices, specialHeightColors, specialHeightIndices, out view.m_SpecialTreeHeightVbo, out view.m_SpecialTreeHeightColorVbo, out view.m_SpecialTreeHeightIndexVbo);
            }

            /// <summary>
            /// Rebuilds one buffer of scan-position markers, each made of three axis-aligned
            /// segments. The old buffers are released first, and null scan positions give an empty
            /// buffer.
            /// </summary>
            internal static void RebuildScanPosMarkerBuffers(object a)
            {
                View3D view = (View3D)a;
                ReleaseScanPosMarkerVertexBuffer(view.m_ScanPosMarkerVbo);
                ReleaseScanPosMarkerColorBuffer(view.m_ScanPosMarkerColorVbo);
                ReleaseScanPosMarkerIndexBuffer(view.m_ScanPosMarkerIndexVbo);

                if (view.m_ScanPositions == null)
                {
                    view.m_ScanPosMarkerVertexCount = 0;
                    VBOCreateFunction.CreateEmptyVertex(out view.m_ScanPosMarkerVbo, out view.m_ScanPosMarkerColorVbo, out view.m_ScanPosMarkerIndexVbo);
                    return;
                }

                var vertices = new List<Vector3>();
                var colors = new List<byte>();
                var indices = new List<int>();
                int vertexCount = 0;
                for (int i = 0; i < view.m_ScanPositions.Count; i++)
                {
                    ScanPosition scanPos = view.m_ScanPositions[i];
                    float x = scanPos.X;
                    float y = scanPos.Z;
                    float z = -scanPos.Y;
                    float half = view.m_ScanPosMarkerSize / 2f;
                    // Without a ground mesh, the vertical segment starts half a marker size below
                    // the scan point. With a mesh, it starts at the ground height.
                    Vector3 groundPos = new Vector3(x, y - half, z);
                    if (view.m_GroundMesh != null)
                    {
                        groundPos.Y = view.GetGroundHeight(groundPos);
                    }

                    // The red segment spans the marker size along X, centred on the scan point.
                    vertices.Add(new Vector3(x - half, y, z));
                    vertices.Add(new Vector3(x + half, y, z));
                    ByteColor red = new ByteColor(255, 0, 0, 255);
                    colors.AddRange(red.GetRGBArray());
                    colors.AddRange(red.GetRGBArray());

                    vertices.Add(new Vector3(x, groundPos.Y, z));
                    // The green segment runs up to half a marker above the point. With size 0.4
                    // and Z=1, it ends at 1.2.
                    vertices.Add(new Vector3(x, y + half, z));
                    ByteColor green = new ByteColor(0, 255, 0, 255);
                    colors.AddRange(green.GetRGBArray());
                    colors.AddRange(green.GetRGBArray());

                    // The blue segment spans the marker size along the depth axis.
                    vertices.Add(new Vector3(x, y, z - half));
                    vertices.Add(new Vector3(x, y, z + half));
                    ByteColor blue = new ByteColor(0, 0, 255, 255);
                    colors.AddRange(blue.GetRGBArray());
                    colors.AddRange(blue.GetRGBArray());

                    // Each marker adds six consecutive indices, so two scan positions give indices
                    // 0 to 11 and a vertex count of 12.
                    for (int k = 0; k < 6; k++)
                    {
                        indices.Add(vertexCount + k);
                    }
                    vertexCount += 6;
                }

                view.m_ScanPosMarkerVertexCount = vertexCount;
                VBOCreateFunction.CreateVertex(vertices, colors, indices, out view.m_ScanPosMarkerVbo, out view.m_ScanPosMarkerColorVbo, out view.m_ScanPosMarkerIndexVbo);
            }
        }
    }
}
