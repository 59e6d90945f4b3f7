/*
 * A Windows Forms control that holds one survey's data for plotting and for selection by polygon.
 * After construction, Initialize must be called with the survey to fill the lists of ryuboku, scan
 * positions, GPS data, kui and eda, and to build the stored area polygon and flag items against
 * it. It also installs the key handler, the coordinate matrix and a one-shot timer. The Invalidate
 * overloads record what kind of redraw is wanted before queueing a repaint. Several display
 * properties repaint at once when set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NetTopologySuite;
using NetTopologySuite.Geometries;
using OWLSerialization;

using OWLManager.UT;
using System.ServiceModel.Configuration;
using System.Threading;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Windows.Forms.DataVisualization.Charting;
using System.Timers;

namespace OWLManager.OWLControl {
    public partial class OWLRyubokuPlot : Control {
        #region 共通定数

        private static Color EDIT_COLOR_MEN_MAIN = Color.Black;
        private static Color EDIT_COLOR_LINE_MAIN = Color.Black;
        private static float EDIT_WIDTH_MAIN = 2;
        // 流木境界でドラッグ出来るのは、境界線の前後 9 cm
        private static double HIT_TEST_KYOKAI_HABA = 9.0;
        /// <summary>
        /// Static, so one value is shared by every instance of this control rather than kept per
        /// plot.
        /// </summary>
        private static float drawScale;

        #endregion

        #region イベント

        /// <summary>
        /// 流木境界線選択時のイベントハンドラ
        /// </summary>
        public event EventHandler RyubokuFeatureSelectEndHandler;
        public event EventHandler RyubokuFeatureSelectingHandler;
        public event EventHandler RyubokuFeatureSelectInvalidEndHandler;
        public event EventHandler RyubokuHitTestHandler;
        public event EventHandler RyubokuShokurinHandler;
        public event EventHandler ScanPosHitTestHandler;
        public event EventHandler KuiHitTestHandler;
        /// <summary>
        /// Unlike the other events, this one uses its own delegate type, RyubokuMoveEventHandler,
        /// so its subscribers receive that type's arguments instead of a plain EventArgs.
        /// </summary>
        public event RyubokuMoveEventHandler RyubokuMoveEndHandler;

        #endregion

        #region プロパティ

        private bool isEnableKatuyaku;
        private bool isEnableJyukoHosei;

        /// <summary>
        /// Field initializers run before the constructor body, so every new instance calls
        /// OWLSetting.Load() once, even before Initialize is called.
        /// </summary>
        private OWLSetting owlSetting = OWLSetting.Load();

        /// <summary>
        /// Starts as ALL until a caller sets RyubokuViewState.
        /// </summary>
        private RyubokuView _RyubokuViewState = RyubokuView.ALL;

        /**
         * 調査データ
         */
        private OWLManager.Acquisition.ChosaData chosaData;

        /**
         * 樹種リスト
         */
        private System.Collections.ArrayList jyushuList;

        /**
         * マウスのモード
         */
        private MouseMode operationMode = MouseMode.MOVE;

        /**
         * 前回のマウスのモード
         */
        private MouseMode previousOperationMode;

        /**
         * 流木Noの表示/非表示状態
         */
        private bool isShowYachoRyubokuNo;

        #region 選択系

        /**
         * 選択地域を素材化したポリゴン。
         * 複数選択ではここにORで加えて行く。
         */
        private Polygon ryubokuSelectPolygon;
        /**
         * 選択中の地域のポリゴン
         */
        private Polygon ryubokuSelectingPolygon;
        /**
         * 選択した流木のポリゴン
         */
        private Polygon ryubokuSelectedPolygon;
        #endregion

        #region ネットワーク表示

        /// <summary>
        /// Starts as identity. Initialize replaces it with a matrix mapping the control's own
        /// rectangle onto its own corners. For an 800×600 control, (0,0), (800,0) and (0,600) map
        /// to themselves, so the result is still the identity.
        /// </summary>
        private System.Drawing.Drawing2D.Matrix transform = new System.Drawing.Drawing2D.Matrix();
        private PointF drawOrigin;
        private float mapScale = 1.0f;
        private PointF getPointBeen;
        private PointF getPointBeenOld;
        private PointF getPointNow;
        private PointF getPointDown;

        /// <summary>
        /// Exposed live through PolygonVertexList, so callers that add or remove points change this
        /// same list.
        /// </summary>
        private List<PointF> polygonVertexList = new List<PointF>();
        private float polygonVertexArea;

        #endregion

        #region 座標移動

        private PointF zahyoMovePointDown;
        private PointF zahyoMovePointUp;
        private PointF zahyoMovePointMove;
        private PointF zahyoMovePointLeftTop;

        #endregion

        #region 地形追跡系

        private bool isUnderGpsTrace;
        private int tracePointIs;
        private float traceLineWidth = 2.0f;

        #endregion

        #region Vertex編集系
        ControlMode controlMode;
        VERTEX_EDIT_STATE vertexEditState;
        private bool isVertexEditModeCall;      // 他の関数から頂点編集モードで呼ばれたことを表すフラグ

        /// <summary>
        /// Starts at -1, which is not a valid list index.
        /// </summary>
        int vertexMoveIndex = -1;       // インデックス
        int tmpDoubleClickTarget = 183;

        private bool isLeftButtonDown;                  // マウスのLeftButtonが押されているか否か

        RyubokuMoveInfo ryubokuMoveInfo;

        #endregion

        #region 樹木表示系
        private List<OWLManager.Acquisition.Ryuboku> ryubokuList = new List<OWLManager.Acquisition.Ryuboku>();
        private List<PointF> scanPosXYList = new List<PointF>();
        private List<float> scanPosZList = new List<float>();
        private List<GpsData> gpsData = new List<GpsData>();
        private List<string> edaList = new List<string>();
        /// <summary>
        /// A .NET custom numeric format with three sections split by semicolons: positive values,
        /// negative values, then zero. Negative values are shown without a minus sign, so -2.5
        /// formats as "東経 2.5" and 0 as "0".
        /// </summary>
        private string tISOKU = "東経 #;東経 #.#;0";
        private float selectedFeatureArea;
        private int tmpZoomLevel = 36;
        #endregion

        #region 追跡線表示系

        private List<PointF> tsuisekiTaishoList = new List<PointF>();

        #endregion

        #region 直径画像表示系
        private bool showChokeiImage;
        #endregion

        #region 直径画像2表示系
        private bool showChokei2Image;
        #endregion

        #region 樹冠幅表示系
        private bool showJyukanhaba;
        #endregion

        #region 杭表示系
        /// <summary>
        /// Defaults to KATUYAKU1 until the KatuyakuType property is set.
        /// </summary>
        private OWLManager.UT.Ut.KatuyakuType katuyakuType = OWLManager.UT.Ut.KatuyakuType.KATUYAKU1;
        /* 杭表示 */
        private List<OWLManager.Acquisition.Kui> kuiList = new List<OWLManager.Acquisition.Kui>();
        #endregion
        private OWLNO_SHOW_TYPE owlNoShowType;
        private bool showKui = false;

        private bool enableGridSpap = false;
        private bool showDeleteRyuboku = false;

        //メジャー表示の追加
        private List<Measure2PointDistance> measure2PointDistanceList = new List<Measure2PointDistance>();

        #region 描画要求系
        /// <summary>
        /// Created again by each Initialize call, with a 3000 ms one-shot interval.
        /// </summary>
        private System.Timers.Timer pointsResetTimer;
        /// <summary>
        /// Set together with the flag below by Invalidate(bool, bool). Both flags persist until the
        /// next Invalidate call overwrites them.
        /// </summary>
        private bool isLiteDrawRequest;
        private bool setDelayRefreshTimer;
        #endregion

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox;

        /// <summary>
        /// Returns the field itself, not a copy.
        /// </summary>
        public List<PointF> PolygonVertexList { get { return polygonVertexList; } }
        /// <summary>
        /// Refresh repaints at once, so changing the view state redraws before the setter returns.
        /// ShowChokeiImage, ShowChokei2Image, ShowJyukanhaba, ShowKui, EnableGridSpap and
        /// ShowDeleteRyuboku behave the same way.
        /// </summary>
        public RyubokuView RyubokuViewState { get { return _RyubokuViewState; } set { _RyubokuViewState = value; this.Refresh(); } }
        /// <summary>
        /// This property and the ones below up to RyubokuSelectedPolygon only store the value, so a
        /// change is not visible until something else repaints.
        /// </summary>
        public bool IsEnableKatuyaku { get => isEnableKatuyaku; set => isEnableKatuyaku = value; }
        public bool IsEnableJyukoHosei { get => isEnableJyukoHosei; set => isEnableJyukoHosei = value; }
        public MouseMode OperationMode { get => operationMode; set => operationMode = value; }
        public MouseMode PreviousOperationMode { get => previousOperationMode; set => previousOperationMode = value; }
        public bool IsShowYachoRyubokuNo { get => isShowYachoRyubokuNo; set => isShowYachoRyubokuNo = value; }
        public Polygon RyubokuSelectPolygon { get => ryubokuSelectPolygon; set => ryubokuSelectPolygon = value; }
        public Polygon RyubokuSelectingPolygon { get => ryubokuSelectingPolygon; set => ryubokuSelectingPolygon = value; }
        public Polygon RyubokuSelectedPolygon { get => ryubokuSelectedPolygon; set => ryubokuSelectedPolygon = value; }
        /// <summary>
        /// Read-only. Initialize sets it to the stored polygon's area in the units of the survey's
        /// coordinate list.
        /// </summary>
        public float SelectedFeatureArea { get => selectedFeatureArea; }
        public bool ShowChokeiImage { get => showChokeiImage; set { showChokeiImage = value; this.Refresh(); } }
        public bool ShowChokei2Image { get => showChokei2Image; set { showChokei2Image = value; this.Refresh(); } }
        public bool ShowJyukanhaba { get => showJyukanhaba; set { showJyukanhaba = value; this.Refresh(); } }
        public Ut.KatuyakuType KatuyakuType { get => katuyakuType; set => katuyakuType = value; }
        public OWLNO_SHOW_TYPE OwlNoShowType { get => owlNoShowType; set => owlNoShowType = value; }

        public bool ShowKui { get => showKui; set { showKui = value; this.Refresh(); } }
        public bool EnableGridSpap { get => enableGridSpap; set { enableGridSpap = value; this.Refresh(); } }
        public bool ShowDeleteRyuboku { get => showDeleteRyuboku; set { showDeleteRyuboku = value; this.Refresh(); } }

        /// <summary>
        /// Returns the live list, so callers add and remove measures in place.
        /// </summary>
        public List<Measure2PointDistance> Measure2PointDistanceList { get => measure2PointDistanceList; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Only the designer setup runs here. The plot holds no survey data until Initialize is
        /// called.
        /// </summary>
        public OWLRyubokuPlot() {
            // ・コントロールのデザイナによる初期化
            InitializeComponent();
        }

        #endregion

        #region public メソッド

        /// <summary>
        /// 調査データが変更された時点での
        /// イベントハンドラからの初期化メソッド
        /// </summary>
        /// <param name="chosaData"></param>
        /// <param name="controlMode"></param>
        public void Initialize(OWLManager.Acquisition.ChosaData chosaData, ControlMode controlMode, System.Collections.ArrayList jyushuList, bool isVertexEditModeCall=false) {

            // The species list is stored as given, with no copy or null check.
            this.jyushuList = jyushuList;

            // コントロールのモードを設定しておく
            this.controlMode = controlMode;

            this.chosaData = chosaData;

            // 流木リストの取得
            List<OWLManager.Acquisition.Ryuboku> ryubokuList_ = OWLManager.Acquisition.GetDataXml.GetRyubokuList(chosaData);
            // Each list below is replaced only when its getter returns non-null. Otherwise the
            // previous value stays, either from an earlier Initialize call or the empty list the
            // field started with.
            if (ryubokuList_ != null)
                this.ryubokuList = OWLManager.Acquisition.GetDataXml.GetRyubokuList(chosaData);
            if (OWLManager.Acquisition.GetDataXml.GetRyubokuXOZList(chosaData) != null)
                this.scanPosXYList = OWLManager.Acquisition.GetDataXml.GetRyubokuXOZList(chosaData);
            if (OWLManager.Acquisition.GetDataXml.GetRyubokuDOZList(chosaData) != null)
                this.scanPosZList = OWLManager.Acquisition.GetDataXml.GetRyubokuDOZList(chosaData);
            if (OWLManager.Acquisition.GetDataXml.GetGpsDataList(chosaData) != null)
                this.gpsData = OWLManager.Acquisition.GetDataXml.GetGpsDataList(chosaData);
            if (OWLManager.Acquisition.GetDataXml.GetKuiList(chosaData) != null)
                this.kuiList = OWLManager.Acquisition.GetDataXml.GetKuiList(chosaData);
            if (OWLManager.Acquisition.GetDataXml.GetEdaList(chosaData) != null)
                this.edaList = OWLManager.Acquisition.GetDataXml.GetEdaList(chosaData);                   
            // The stored area is built only when the coordinate list has at least one entry; with
            // none, a survey without an area (or one whose area was deleted) shows none.
            this.RyubokuSelectedPolygon = null;
            // The area's vertices are read from the survey. The polygon and its area are built
            // only when this list has at least one entry.
            List<PointF> rinkoZahyoList = OWLManager.Acquisition.GetDataXml.GetRinkoZahyoList(chosaData);
            if (rinkoZahyoList != null && rinkoZahyoList.Count > 0) {
                // Repeated neighbouring vertices are dropped before the polygon is built.
                RemoveDuplicatePoints(rinkoZahyoList);
                this.RyubokuSelectedPolygon = GetRyubokuPointsPF(rinkoZahyoList, false);
                // NetTopologySuite's Area is a double and is narrowed to float here.
                this.selectedFeatureArea = (float)this.RyubokuSelectedPolygon.Area;

                // Items inside the area are marked SELECTING when called from vertex edit, so the
                // selection stays open for editing. Otherwise they are marked SELECTED.
                FlagRyubokuInPolygon(this.ryubokuSelectedPolygon, isVertexEditModeCall ? OWLManager.Acquisition.Ryuboku.Flag.SELECTING : OWLManager.Acquisition.Ryuboku.Flag.SELECTED);
            }

            // 頂点編集モードから呼ばれた場合
            if (isVertexEditModeCall == true && rinkoZahyoList != null && rinkoZahyoList.Count > 0) {
                // The same vertex list is passed through GetRyubokuPointsPF a second time to set
                // the working selection polygon used while editing.
                this.RyubokuSelectPolygon = GetRyubokuPointsPF(rinkoZahyoList, false);
                // The mouse mode is switched first and then OperationMode is set again, so the
                // property ends as SELECT_FEATURE whatever ChangeOperationMode leaves it as.
                ChangeOperationMode(MouseMode.SELECT_FEATURE, false);
                this.OperationMode = MouseMode.SELECT_FEATURE;
            }

            // MouseDown, MouseLeave and MouseEnter are wired once in InitializeComponent.

            this.DoubleBuffered = true;

            // バウンディングボックスを取得
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(0, 0, Width, Height);

            // イメージ座標からユーザーワークスペース座標へ行列を取得
            System.Drawing.Point[] destinationPts = new System.Drawing.Point[] {
                new System.Drawing.Point(0, 0),
                new System.Drawing.Point(Width, 0),
                new System.Drawing.Point(0, Height),
            };

            // Removing the handler before adding it keeps exactly one subscription, however many
            // times Initialize runs. Removing a handler that was never added does nothing.
            this.PreviewKeyDown -= OWLRyubokuPlot_PreviewKeyDown;
            this.PreviewKeyDown += OWLRyubokuPlot_PreviewKeyDown;

            // The Matrix constructor taking a Rectangle needs exactly three points; the fourth
            // corner is implied as a parallelogram. GDI+ refuses an empty rectangle (a control not
            // laid out yet), where the mapping is the identity anyway.
            transform = bounds.IsEmpty ? new System.Drawing.Drawing2D.Matrix() : new System.Drawing.Drawing2D.Matrix(bounds, destinationPts);

            // One-shot 3000 ms timer (AutoReset false): each Start fires _timer_tick once.
            pointsResetTimer = new System.Timers.Timer(3000);
            // With AutoReset false, a later Start call is needed for each further tick.
            pointsResetTimer.AutoReset = false;
            // Elapsed is raised on the control's thread, where painting may run.
            pointsResetTimer.SynchronizingObject = this;
            // A new timer and handler are attached on every Initialize call.
            pointsResetTimer.Elapsed += new System.Timers.ElapsedEventHandler(_timer_tick);

            // The Opening handler is attached only if a context menu is already assigned when
            // Initialize runs.
            if (this.ContextMenuStrip != null) {
                this.ContextMenuStrip.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
            }
        }
        /// <summary>
        /// 外部からの再描画要求で呼ばれる
        /// </summary>
        /// <param name="isLiteDrawRequest">軽量描画要求かどうか</param>
        /// <param name="setDelayRefreshTimer">遅延リフレッシュ要求かどうか</param>
        public void Invalidate(bool isLiteDrawRequest, bool setDelayRefreshTimer) {
            // The flags are stored before the repaint is queued, so the paint that follows can
            // read them. base.Invalidate only marks the control dirty and does not paint at once.
            this.isLiteDrawRequest = isLiteDrawRequest;
            this.setDelayRefreshTimer = setDelayRefreshTimer;
            base.Invalidate();
        }

        /// <summary>
        /// 通常の再描画要求
        /// </summary>
        public new void Invalidate() {
            // The new modifier hides Control.Invalidate() rather than overriding it. A call
            // through a reference typed as Control still runs the base method and leaves both
            // flags unchanged.
            this.Invalidate(false, false);
        }

        #endregion
    }
}
