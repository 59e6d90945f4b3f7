using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BririNia;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using OpenTK.Platform;
using OWLHeight.HosoriData;
using Owl.Walker.Data;
using Owl.Walker.FormParameters;
using Owl.Walker.Maps;
using Owl.Walker.Properties;
using Owl.Walker.Role;
using Owl.Walker.SideMenu;
using Key = System.Windows.Input.Key;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace Owl.Walker
{
    /// <summary>
    /// 3D表示 (OpenGL on the control). Scene axes: metres, Y up; a survey point (X, Y, Z) is shown
    /// at (X, Z, -Y). m_Position holds the negated eye position.
    /// </summary>
    public partial class View3D : UserControl
    {
        #region 定数
        /// <summary>胸高 (breast height, m)</summary>
        public float Kyouko { get { return 1.2f; } }
        internal static readonly float TreeHeightCalcRateR = 2.0f;
        public readonly int SpeedIndexMin = -5;
        public readonly int SpeedIndexMax = 5;
        public readonly string[] WALK_THROUGH_TYPE_TEXT;
        private const float WALK_STEP = 0.05f;
        private const float TURN_STEP = 0.03f;
        #endregion

        #region 計測データ
        private List<TreeInfo> m_TreeInfos;
        private List<ScanPosition> m_ScanPositions;
        private GroundVtk m_GroundMesh;
        private GroundData m_GroundData;
        private Hosori m_Hosori;

        public List<TreeInfo> TreeInfos
        {
            get { return m_TreeInfos; }
            set
            {
                m_TreeInfos = value;
                ReadProcessStopwatch.Restart();
                m_TreeBuffersDirty = true;
                TreeIDMap = null;
                SignalRedraw(m_RedrawSignal);
            }
        }
        public List<ScanPosition> ScanPositions
        {
            get { return m_ScanPositions; }
            set { m_ScanPositions = value; m_ScanPosBuffersDirty = true; SignalRedraw(m_RedrawSignal); }
        }
        public List<KuiInfo> KuiInfos { get; set; }
        public List<MergeRoute> MergeRouteList { get; set; }
        public Vector3[] AreaLinePoints { get; set; }
        public GroundVtk GroundVtkData
        {
            get { return m_GroundMesh; }
            set
            {
                m_GroundMesh = value;
                m_GroundData = null;
                if (value != null && value.VtkFilePath != null)
                {
                    // The height lookup reads the same file again; a mesh it cannot raster leaves
                    // the view without ground heights.
                    try { m_GroundData = new GroundData(value.VtkFilePath); }
                    catch (ArgumentException) { m_GroundData = null; }
                }
                m_GroundBuffersDirty = true;
                m_TreeBuffersDirty = true;
                m_ScanPosBuffersDirty = true;
                UpdateChosaArea();
            }
        }
        public Hosori Hosori
        {
            get { return m_Hosori; }
            set { m_Hosori = value; TreeIDMap = null; }
        }
        public Hosori SwitchingHosori { get; set; }
        public bool IsShownSwitchingHosori { get; set; }
        public string HosoriFileFolderPath { get; set; }
        public eHosoriType HosoriType { get; set; }
        /// <summary>樹木領域マップ (built on the first request after trees or cross-sections change)</summary>
        public TreeIDMap TreeIDMap { get; private set; }
        public Stopwatch ReadProcessStopwatch { get; private set; }
        #endregion

        #region 表示設定
        public float ContourStep { get { return m_ContourStep; } set { m_ContourStep = value; m_GroundBuffersDirty = true; } }
        private float m_ContourStep = 0.3f;
        /// <summary>遠クリップ面 (km)</summary>
        public float FarClip { get; set; }
        public float[] NearClip = new float[] { 0.1f, 1f, 2f, 5f, 10f, 20f };
        public int NearClipIndex { get; set; }
        public bool ShowScanPos { get; set; }
        public bool ShowScanPosConnectLine { get; set; }
        public bool ShowPointCloud { get; set; }
        public bool ShowTreeInfo { get; set; }
        public bool ShowHosoriLine { get; set; }
        public bool ShowHosoriCircle { get; set; }
        public bool ShowHosoriPipe { get; set; }
        public bool ShowGround { get; set; }
        public bool ShowContour { get; set; }
        public bool ShowJyukoPos { get; set; }
        public bool ShowOWLManagerZahyouZiku { get; set; }
        public bool EnableGrid { get; set; }
        public bool DeleteNon { get { return m_DeleteNon; } set { m_DeleteNon = value; m_TreeBuffersDirty = true; SignalRedraw(m_RedrawSignal); } }
        private bool m_DeleteNon;
        public bool Show2D { get; set; }
        public bool OrthoLockFlag { get; set; }
        public bool CameraVerticalAngleLockFlag { get; set; }
        private DrawParameters.DrawParameters m_DrawParameters = new DrawParameters.DrawParameters
        {
            BackgroundColor = "#1E2832",
            ChosaAreaLineProperty = new DrawParameters.LineProperty { LineColor = "#FF3030", LineWidth = 2f },
            GroundLineProperty = new DrawParameters.LineProperty { LineColor = "#5A7850", LineWidth = 1f },
            ContourLineProperty = new DrawParameters.LineProperty { LineColor = "#C8A050", LineWidth = 1f },
            HosoriLineLineWidth = 2f,
            HosoriCircleLineWidth = 1f
        };
        #endregion

        #region 操作状態
        public eKeyOpe KeyPressed { get; set; }
        public Vector3 MoveUnitVec { get; set; }
        public bool CursorKeyMove { get; set; }
        public Key MoveForwardAlongGroundKey { get; set; }
        public Key MoveUpKey { get; set; }
        public Key MoveDownKey { get; set; }
        public eStatus Status { get { return m_Status; } }
        public eCurrentPositionType CurrentPositionType { get { return m_CurrentPositionType; } }
        public int SelectedTreeID { get; set; }
        public int SelectedScanPositionIndex { get; set; }
        public int SelectedMergeRouteIndex { get; set; }
        public int SelectedRouteScanPointIndex { get; set; }
        public bool MainformClose { get; set; }
        private volatile bool m_Running;
        public bool Running { get { return m_Running; } set { m_Running = value; } }
        public eWalkThroughType WalkThroughType { get; set; }
        public bool ChangeWalkThroughType { get; set; }
        public bool WalkThroughAlongGroundFlag { get; set; }
        public bool WalkAndTurnWalkThroughFlag { get; set; }
        public bool ChangeWalkAndTurnWalkThroughFlag { get; set; }
        public bool CalculateFlag_CurrentWalkThroughPointHeightFromGround { get; set; }
        public int SpeedIndex
        {
            get { return m_SpeedIndex; }
            set { m_SpeedIndex = Math.Max(SpeedIndexMin, Math.Min(SpeedIndexMax, value)); }
        }
        private int m_SpeedIndex;
        public bool PressTreeAddKey { get; set; }
        public bool PressTreeMoveKey { get; set; }
        public bool IsTreeAdding { get { return m_TreeEditMode == TreeEditMode.Add; } }
        public bool IsTreeMoving { get { return m_TreeEditMode == TreeEditMode.Move; } }
        public bool IsTreeOprating { get { return m_TreeEditMode != TreeEditMode.None; } }
        public bool IsMouseOnTreeInfoBand { get { return TreeUnderMouse() >= 0; } }

        internal Camera m_Camera = new Camera();
        internal eStatus m_Status = eStatus.STOP;
        internal eStatus m_TourStatus = eStatus.STOP;
        internal eCurrentPositionType m_CurrentPositionType = eCurrentPositionType.Unknown;
        internal eGoPosWalkType m_GoPosWalkType;
        internal eJumpToPosType m_JumpToPosType;
        internal TreeEditMode m_TreeEditMode = TreeEditMode.None;
        internal Vector3 m_Position, m_TargetPosition, m_SavedPosition, m_MoveDelta, m_GroundPoint;
        internal Vector3 m_ViewDirection = Vector3.UnitZ;
        internal Matrix4 m_RotateMatrix = Matrix4.Identity, m_TranslateMatrix = Matrix4.Identity, m_TurnMatrix = Matrix4.Identity;
        internal float m_ZoomRate = 1f, m_MoveSpeedRate = 1f, m_EyeHeight = 1.2f;
        internal float? m_HeightAboveGround;
        internal bool m_MoveAlongGround, m_WalkThroughPaused, m_PressTreeEditKey, _scanPostionWalkThrough;
        internal int m_TargetTreeId = -1, m_EditTargetTreeId = -1, m_EditTreeCount;
        internal Dictionary<int, Vector3> m_ScanPositionOffsets;
        internal Func<bool> m_IsScanPositionOffsetEnabled = () => false;
        internal RedrawSignal m_RedrawSignal = new RedrawSignal();
        internal ReflectSelectedScanPosIndexToComboBoxDelegate m_ReflectSelectedScanPosIndexToComboBox = flag => { };
        internal UpdateTHETAImageDelegate m_UpdateTHETAImage = () => { };
        private Action<TreeInfo> m_AddTempTreeToComboBox = tree => { };
        private Action<int> m_DeleteTempTreeFromComboBox = index => { };
        private Action<int, FormTreeOperation.eTreeChangeableParameter> m_UpdateTreeWindowParameter = (id, p) => { };
        private FormViewSetting m_FormViewSetting;
        private List<WalkThroughPoint> m_WalkThroughPoints = new List<WalkThroughPoint>();
        private int m_WalkThroughIndex;
        private Vector3 m_PausedPosition;
        private float m_SavedRotV;
        private Point m_MousePos = new Point(-1, -1);
        private Thread m_RenderThread;
        #endregion

        public View3D()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.Opaque | ControlStyles.Selectable, true);
            WALK_THROUGH_TYPE_TEXT = new string[] { ResourceForForm.WalkThroughTypeText_ScanPostion, ResourceForForm.WalkThroughTypeText_ChosaAreaLine };
            ReadProcessStopwatch = new Stopwatch();
            FarClip = 1.5f;
            NearClipIndex = 1;
            ShowGround = true;
            ShowTreeInfo = true;
            SelectedTreeID = -1;
            MoveUnitVec = Vector3.UnitZ;
            m_Position = ToOriginTarget(Vector3.Zero);
        }

        /// <summary>The side menu registers itself here once its controls are set.</summary>
        public void SetFormViewSettingFunction(FormViewSetting formViewSetting)
        {
            m_FormViewSetting = formViewSetting;
        }

        /// <summary>The main window hands in the updates the view makes to its combo boxes and panels.</summary>
        public void SetFormMainFunction(ReflectSelectedScanPosIndexToComboBoxDelegate reflectSelectedScanPosIndex,
            Action<TreeInfo> addTempTree, Action<int> deleteTempTree,
            Action<int, FormTreeOperation.eTreeChangeableParameter> updateTreeWindowParameter)
        {
            if (reflectSelectedScanPosIndex != null) m_ReflectSelectedScanPosIndexToComboBox = reflectSelectedScanPosIndex;
            if (addTempTree != null) m_AddTempTreeToComboBox = addTempTree;
            if (deleteTempTree != null) m_DeleteTempTreeFromComboBox = deleteTempTree;
            if (updateTreeWindowParameter != null) m_UpdateTreeWindowParameter = updateTreeWindowParameter;
        }

        #region 地面
        public bool TryGetGroundHeight(Vector3 pos, out float groundHeight)
        {
            groundHeight = 0f;
            GroundData groundData = m_GroundData;
            if (groundData == null) return false;
            return GroundHeight.CanGetGroundHeight(groundData, pos.X, -pos.Z, out groundHeight);
        }

        /// <summary>Ground height under pos, or pos.Y where there is no ground.</summary>
        public float GetGroundHeight(Vector3 pos)
        {
            float h;
            return TryGetGroundHeight(pos, out h) ? h : pos.Y;
        }

        /// <summary>調査範囲線: the outline of the ground mesh, on the ground.</summary>
        public void UpdateChosaArea()
        {
            if (m_GroundMesh == null || !m_GroundMesh.CheckReadGroundVtkData())
            {
                AreaLinePoints = null;
                return;
            }
            Vector3 min = m_GroundMesh.PosMin, max = m_GroundMesh.PosMax;
            var corners = new[] { new Vector3(min.X, 0, min.Z), new Vector3(max.X, 0, min.Z), new Vector3(max.X, 0, max.Z), new Vector3(min.X, 0, max.Z) };
            for (int i = 0; i < corners.Length; i++)
            {
                Vector3 c = corners[i];
                c.X += (c.X == min.X) ? 0.01f : -0.01f;
                c.Z += (c.Z == min.Z) ? 0.01f : -0.01f;
                c.Y = GetGroundHeight(new Vector3(c.X, min.Y, c.Z));
                corners[i] = c;
            }
            AreaLinePoints = corners;
        }
        #endregion

        #region 座標変換 (ViewOperations)
        internal static Vector3 ToWorldPosition(Vector3 position) { return -position; }
        internal static Vector3 ToMovedWorldPosition(Vector3 position) { return -position; }
        internal static Vector3 AddMove(Vector3 position, Vector3 delta) { return position + delta; }
        internal static Vector3 AddMoveForCheck(Vector3 position, Vector3 delta) { return position + delta; }
        internal static Vector3 Multiply(float f, Vector3 v) { return f * v; }
        internal static Matrix4 Multiply(Matrix4 a, Matrix4 b) { return a * b; }
        internal static Matrix4 ToMoveMatrix(Vector3 delta) { return Matrix4.CreateTranslation(delta); }
        internal static Matrix4 ToPositionMatrix(Vector3 position) { return Matrix4.CreateTranslation(position); }
        internal static Vector3 ToLeftTurnVector(Vector3 forward) { return forward; }
        internal static Vector3 ToRightTurnVector(Vector3 forward) { return forward; }
        internal static Vector3 ApplyOriginOffset(Vector3 origin, Vector3 offset) { return origin + offset; }
        internal static Vector3 ApplyScanPositionOffset(Vector3 pos, Vector3 offset) { return pos + offset; }
        /// <summary>The eye stands m_EyeHeight over the origin.</summary>
        internal static Vector3 ToOriginTarget(Vector3 origin) { return -(origin + new Vector3(0, 1.2f, 0)); }
        internal static Vector3 ToScanPositionTarget(Vector3 scanPos) { return ToOriginTarget(scanPos); }
        internal static Vector3 ToGroundPointTarget(Vector3 groundPoint) { return ToOriginTarget(groundPoint); }
        internal static Vector3 ToGroundCompareVector(Vector3 position) { return -position; }
        internal static bool IsGroundPointAway(Vector3 groundPoint, Vector3 eye)
        {
            return new Vector2(groundPoint.X - eye.X, groundPoint.Z - eye.Z).Length > 0.05f;
        }
        internal Vector3 RotateByAngleH(Vector3 v, float angle)
        {
            return Vector3.TransformVector(v, Matrix4.CreateRotationY(angle));
        }
        internal Vector3 ToViewMoveVector(Vector3 moveVec)
        {
            if (moveVec != Vector3.Zero && m_CurrentPositionType != eCurrentPositionType.Unknown)
            {
                ViewOperations.ClearCurrentPositionType(this);
            }
            return RotateByAngleH(moveVec, m_Camera.RotH);
        }
        internal Vector3 GetScanPositionOffset(int id)
        {
            Vector3 offset;
            return (m_ScanPositionOffsets != null && m_ScanPositionOffsets.TryGetValue(id, out offset)) ? offset : Vector3.Zero;
        }
        internal void SetZoomRate(float zoomRate) { m_ZoomRate = Math.Max(0.1f, Math.Min(20f, zoomRate)); }
        internal void ResetCameraAngle() { m_Camera.RotH = 0f; m_Camera.RotV = 0f; m_ViewDirection = Vector3.UnitZ; }
        internal void UpdateRotation()
        {
            m_RotateMatrix = Matrix4.CreateRotationY(-m_Camera.RotH) * Matrix4.CreateRotationX(-m_Camera.RotV);
        }
        internal void UpdateViewOffset() { m_TranslateMatrix = ToPositionMatrix(m_Position); }
        internal void UpdateCameraDisplay() { Invalidate(); }
        internal static void SignalRedraw(RedrawSignal signal) { signal.Pending = true; }
        internal static bool IsInvokeRequired(View3D view) { return view.IsHandleCreated && view.InvokeRequired; }
        internal static void InvokeCameraUpdate(View3D view, MethodInvoker method) { InvokeWithArgs(view, method, null); }
        internal static void InvokeImageUpdate(View3D view, UpdateTHETAImageDelegate method) { InvokeWithArgs(view, method, null); }
        internal static void InvokePendingAction(View3D view, PendingAction action) { InvokeWithArgs(view, action, null); }
        /// <summary>
        /// Runs on the UI thread without waiting, so the render thread never blocks on a UI thread
        /// that waits for it.
        /// </summary>
        internal static void InvokeWithArgs(View3D view, Delegate method, object[] args)
        {
            if (IsInvokeRequired(view)) view.BeginInvoke(method, args);
            else method.DynamicInvoke(args);
        }
        #endregion

        #region ナビゲーション
        public bool WalkThroughIsRun() { return ViewOperations.IsTourActive(this) || m_Status == eStatus.TOUR_RETURN; }
        public bool WalkThroughIsPause() { return m_WalkThroughPaused && !WalkThroughIsRun(); }
        public bool IsExistWalkThroughPoint() { return ViewOperations.CanStartWalkThrough(this); }

        internal void PauseWalkThrough()
        {
            if (WalkThroughIsRun())
            {
                m_TourStatus = m_Status;
                m_PausedPosition = m_Position;
                m_Status = eStatus.STOP;
                m_WalkThroughPaused = true;
            }
            else if (m_WalkThroughPaused && m_TourStatus != eStatus.STOP)
            {
                m_Status = m_TourStatus;
                m_WalkThroughPaused = false;
            }
        }

        /// <summary>A paused walk-through is given up once the camera has been moved away.</summary>
        internal void leavePausedWalkThroughPoint()
        {
            if (m_WalkThroughPaused && m_Status == eStatus.STOP && m_Position != m_PausedPosition)
            {
                m_WalkThroughPaused = false;
                m_TourStatus = eStatus.STOP;
            }
        }

        internal void OnWalkThroughStop()
        {
            if (ChangeWalkAndTurnWalkThroughFlag)
            {
                WalkAndTurnWalkThroughFlag = !WalkAndTurnWalkThroughFlag;
                ChangeWalkAndTurnWalkThroughFlag = false;
            }
            ChangeWalkThroughType = false;
            FormViewSetting formViewSetting = m_FormViewSetting;
            if (formViewSetting != null)
            {
                InvokeWithArgs(this, new MethodInvoker(formViewSetting.SetPlayImage_WalkThroughPlayAndStopButton), null);
            }
        }

        /// <summary>A held move key during its own move changes nothing; during a walk it pauses, otherwise it ends the action.</summary>
        internal void OnMoveKeyDuringAction()
        {
            if (m_Status == eStatus.MOVE_START) return;
            if (WalkThroughIsRun()) PauseWalkThrough();
            else m_Status = eStatus.STOP;
        }

        internal void ResetWalkThroughPoint()
        {
            m_WalkThroughPoints = new List<WalkThroughPoint>();
            m_WalkThroughIndex = 0;
        }

        internal void StartScanPositionWalkThrough()
        {
            ResetWalkThroughPoint();
            foreach (MergeRoute route in MergeRouteList)
            {
                for (int i = 0; i < route.ScanPointIndexList.Count; i++)
                {
                    int index = route.ScanPointIndexList[i];
                    if (index < 0 || index >= m_ScanPositions.Count) continue;
                    ScanPosition scanPos = m_ScanPositions[index];
                    m_WalkThroughPoints.Add(new WalkThroughPoint
                    {
                        Pos = new Vector3(scanPos.X, scanPos.Z, -scanPos.Y),
                        MergeRouteIndex = scanPos.MergeRouteIndex,
                        RouteScanPointIndex = scanPos.RouteScanPointIndex
                    });
                }
            }
            SetWalkThroughPointHeights();
        }

        internal void StartAreaLineWalkThrough()
        {
            ResetWalkThroughPoint();
            foreach (Vector3 p in AreaLinePoints) m_WalkThroughPoints.Add(new WalkThroughPoint { Pos = p });
            m_WalkThroughPoints.Add(new WalkThroughPoint { Pos = AreaLinePoints[0] });
            SetWalkThroughPointHeights();
        }

        /// <summary>Along the ground each point is put on the ground; the eye is m_EyeHeight above it.</summary>
        private void SetWalkThroughPointHeights()
        {
            if (!WalkThroughAlongGroundFlag) return;
            foreach (WalkThroughPoint point in m_WalkThroughPoints)
            {
                point.Pos.Y = GetGroundHeight(point.Pos);
            }
        }

        private Vector3 WalkThroughTarget()
        {
            return -(m_WalkThroughPoints[m_WalkThroughIndex].Pos + new Vector3(0, m_EyeHeight, 0));
        }

        private float WalkThroughStep()
        {
            return WALK_STEP * m_MoveSpeedRate * (float)Math.Pow(1.25, SpeedIndex);
        }

        internal void TourStart()
        {
            if (!ViewOperations.CanStartWalkThrough(this))
            {
                m_Status = eStatus.STOP;
                return;
            }
            ViewOperations.StartWalkThrough(this);
            if (m_WalkThroughPoints.Count < 2)
            {
                m_Status = eStatus.STOP;
                return;
            }
            m_Position = WalkThroughTarget();
            m_WalkThroughIndex = 1;
            m_Status = WalkAndTurnWalkThroughFlag ? eStatus.TOUR_WALK_AND_TURN : eStatus.TOUR_TURN;
            m_TourStatus = m_Status;
        }

        /// <summary>Turns toward the next point; returns true once facing it.</summary>
        private bool TurnToward(Vector3 target, float maxStep)
        {
            Vector3 d = target - m_Position;
            if (d.X == 0f && d.Z == 0f) return true;
            float want = (float)Math.Atan2(d.X, d.Z);
            float diff = want - m_Camera.RotH;
            while (diff > MathHelper.Pi) diff -= MathHelper.TwoPi;
            while (diff < -MathHelper.Pi) diff += MathHelper.TwoPi;
            float step = Math.Max(-maxStep, Math.Min(maxStep, diff));
            m_Camera.AddRotH(step);
            m_ViewDirection = RotateByAngleH(Vector3.UnitZ, m_Camera.RotH);
            return Math.Abs(diff) <= maxStep;
        }

        /// <summary>Walks toward target; returns true on arrival.</summary>
        private bool WalkToward(Vector3 target, float step)
        {
            Vector3 d = target - m_Position;
            if (d.Length <= step)
            {
                m_Position = target;
                return true;
            }
            m_Position += d.Normalized() * step;
            if (WalkThroughAlongGroundFlag || m_Status == eStatus.GOPOS_WALK && m_GoPosWalkType == eGoPosWalkType.GroundPoint)
            {
                float ground;
                if (TryGetGroundHeight(-m_Position, out ground)) m_Position.Y = -(ground + m_EyeHeight);
            }
            return false;
        }

        private void NextWalkThroughPoint()
        {
            m_WalkThroughIndex++;
            if (m_WalkThroughIndex >= m_WalkThroughPoints.Count)
            {
                m_Status = eStatus.TOUR_RETURN;
                return;
            }
            WalkThroughPoint point = m_WalkThroughPoints[m_WalkThroughIndex];
            SelectedMergeRouteIndex = Math.Max(0, point.MergeRouteIndex);
            SelectedRouteScanPointIndex = Math.Max(0, point.RouteScanPointIndex);
            m_Status = WalkAndTurnWalkThroughFlag ? eStatus.TOUR_WALK_AND_TURN : eStatus.TOUR_TURN;
        }

        internal void TourTurn()
        {
            if (TurnToward(WalkThroughTarget(), TURN_STEP)) m_Status = eStatus.TOUR_WALK;
            m_TourStatus = m_Status;
        }

        internal void TourWalk()
        {
            if (CalculateFlag_CurrentWalkThroughPointHeightFromGround)
            {
                SetWalkThroughPointHeights();
                CalculateFlag_CurrentWalkThroughPointHeightFromGround = false;
            }
            if (WalkToward(WalkThroughTarget(), WalkThroughStep())) NextWalkThroughPoint();
            m_TourStatus = m_Status;
        }

        internal void TourWalkAndTurn()
        {
            TurnToward(WalkThroughTarget(), TURN_STEP);
            if (WalkToward(WalkThroughTarget(), WalkThroughStep())) NextWalkThroughPoint();
            m_TourStatus = m_Status;
        }

        /// <summary>The tour has passed its last point and ends there.</summary>
        internal void TourReturn()
        {
            m_Status = eStatus.STOP;
            m_TourStatus = eStatus.STOP;
            m_WalkThroughPaused = false;
            OnWalkThroughStop();
        }

        internal void GoPosWalk()
        {
            if (!WalkToward(m_TargetPosition, 0.2f * m_ZoomRate)) return;
            m_Status = eStatus.STOP;
            switch (m_GoPosWalkType)
            {
                case eGoPosWalkType.Tree:
                    m_CurrentPositionType = eCurrentPositionType.Tree;
                    break;
                case eGoPosWalkType.ScanPostion:
                    m_CurrentPositionType = eCurrentPositionType.ScanPostion;
                    break;
                default:
                    int treeId = TreeAt(-m_Position);
                    m_CurrentPositionType = treeId >= 0 ? eCurrentPositionType.Tree : eCurrentPositionType.Other;
                    if (treeId >= 0) m_TargetTreeId = treeId;
                    break;
            }
        }

        /// <summary>The one tree whose region (tree-region map) holds the point, or -1.</summary>
        internal int TreeAt(Vector3 point)
        {
            List<TreeInfo> trees = m_TreeInfos;
            if (trees == null || trees.Count == 0) return -1;
            if (TreeIDMap == null)
            {
                TreeIDMap map = new TreeIDMap();
                map.Create(this);
                TreeIDMap = map;
            }
            int region = TreeIDMap.GetTreeRegionIndex(trees, point);
            if (region < 0 || region >= TreeIDMap.TreeIndicesList.Count) return -1;
            int[] ids = TreeIDMap.TreeIndicesList[region];
            return ids.Length == 1 ? ids[0] : -1;
        }

        internal void MoveSelection(int step)
        {
            if (m_ScanPositions == null || m_ScanPositions.Count == 0) return;
            int count = m_ScanPositions.Count;
            SelectedScanPositionIndex = ((SelectedScanPositionIndex + step) % count + count) % count;
            ScanPosition scanPos = m_ScanPositions[SelectedScanPositionIndex];
            SelectedMergeRouteIndex = Math.Max(0, scanPos.MergeRouteIndex);
            SelectedRouteScanPointIndex = Math.Max(0, scanPos.RouteScanPointIndex);
            KeyPressed = eKeyOpe.MOVE_SCANPOS;
        }

        public void ChangeSelectedScanPosToNext() { ViewOperations.SelectNextItem(this); }
        public void ChangeSelectedScanPosToPrevious() { ViewOperations.SelectPreviousItem(this); }
        internal void ChangeSelectedScanPosToFirst()
        {
            SelectedScanPositionIndex = 0;
            ViewOperations.ResetRouteSelection(this);
        }
        public void InitializeCurrentPosType() { ViewOperations.ClearCurrentPositionType(this); }

        /// <summary>真上から見る (the angle is restored by RevertToViewMashita)</summary>
        public void ToViewMashita()
        {
            m_SavedRotV = m_Camera.RotV;
            m_Camera.RotV = -MathHelper.PiOver2;
            SignalRedraw(m_RedrawSignal);
        }

        public void RevertToViewMashita()
        {
            m_Camera.RotV = m_SavedRotV;
            SignalRedraw(m_RedrawSignal);
        }

        /// <summary>Starts the navigation/render loop; it ends by itself once nothing moves.</summary>
        public void threadStart()
        {
            if (m_RenderThread != null && m_RenderThread.IsAlive && Running) return;
            // A loop told to stop may still be in its last frame; it ends first, so two never run.
            m_RenderThread?.Join();
            Running = true;
            m_RenderThread = new Thread(RenderLoop) { IsBackground = true };
            m_RenderThread.Start();
        }

        private void RenderLoop()
        {
            while (Running && !MainformClose && !IsDisposed)
            {
                ViewOperations.UpdateNavigation(this);
                RequestRender();
                if (m_Status == eStatus.STOP && KeyPressed == eKeyOpe.NONE) Running = false;
                Thread.Sleep(15);
            }
            RequestRender();
        }

        /// <summary>Posts one frame at a time, so a slow frame never piles up requests.</summary>
        private void RequestRender()
        {
            if (!m_RedrawSignal.Pending || m_RenderPosted || !IsHandleCreated || IsDisposed) return;
            m_RenderPosted = true;
            try { BeginInvoke(new MethodInvoker(Render)); } catch (InvalidOperationException) { m_RenderPosted = false; }
        }
        private volatile bool m_RenderPosted;
        #endregion

        #region 樹木選択・樹木操作
        public void ClearTreeSelection() { SelectedTreeID = -1; }

        internal TreeKind GetTreeKind(TreeInfo tree)
        {
            return ViewOperations.IsTreeStatusFlagSet(this, tree) ? TreeKind.Special : TreeKind.Normal;
        }

        internal MarkerStyle GetMarkerStyle(TreeKind kind, int numMarker)
        {
            if (kind == TreeKind.Special) return new MarkerStyle { BackgroundColor = "#FF8000" };
            string[] colors = { "#FFFFFF", "#FFFF00", "#00FFFF", "#FF00FF" };
            return new MarkerStyle { BackgroundColor = colors[Math.Abs(numMarker) % colors.Length] };
        }

        internal static Color ConvertBackgroundColor(string color) { return ColorTranslator.FromHtml(color); }

        /// <summary>Toggles the KANBATU bit of the tree the camera stands at.</summary>
        public void ChangeRyubokuStatus()
        {
            int id = m_TargetTreeId >= 0 ? m_TargetTreeId : SelectedTreeID;
            if (m_TreeInfos == null || id < 0 || id >= m_TreeInfos.Count) return;
            m_TreeInfos[id].StatusFlag ^= 4;
            UpdateTreeOneTree(id);
        }

        public void InitializeTreeOperationVariables()
        {
            ViewOperations.ResetEditState(this);
            m_TempTreeCount = 0;
            PressTreeAddKey = false;
            PressTreeMoveKey = false;
            m_PressTreeEditKey = false;
        }

        public bool IsTreeAddable()
        {
            return RoleManager.GetInstance().RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION)
                && m_TreeInfos != null && m_TreeEditMode == TreeEditMode.None && MouseGroundPoint(out m_GroundPoint);
        }

        /// <summary>Adds a temporary tree at the ground under the mouse; it follows the mouse while the add key is held.</summary>
        public void StartTreeAdd()
        {
            TreeOperationParameters defaults = new TreeOperationParameters { DefaultDBH = 0.3f, DefaultTreeHeight = 15f };
            TreeInfo tree = new TreeInfo
            {
                Id = m_TreeInfos.Count,
                Number = string.Empty,
                Name = ResourceForForm.AddTreeBaseName + (m_EditTreeCount + 1),
                Diameter = defaults.DefaultDBH,
                Height = defaults.DefaultTreeHeight
            };
            SetTreePosition(tree, m_GroundPoint);
            m_TreeInfos.Add(tree);
            m_EditTreeCount++;
            m_TempTreeCount++;
            m_EditTargetTreeId = tree.Id;
            m_TreeEditMode = TreeEditMode.Add;
            ViewOperations.UpdateTreeHeight(this, tree.Id);
            UpdateTreeOneTree(tree.Id);
            m_AddTempTreeToComboBox(tree);
        }

        private void SetTreePosition(TreeInfo tree, Vector3 groundPoint)
        {
            tree.X = groundPoint.X;
            tree.Y = -groundPoint.Z;
            tree.Z = groundPoint.Y;
        }

        internal void CancelTreeAdd() { ViewOperations.ResetEditState(this); }
        internal void CancelTreeMove() { ViewOperations.ResetEditState(this); }
        internal void CancelTreeEdit() { ViewOperations.ResetEditState(this); }
        /// <summary>Trees added in this session; they are the last ones in the list.</summary>
        private int m_TempTreeCount;

        public void TreeOperationKeyUpEvent() { ViewOperations.ProcessEditModeKeys(this); }

        /// <summary>Only trees added in this session (the last ones in the list) can be deleted.</summary>
        public void DeleteTempTreeUnderMouse()
        {
            int id = TreeUnderMouse();
            if (id < 0 || id < m_TreeInfos.Count - m_TempTreeCount) return;
            m_TempTreeCount--;
            ViewOperations.RemoveTreeAt(this, id);
            m_DeleteTempTreeFromComboBox(id);
            SignalRedraw(m_RedrawSignal);
            if (!Running) Render();
        }

        internal void RemoveTreeObject(int treeId) { m_TreeBuffersDirty = true; TreeIDMap = null; }
        internal void UpdateTreeOneTree(int treeId) { m_TreeBuffersDirty = true; TreeIDMap = null; SignalRedraw(m_RedrawSignal); }
        internal void UpdateTreeWindowParameter(int treeId, FormTreeOperation.eTreeChangeableParameter parameter)
        {
            m_UpdateTreeWindowParameter(treeId, parameter);
        }

        /// <summary>Index of the tree whose info band is under the mouse, or -1.</summary>
        private int TreeUnderMouse()
        {
            List<TreeInfo> trees = m_TreeInfos;
            if (trees == null || m_MousePos.X < 0 || !ShowTreeInfo) return -1;
            Matrix4 mvp = ModelViewMatrix() * ProjectionMatrix();
            for (int i = trees.Count - 1; i >= 0; i--)
            {
                Vector3 top = new Vector3(trees[i].X, trees[i].Z + Math.Max(trees[i].Height, m_EyeHeight), -trees[i].Y);
                Vector4 clip = Vector4.Transform(new Vector4(top, 1f), mvp);
                if (clip.W <= 0f) continue;
                float sx = (clip.X / clip.W + 1f) * 0.5f * Width;
                float sy = (1f - clip.Y / clip.W) * 0.5f * Height;
                if (Math.Abs(m_MousePos.X - sx) <= 12 && Math.Abs(m_MousePos.Y - sy) <= 8) return i;
            }
            return -1;
        }

        /// <summary>Ground point under the mouse, found by stepping along the mouse ray.</summary>
        private bool MouseGroundPoint(out Vector3 point)
        {
            point = Vector3.Zero;
            if (m_GroundData == null || m_MousePos.X < 0 || Width <= 0 || Height <= 0) return false;
            Matrix4 inv = Matrix4.Invert(ModelViewMatrix() * ProjectionMatrix());
            float nx = 2f * m_MousePos.X / Width - 1f, ny = 1f - 2f * m_MousePos.Y / Height;
            Vector4 a = Vector4.Transform(new Vector4(nx, ny, -1f, 1f), inv);
            Vector4 b = Vector4.Transform(new Vector4(nx, ny, 1f, 1f), inv);
            Vector3 start = a.Xyz / a.W, dir = (b.Xyz / b.W - start).Normalized();
            for (float t = 0f; t < 300f; t += 0.25f)
            {
                Vector3 p = start + dir * t;
                float h;
                if (TryGetGroundHeight(p, out h) && p.Y <= h)
                {
                    point = new Vector3(p.X, h, p.Z);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 断面線
        private List<Vector3> m_HosoriLines = new List<Vector3>();
        private List<Vector3> m_HosoriCircles = new List<Vector3>();
        private List<Vector3> m_HosoriPipe = new List<Vector3>();

        /// <summary>Builds the cross-section lines (centre to centre), circles and the pipe between circles.</summary>
        public void UpdateHosoriVertex(Hosori hosori)
        {
            var lines = new List<Vector3>();
            var circles = new List<Vector3>();
            var pipe = new List<Vector3>();
            if (hosori != null && hosori.HosoriItems != null)
            {
                foreach (HosoriItem item in hosori.HosoriItems)
                {
                    if (item.TakasaChokeis == null) continue;
                    List<TakasaChokei> sections = item.TakasaChokeis.OrderBy(t => t.Takasa).ToList();
                    for (int i = 0; i < sections.Count; i++)
                    {
                        Vector3 c = HosoriFunction.ConvertCenterPos(sections[i]);
                        float r = HosoriFunction.ConvertChokei(sections[i]) / 2f;
                        for (int k = 0; k < 24; k++)
                        {
                            circles.Add(c + CirclePoint(r, k, 24));
                            circles.Add(c + CirclePoint(r, k + 1, 24));
                        }
                        if (i == 0) continue;
                        Vector3 p = HosoriFunction.ConvertCenterPos(sections[i - 1]);
                        float pr = HosoriFunction.ConvertChokei(sections[i - 1]) / 2f;
                        lines.Add(p);
                        lines.Add(c);
                        for (int k = 0; k < 8; k++)
                        {
                            pipe.Add(p + CirclePoint(pr, k * 3, 24));
                            pipe.Add(c + CirclePoint(r, k * 3, 24));
                        }
                    }
                }
            }
            m_HosoriLines = lines;
            m_HosoriCircles = circles;
            m_HosoriPipe = pipe;
            SignalRedraw(m_RedrawSignal);
        }

        private static Vector3 CirclePoint(float r, int k, int n)
        {
            double a = 2 * Math.PI * k / n;
            return new Vector3((float)(r * Math.Cos(a)), 0f, (float)(r * Math.Sin(a)));
        }
        #endregion

        #region 入力
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T) PressTreeAddKey = true;
            if (e.KeyCode == Keys.M) PressTreeMoveKey = true;
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T) PressTreeAddKey = false;
            if (e.KeyCode == Keys.M) PressTreeMoveKey = false;
            base.OnKeyUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        /// <summary>Tracks the mouse: the ground point for MOVE_GROUNDPOINT, and the tree being added or moved.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_MousePos = e.Location;
            if (m_TreeEditMode == TreeEditMode.None && PressTreeMoveKey && RoleManager.GetInstance().RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION))
            {
                int id = TreeUnderMouse();
                if (id >= 0)
                {
                    m_EditTargetTreeId = id;
                    m_TreeEditMode = TreeEditMode.Move;
                }
            }
            Vector3 ground;
            if (MouseGroundPoint(out ground))
            {
                m_GroundPoint = ground;
                if ((m_TreeEditMode == TreeEditMode.Add || m_TreeEditMode == TreeEditMode.Move)
                    && m_EditTargetTreeId >= 0 && m_EditTargetTreeId < m_TreeInfos.Count)
                {
                    SetTreePosition(m_TreeInfos[m_EditTargetTreeId], ground);
                    UpdateTreeOneTree(m_EditTargetTreeId);
                    UpdateTreeWindowParameter(m_EditTargetTreeId, FormTreeOperation.eTreeChangeableParameter.Position);
                    if (!Running) Render();
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            SetZoomRate(m_ZoomRate * (e.Delta > 0 ? 1f / 1.1f : 1.1f));
            if (!Running) Render();
            base.OnMouseWheel(e);
        }
        #endregion
    }
}
