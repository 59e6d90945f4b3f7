using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using Owl.Walker.Data;
using Owl.Walker.Help;
using Owl.Walker.Properties;
using Owl.Walker.Role;
using Owl.Walker.SideMenu;
using Owl.Walker2;
using OWLHeight.HosoriData;
using OWLSerialization;
using OWLTHETAViewer;
using OwlMessaging;

namespace Owl.Walker
{
    /// <summary>
    /// 読み込みエラーの対象ファイルの種類
    /// </summary>
    public enum eReadFileType
    {
        RYUBOKU_INFO,
        GROUND_VTK
    }

    /// <summary>
    /// メインフォーム: the 3D view, the side menu, the tree and scan-position combos, and the
    /// IOwlWalker service the manager calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public partial class FormMain
    {
        #region 定数
        /// <summary>立木情報一時ファイル (the walk-through tree file the manager writes)</summary>
        public const string RYUBOKU_INFO_TEMP_FILENAME = "walkthrough_tmp.csv";
        /// <summary>スキャン位置ファイルの検索パターン</summary>
        public const string MES_POS_FILENAME = "MesPos*.csv";
        /// <summary>断面線ファイル (as the manager writes it)</summary>
        public const string HOSORI_FILENAME = "hosori.xml";
        #endregion

        public delegate void InvokeLogMessageDelegate(string message);

        private View3D view3D;
        private SideMenuContainer sideMenuContainer;
        private MenuStrip menuStrip;
        private ToolStrip toolStrip;
        private ToolStripComboBox ryubokuIDComboBox;
        private ToolStripComboBox shortTreeComboBox;
        private ToolStripComboBox scanPosComboBox;
        private ToolStripComboBox ryubokuSelectComboBox;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        /// <summary>THETA画像ビューア (stand-in; may be null)</summary>
        private THETAViewer thetaViewer;
        private ImageReadParameter ThetaImageReadParameter;
        private ServiceHost serviceHost;

        /// <summary>地面VTKファイル名</summary>
        private string groundVtkFileName = "ground.vtk";
        /// <summary>読み込み済みの地面VTKのパス</summary>
        private string loadedGroundVtkPath = "";
        private bool ComboSelectEventFlag = true;

        /// <summary>起動時に開く計測データフォルダ (command line)</summary>
        public string StartupFolderPath { get; set; }

        public FormMain()
        {
            InitializeComponent();
            thetaViewer = new THETAViewer();
        }

        private void InitializeComponent()
        {
            view3D = new View3D { Dock = DockStyle.Fill };
            sideMenuContainer = new SideMenuContainer(view3D) { Dock = DockStyle.Right, Width = 300 };
            var formTreeOperation = sideMenuContainer.FormTreeOperation as FormTreeOperation;
            view3D.SetFormMainFunction(ReflectSelectedScanPosIndexToComboBox, AddTempTreeToRyubokuIDComboBox, DeleteTempTreeToRyubokuIDComboBox,
                formTreeOperation == null ? null : new Action<int, FormTreeOperation.eTreeChangeableParameter>(formTreeOperation.UpdateTreeWindowParameter));
            view3D.KeyDown += View3D_KeyDown;
            view3D.KeyUp += View3D_KeyUp;

            ryubokuIDComboBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false };
            shortTreeComboBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false };
            ryubokuSelectComboBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false };
            ryubokuSelectComboBox.Items.AddRange(new RyubokuSelectComboBoxItems().TextArray);
            scanPosComboBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false };
            ryubokuIDComboBox.SelectedIndexChanged += RyubokuIDComboBox_SelectedIndexChanged;
            shortTreeComboBox.SelectedIndexChanged += ShortTreeComboBox_SelectedIndexChanged;
            scanPosComboBox.SelectedIndexChanged += ScanPosComboBox_SelectedIndexChanged;
            toolStrip = new ToolStrip();
            toolStrip.Items.AddRange(new ToolStripItem[] {
                new ToolStripLabel("Tree ID"), ryubokuIDComboBox, new ToolStripLabel("No."), shortTreeComboBox, ryubokuSelectComboBox,
                new ToolStripSeparator(), new ToolStripLabel("Scan position"), scanPosComboBox });

            var captureManager = new ScreenCaptureManager();
            var captureMenu = new ToolStripMenuItem("Capture");
            captureMenu.DropDownItems.Add("To file...", null, (sender, e) => captureManager.ScreenCapture(ScreenCaptureManager.OutputSakiType.File, view3D));
            // The capture copies screen pixels. Under Mono the drop-down, closed before the click runs, is still on the screen
            // then, and its pixels stay on the view until the view repaints: the capture runs once the message loop has
            // turned (BeginInvoke) and repaints the view first.
            captureMenu.DropDownItems.Add("To clipboard", null, (sender, e) => BeginInvoke((MethodInvoker)(() =>
            {
                view3D.Refresh();
                captureManager.ScreenCapture(ScreenCaptureManager.OutputSakiType.Clipboard, view3D);
            })));
            var helpMenu = new ToolStripMenuItem("Help");
            helpMenu.DropDownItems.Add("Help...", null, (sender, e) => new FormHelp().Show(this));
            helpMenu.DropDownItems.Add("Manual", null, (sender, e) => OpenManual());
            menuStrip = new MenuStrip();
            menuStrip.Items.AddRange(new ToolStripItem[] { captureMenu, helpMenu });

            statusLabel = new ToolStripStatusLabel();
            statusStrip = new StatusStrip();
            statusStrip.Items.Add(statusLabel);

            SuspendLayout();
            Controls.Add(view3D);
            Controls.Add(sideMenuContainer);
            Controls.Add(toolStrip);
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            MainMenuStrip = menuStrip;
            ClientSize = new Size(1200, 800);
            StartPosition = FormStartPosition.CenterScreen;
            Text = ProcessConstants.OWL_WALKER_PROCESS_TITLE;
            Load += FormMain_Load;
            Shown += FormMain_Shown;
            FormClosing += FormMain_FormClosing;
            ResumeLayout(false);
            PerformLayout();
        }

        #region 起動・終了
        private void FormMain_Load(object sender, EventArgs e)
        {
            // IOwlWalker service for the manager, at the address from the settings.
            serviceHost = new ServiceHost(this);
            serviceHost.AddServiceEndpoint(typeof(IOwlWalker), WalkerClient.CreateBinding(180), WalkerClient.ServiceAddress);
            try
            {
                serviceHost.Open();
            }
            catch (Exception exception)
            {
                serviceHost.Abort();
                serviceHost = null;
                SetLogMessage(exception.Message);
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            view3D.Select();
            if (RoleManager.GetInstance().RoleCheck(RoleManager.ROLE_USE_DEMO_MODE_MANUAL))
            {
                OpenManual();
            }
            if (!string.IsNullOrEmpty(StartupFolderPath))
            {
                OpenChosaData(StartupFolderPath);
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            view3D.MainformClose = true;
            sideMenuContainer.FormViewSetting.SaveViewSettingParametersToFile();
            if (serviceHost != null)
            {
                serviceHost.Abort();
            }
        }

        /// <summary>
        /// 計測データを開く: the version check (CheckChosaDataVersion), then the open (LoadChosaData).
        /// False when the data was refused or an exception stopped the open.
        /// </summary>
        public bool OpenChosaData(string chousaDataFullPath)
        {
            try
            {
                if (!CheckChosaDataVersion(chousaDataFullPath))
                {
                    return false;
                }
                LoadChosaData(chousaDataFullPath);
                view3D.threadStart();
                return true;
            }
            catch (Exception exception)
            {
                SetLogMessage(exception.Message);
                return false;
            }
        }

        private void OpenManual()
        {
            string manualPath = Path.Combine(Application.StartupPath, ResourceForForm.OWLWalkerManualFile);
            if (File.Exists(manualPath))
            {
                Process.Start(manualPath);
            }
        }
        #endregion

        #region IOwlWalker
        public bool AskOpenFile(string path)
        {
            return (bool)Invoke(new Func<string, bool>(OpenChosaData), path);
        }

        public void SetRyubokuStatus(int id, int flag)
        {
            Invoke(new Action<int, int>(UpdateRyubokuStatus), id, flag);
        }

        /// <summary>立木のステータスフラグ (Ryuboku.Flag bits) を設定し、その立木を描き直す</summary>
        private void UpdateRyubokuStatus(int id, int flag)
        {
            List<TreeInfo> treeInfos = view3D.TreeInfos;
            if (treeInfos == null)
            {
                return;
            }
            for (int i = 0; i < treeInfos.Count; i++)
            {
                if (treeInfos[i].Id == id)
                {
                    treeInfos[i].StatusFlag = flag;
                    view3D.UpdateTreeOneTree(i);
                }
            }
            if (!view3D.Running)
            {
                view3D.threadStart();
            }
        }
        #endregion

        #region 読み込み
        /// <summary>
        /// 立木情報を読み込んでビューにセットする; "" clears the trees.
        /// </summary>
        private bool LoadTreeInfos(string ryubokuInfoPath)
        {
            if (string.IsNullOrEmpty(ryubokuInfoPath) || !File.Exists(ryubokuInfoPath))
            {
                view3D.TreeInfos = new List<TreeInfo>();
                return false;
            }
            try
            {
                view3D.TreeInfos = ReadTreeInfos(ryubokuInfoPath);
                return true;
            }
            catch (Exception exception)
            {
                SetLogMessage(exception.Message);
                view3D.TreeInfos = new List<TreeInfo>();
                return false;
            }
        }

        /// <summary>
        /// スキャン位置ファイル: lines "id,name,x,y,z" in millimetres; lines whose first field is not
        /// an integer (a header) are skipped. Null when the file cannot be read.
        /// </summary>
        private List<ScanPosition> ReadScanPositions(string filePath)
        {
            try
            {
                var scanPositions = new List<ScanPosition>();
                foreach (string line in File.ReadAllLines(filePath))
                {
                    string[] vals = line.Trim().Split(',');
                    int id;
                    float x, y, z;
                    if (vals.Length >= 5 && int.TryParse(vals[0].Trim(), out id)
                        && float.TryParse(vals[2].Trim(), out x) && float.TryParse(vals[3].Trim(), out y) && float.TryParse(vals[4].Trim(), out z))
                    {
                        scanPositions.Add(new ScanPosition { Id = id, PosName = vals[1].Trim(), X = x / 1000f, Y = y / 1000f, Z = z / 1000f });
                    }
                }
                return scanPositions;
            }
            catch (Exception exception)
            {
                SetLogMessage(exception.Message);
                return null;
            }
        }

        /// <summary>
        /// 断面線の読み込み: the survey folder's hosori.xml (written by the manager) as the original
        /// cross-sections; null when there is none or it cannot be read.
        /// </summary>
        private Hosoris ReadHosoris(string chousaDataFullPath)
        {
            try
            {
                var hosori = (Hosori)OWLSerializer.Deserialize(Path.Combine(chousaDataFullPath ?? string.Empty, HOSORI_FILENAME), typeof(Hosori));
                if (hosori == null)
                {
                    return null;
                }
                var hosoris = new Hosoris();
                hosoris.OriginalHosoris.Add(hosori);
                return hosoris;
            }
            catch (Exception exception)
            {
                SetLogMessage(exception.Message);
                return null;
            }
        }

        /// <summary>元断面線 (the first one read; null when there is none)</summary>
        private Hosori GetOriginalHosori(Hosoris hosoris)
        {
            return hosoris != null && hosoris.OriginalHosoris.Count > 0 ? hosoris.OriginalHosoris[0] : null;
        }

        private void SetLogMessage(string message)
        {
            statusLabel.Text = message;
        }
        #endregion

        #region コンボボックス
        private static T RowValue<T>(object comboItem) where T : class
        {
            var row = comboItem as DataRowView;
            return row == null ? null : row[StringTable.DecodeString358()] as T;
        }

        /// <summary>選択中の立木の10m以下コンボのインデックス (-1 when not listed)</summary>
        private int GetShortTreeComboIndex()
        {
            List<TreeInfo> treeInfos = view3D.TreeInfos;
            int selectedTreeId = view3D.SelectedTreeID;
            if (treeInfos == null || selectedTreeId < 0 || selectedTreeId >= treeInfos.Count)
            {
                return -1;
            }
            for (int i = 0; i < shortTreeComboBox.Items.Count; i++)
            {
                if (RowValue<TreeInfo>(shortTreeComboBox.Items[i]) == treeInfos[selectedTreeId])
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>10m以下コンボで選ばれた立木の立木IDコンボのインデックス</summary>
        private int GetRyubokuIDComboIndex()
        {
            TreeInfo treeInfo = RowValue<TreeInfo>(shortTreeComboBox.SelectedItem);
            return treeInfo == null || view3D.TreeInfos == null ? -1 : view3D.TreeInfos.IndexOf(treeInfo);
        }

        /// <summary>スキャン位置のインデックスに当たるスキャン位置コンボのインデックス</summary>
        private int GetScanPosComboIndex(int scanPosIndex)
        {
            ScanPosition scanPosition = view3D.ScanPositions[scanPosIndex];
            for (int i = 0; i < scanPosComboBox.Items.Count; i++)
            {
                if (RowValue<ScanPosition>(scanPosComboBox.Items[i]) == scanPosition)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>ソート用の値: numbers padded so that "2" sorts before "10"</summary>
        private string ToSortKey(string number)
        {
            long value;
            return long.TryParse(number, out value) ? value.ToString("D12", CultureInfo.InvariantCulture) : number;
        }

        private PointF ScaleSize(float width, float height, float scale)
        {
            return new PointF(width * scale, height * scale);
        }

        private void ScanPosComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboSelectEventFlag == false || view3D.ScanPositions == null)
            {
                return;
            }
            ScanPosition scanPosition = RowValue<ScanPosition>(scanPosComboBox.SelectedItem);
            int index = view3D.ScanPositions.IndexOf(scanPosition);
            if (index < 0)
            {
                return;
            }
            view3D.SelectedScanPositionIndex = index;
            view3D.KeyPressed = View3D.eKeyOpe.MOVE_SCANPOS;
            if (!view3D.Running)
            {
                view3D.threadStart();
            }
        }

        /// <summary>ビューの選択スキャン位置をコンボボックスに反映する</summary>
        private void ReflectSelectedScanPosIndexToComboBox(bool comboSelectEventFlag)
        {
            if (view3D.ScanPositions == null || view3D.SelectedScanPositionIndex < 0 || view3D.SelectedScanPositionIndex >= view3D.ScanPositions.Count)
            {
                return;
            }
            ComboSelectEventFlag = comboSelectEventFlag;
            FormFunction.SetComboBoxSelectedIndex(scanPosComboBox.ComboBox, GetScanPosComboIndex(view3D.SelectedScanPositionIndex));
            ComboSelectEventFlag = true;
        }

        /// <summary>立木IDを step だけ進める (F1/F2)</summary>
        private void StepRyubokuIDComboBox(int step)
        {
            int index = ryubokuIDComboBox.SelectedIndex + step;
            if (0 <= index && index < ryubokuIDComboBox.Items.Count)
            {
                FormFunction.SetComboBoxSelectedIndex(ryubokuIDComboBox.ComboBox, index);
            }
        }

        /// <summary>10m以下コンボで立木を一つ進める (Shift+P; wraps to the first)</summary>
        private void StepShortTreeComboBox(int selectModeFlag)
        {
            int count = shortTreeComboBox.Items.Count;
            if (count > 0)
            {
                FormFunction.SetComboBoxSelectedIndex(shortTreeComboBox.ComboBox, (shortTreeComboBox.SelectedIndex + selectModeFlag + count) % count);
            }
        }

        /// <summary>保存した視点へ戻る (Ctrl+Z)</summary>
        private void LoadSavedPosition()
        {
            view3D.KeyPressed = View3D.eKeyOpe.POSITION_LOAD;
        }
        #endregion
    }
}
