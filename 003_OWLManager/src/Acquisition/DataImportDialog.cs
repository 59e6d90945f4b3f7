/*
 * Shows a dialog that either lists the data already imported into an existing survey (when the
 * caller node is an OWLChosaNode) or lets the user check and order data folders for an import.
 * Initialize must run after construction with the caller node. It builds the grid columns, reads
 * the inherit info and saved settings, fills the grid and the option-item list for the chosen
 * mode, and wires the mode's grid handlers. Checking, the space key, row clicks, sorting and
 * drag-and-drop reordering all end in RenumberRows, which numbers the checked rows and writes
 * their '|'-joined names into txtSelectedNames. Selecting an option item places an editor over the
 * placeholder box, and ApplyEditingValue writes edits to chosaData.commonOptionModel and back into
 * the list. Closing without an OK result asks for confirmation and can be cancelled.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OWLManager.OptionItem;
using OWLManager.TreeNodeItem;

#endregion

namespace OWLManager.Acquisition
{
    public partial class DataImportDialog : Form
    {
        #region private field
        /// <summary>
        /// Height given to the row template and to each row that LoadDataList adds, replacing the
        /// designer's template height of 21.
        /// </summary>
        private static int RowHeight = 24;
        private static readonly string MessageTitle = "";
        /// <summary>
        /// Name of the info file looked for in each data folder; LoadDataList reads the data name
        /// from its first line and the comment from its second.
        /// </summary>
        private static readonly string DataInfoFileName = OwlAnalysisDialog.ProcessEndFileName;
        /// <summary>
        /// Column names passed to Columns.Add in Initialize; code elsewhere reads the name cell
        /// through ColumnDataName and other cells by index, so names and add order must stay in
        /// step.
        /// </summary>
        private static readonly string ColumnNo = "ColumnNo";
        private static readonly string ColumnDataName = "ColumnDataName";
        private static readonly string ColumnComment = "ColumnComment";
        private static readonly string ColumnSortNo = "ColumnSortNo";
        private static readonly string ColumnFolderPath = "ColumnFolderPath";

        /// <summary>
        /// False when the caller is an OWLChosaNode, true otherwise; the key, click and
        /// check-change handlers of the grid do nothing unless it is true.
        /// </summary>
        private bool isImportMode;
        /// <summary>
        /// Editor control for the selected option item, placed over txtEditorPlaceholder; its Tag
        /// holds the OptionItemModel that ApplyEditingValue writes back.
        /// </summary>
        private Control editingControl = null;
        /// <summary>
        /// Key and sub key read from the survey inherit info in Initialize and passed to
        /// ZaisekiCalcManager.GetJyushuList when the jyushu item is edited.
        /// </summary>
        private string mJyushuListKey;
        private string mJyushuListSubKey;
        /// <summary>
        /// Current value of the OPTION_DATA_KEY_JYUSHU item, used to preselect the combo entry;
        /// stays null when no source supplied a value.
        /// </summary>
        private string mCurrentJyushu;
        /// <summary>
        /// Index of the row under the drag; -1 when there is none, set by DragLeave.
        /// </summary>
        private int currentRowIndex = -1;
        /// <summary>
        /// Set when a drop happens and cleared when a drag starts; CellPainting draws the red line
        /// only while it is true.
        /// </summary>
        private bool showDropLine;
        /// <summary>
        /// Armed by a left press on a data cell and consumed by MouseMove, so each press starts at
        /// most one drag.
        /// </summary>
        private bool isMouseDown;
        /// <summary>
        /// Starting path of the folder browser; view mode sets it to the block info folder, and
        /// each confirmed browse replaces it.
        /// </summary>
        private string mPreviousFolder = string.Empty;
        private ChosaData chosaData;
        private OWLNode callerNode;
        /// <summary>
        /// Execute button text captured before view mode can overwrite it, so unchecking the
        /// copy-only box can restore it.
        /// </summary>
        private string mDefaultExecuteText = "";
        private List<DirectoryInfo> chosaDataDirectoryInfoList;

        private IContainer components;
        private Button btnClose;
        private Button btnExecute;
        private GroupBox grpDataList;
        private DataGridView dgvDataList;
        private GroupBox grpOptionItems;
        private Button btnBrowse;
        private Label lblItemName;
        private ListView lvOptionItems;
        private TextBox txtEditorPlaceholder;
        private TextBox txtChosaName;
        private Label lblChosaName;
        private ColumnHeader colItemName;
        private ColumnHeader colItemValue;
        private TextBox txtFolderPath;
        private Label lblFolderPath;
        private Button btnOperation1;
        private Button btnOperation2;
        private Label lblItemNote;
        private Label lblCheckedCount;
        private Button btnOperation3;
        private CheckBox chkToggleView;
        private Label lblDataStatus;
        private TextBox txtSelectedNames;
        private Button btnOperation4;
        private Label lblListHint;
        private Button btnOperation5;
        private GroupBox grpDistance;
        private Label lblDistance;
        private TextBox txtDistance;
        private Label lblDistanceUnit;
        private CheckBox chkDistance;
        private CheckBox chkCopyOnly;
        private GroupBox grpImportMode;
        private RadioButton rbImportMode3;
        private RadioButton rbImportMode2;
        private RadioButton rbImportMode1;
        private RadioButton rbImportMode0;
        private GroupBox grpColumnSettings;
        private Label lblColumnB;
        private Label lblColumnC;
        private TextBox txtColumnTextC;
        private ComboBox cmbColumnTypeC;
        private TextBox txtColumnTextB;
        private Label lblColumnTypeB;
        private ComboBox cmbColumnTypeB;
        private Label lblColumnTypeC;
        private Label lblColumnA;
        private TextBox txtColumnTextA;
        private ComboBox cmbColumnTypeA;
        private Label lblColumnTypeA;
        private PrintPreviewDialog printPreviewDialog;
        private CheckBox chkOption;
        private GroupBox grpCopy;

        /// <summary>
        /// In view mode this is the object returned by ChosaData.Load in Initialize, which may be
        /// null; otherwise it is the instance from ChosaData.GetInstance.
        /// </summary>
        public ChosaData ChosaData
        {
            get { return this.chosaData; }
        }

        /// <summary>
        /// Initialize replaces this value with its own argument, so a value set here before
        /// Initialize is overwritten.
        /// </summary>
        public OWLNode CallerNode
        {
            set { this.callerNode = value; }
        }

        /// <summary>
        /// Created empty in the constructor.
        /// </summary>
        public List<DirectoryInfo> ChosaDataDirectoryInfoList
        {
            get { return this.chosaDataDirectoryInfoList; }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// 初期化とイベント設定を行う
        /// </summary>
        public DataImportDialog()
        {
            this.chosaData = ChosaData.GetInstance();
            this.callerNode = OWLNode.GetInstance();
            this.chosaDataDirectoryInfoList = new List<DirectoryInfo>();
            this.InitializeComponent();

            // The list tools start hidden; LoadDataList shows them again when it adds at least one
            // row.
            this.txtEditorPlaceholder.Hide();
            this.lblDataStatus.Visible = false;
            this.btnOperation1.Visible = false;
            this.btnOperation2.Visible = false;
            this.btnOperation3.Visible = false;
            this.btnOperation5.Visible = false;
            this.btnOperation4.Visible = false;
            this.txtSelectedNames.Visible = false;
            this.lblListHint.Visible = false;
        }

        /// <summary>
        /// Call once before showing the dialog: each call adds the six grid columns and subscribes
        /// the grid and combo handlers again.
        /// </summary>
        public void Initialize(OWLNode callerNode)
        {
            // Taken before view mode overwrites the button text, so ChkCopyOnly_CheckedChanged can
            // return to it.
            this.mDefaultExecuteText = this.btnExecute.Text;

            // The four balloon tool tips below share the same setup: an info icon and a 500 ms
            // initial delay.
            ToolTip listHintToolTip = new ToolTip();
            listHintToolTip.IsBalloon = true;
            listHintToolTip.ToolTipTitle = "";
            listHintToolTip.ToolTipIcon = ToolTipIcon.Info;
            listHintToolTip.AutoPopDelay = 32767;
            listHintToolTip.InitialDelay = 500;
            listHintToolTip.SetToolTip(this.lblListHint, "");

            ToolTip copyToolTip = new ToolTip();
            copyToolTip.IsBalloon = true;
            copyToolTip.ToolTipTitle = "";
            copyToolTip.ToolTipIcon = ToolTipIcon.Info;
            copyToolTip.AutoPopDelay = 32767;
            copyToolTip.InitialDelay = 500;
            copyToolTip.SetToolTip(this.chkCopyOnly, "");

            ToolTip browseToolTip = new ToolTip();
            browseToolTip.IsBalloon = true;
            browseToolTip.ToolTipTitle = "";
            browseToolTip.ToolTipIcon = ToolTipIcon.Info;
            browseToolTip.AutoPopDelay = 32767;
            browseToolTip.InitialDelay = 500;
            browseToolTip.SetToolTip(this.btnBrowse, "");

            ToolTip toggleToolTip = new ToolTip();
            toggleToolTip.IsBalloon = true;
            toggleToolTip.ToolTipTitle = "";
            toggleToolTip.ToolTipIcon = ToolTipIcon.Info;
            toggleToolTip.AutoPopDelay = 32767;
            toggleToolTip.InitialDelay = 500;
            toggleToolTip.SetToolTip(this.chkToggleView, "");

            // Column order is fixed: 0 check box, 1 number, 2 data name, 3 comment, 4 sort number
            // (hidden), 5 folder path (hidden). RenumberRows, LoadDataList and SortCompare address
            // cells by these indexes.
            this.dgvDataList.Columns.Add(new DataGridViewCheckBoxColumn());
            this.dgvDataList.Columns.Add(ColumnNo, "");
            this.dgvDataList.Columns.Add(ColumnDataName, "");
            this.dgvDataList.Columns.Add(ColumnComment, "");
            this.dgvDataList.Columns.Add(ColumnSortNo, "");
            this.dgvDataList.Columns.Add(ColumnFolderPath, "");
            this.dgvDataList.Columns[0].Width = 20;
            this.dgvDataList.Columns[0].HeaderText = "";
            this.dgvDataList.Columns[1].Width = 40;
            this.dgvDataList.Columns[1].ReadOnly = true;
            // Only the name and comment columns can be sorted from the header; the number column
            // is recomputed after each sort.
            this.dgvDataList.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDataList.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvDataList.Columns[2].ReadOnly = true;
            this.dgvDataList.Columns[2].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvDataList.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvDataList.Columns[3].ReadOnly = true;
            this.dgvDataList.Columns[3].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvDataList.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvDataList.Columns[4].ReadOnly = true;
            this.dgvDataList.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDataList.Columns[4].Visible = false;
            this.dgvDataList.Columns[5].ReadOnly = true;
            this.dgvDataList.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDataList.Columns[5].Visible = false;
            this.dgvDataList.Columns[0].HeaderCell.Style.BackColor = SystemColors.Window;
            this.dgvDataList.Columns[0].HeaderCell.Style.SelectionBackColor = SystemColors.Window;
            // SortCompare decides the row order; Sorted then renumbers the checked rows in their
            // new order.
            this.dgvDataList.SortCompare += DgvDataList_SortCompare;
            this.dgvDataList.Sorted += this.DgvDataList_Sorted;
            this.dgvDataList.KeyDown += this.DgvDataList_KeyDown;
            this.dgvDataList.CellMouseClick += this.DgvDataList_CellMouseClick;
            this.dgvDataList.CurrentCellDirtyStateChanged += this.DgvDataList_CurrentCellDirtyStateChanged;
            this.dgvDataList.CellValueChanged += this.DgvDataList_CellValueChanged;

            this.callerNode = callerNode;

            // The inherit info file sits in the survey, child or block data folder depending on
            // the caller's level; for a survey-level node the path is the survey info folder
            // joined with OPTION_INHERIT_DATA_FOLDERNAME and OWL_INFO_FILENAME.
            string optionInheritFolderPath;
            if (OWLNode.GetLevel(this.callerNode) == Const.NODE_LEVEL_CHOSA)
            {
                optionInheritFolderPath = Utility.ConcatFileSystemPath(OWLNode.GetChosaInfoDataFolderPath(this.callerNode), Const.OPTION_INHERIT_DATA_FOLDERNAME, Const.OWL_INFO_FILENAME);
            }
            else if (OWLNode.GetLevel(this.callerNode) == Const.NODE_LEVEL_CHILD)
            {
                optionInheritFolderPath = Utility.ConcatFileSystemPath(OWLNode.GetChildDataFolderPath(this.callerNode), Const.OPTION_INHERIT_DATA_FOLDERNAME, Const.OWL_INFO_FILENAME);
            }
            else
            {
                optionInheritFolderPath = Utility.ConcatFileSystemPath(OWLNode.GetBlockInfoDataFolderPath(this.callerNode), Const.OPTION_INHERIT_DATA_FOLDERNAME, Const.OWL_INFO_FILENAME);
            }

            // GetInheritInfoTypes fills both types; the survey type is used here and the block
            // type is used later, in the import branch.
            Type chosaInheritType = null;
            Type blockInheritType = null;
            InheritInfoManager.GetInheritInfoTypes(ref chosaInheritType, ref blockInheritType);
            // The result is dynamic, so JyushuListKey and JyushuListSubKey are resolved at run
            // time against whatever type was deserialized.
            dynamic inheritInfo = InheritInfoManager.Deserialize(optionInheritFolderPath, chosaInheritType);
            this.mJyushuListKey = inheritInfo.JyushuListKey;
            this.mJyushuListSubKey = inheritInfo.JyushuListSubKey;

            // Each of the three column-type combos gets its own table and shows its text box only
            // when SelectedIndex equals REFLECTER_BEHAVIOR_COMMENT. The test uses the index, not
            // the value, so the table's row order must match that constant.
            this.cmbColumnTypeA.DataSource = PublicUtility.CreateColumnTypeTable();
            this.cmbColumnTypeA.DisplayMember = Const.COLUMN_TYPE_DISPLAY;
            this.cmbColumnTypeA.ValueMember = Const.COLUMN_TYPE_VALUE;
            this.cmbColumnTypeA.SelectedValueChanged += (o, e) =>
            {
                this.txtColumnTextA.Visible = ((ComboBox)o).SelectedIndex == Const.REFLECTER_BEHAVIOR_COMMENT;
            };

            this.cmbColumnTypeB.DataSource = PublicUtility.CreateColumnTypeTable();
            this.cmbColumnTypeB.DisplayMember = Const.COLUMN_TYPE_DISPLAY;
            this.cmbColumnTypeB.ValueMember = Const.COLUMN_TYPE_VALUE;
            this.cmbColumnTypeB.SelectedValueChanged += (o, e) =>
            {
                this.txtColumnTextB.Visible = ((ComboBox)o).SelectedIndex == Const.REFLECTER_BEHAVIOR_COMMENT;
            };

            this.cmbColumnTypeC.DataSource = PublicUtility.CreateColumnTypeTable();
            this.cmbColumnTypeC.DisplayMember = Const.COLUMN_TYPE_DISPLAY;
            this.cmbColumnTypeC.ValueMember = Const.COLUMN_TYPE_VALUE;
            this.cmbColumnTypeC.SelectedValueChanged += (o, e) =>
            {
                this.txtColumnTextC.Visible = ((ComboBox)o).SelectedIndex == Const.REFLECTER_BEHAVIOR_COMMENT;
            };

            // Visibility is also set directly after each SelectedIndex assignment, because the
            // handler runs only when the selection actually changes.
            OWLSetting setting = OWLSetting.Load();
            this.txtColumnTextA.Text = setting.ColumnTextA;
            this.cmbColumnTypeA.SelectedIndex = setting.ColumnTypeA;
            this.txtColumnTextA.Visible = this.cmbColumnTypeA.SelectedIndex == Const.REFLECTER_BEHAVIOR_COMMENT;
            this.txtColumnTextB.Text = setting.ColumnTextB;
            this.cmbColumnTypeB.SelectedIndex = setting.ColumnTypeB;
            this.txtColumnTextB.Visible = this.cmbColumnTypeB.SelectedIndex == Const.REFLECTER_BEHAVIOR_COMMENT;
            this.txtColumnTextC.Text = setting.ColumnTextC;
            this.cmbColumnTypeC.SelectedIndex = setting.ColumnTypeC;
            this.txtColumnTextC.Visible = this.cmbColumnTypeC.SelectedIndex == Const.REFLECTER_BEHAVIOR_COMMENT;
            OWLSetting.Load();

            // View mode: import-only controls are disabled or hidden, the check column is hidden,
            // and the survey is loaded from its own data folder.
            if (this.callerNode is OWLChosaNode)
            {
                this.chkCopyOnly.Enabled = false;
                this.grpDistance.Enabled = false;
                this.chkDistance.Enabled = false;
                this.grpColumnSettings.Visible = false;
                this.grpImportMode.Visible = false;
                this.chkOption.Visible = false;
                this.isImportMode = false;
                this.btnExecute.Text = "";
                this.Text = "";
                this.btnBrowse.Visible = false;
                this.chkToggleView.Visible = false;
                this.dgvDataList.Columns[0].Visible = this.isImportMode;

                OWLChosaNode chosaNode = (OWLChosaNode)this.callerNode;
                // When Load returns null, the name, folder and list below are left at their
                // designer defaults.
                this.chosaData = ChosaData.Load(chosaNode.GetChosaDataFolderPath(chosaNode.ChosaData.ChosaName + ""));
                if (this.chosaData != null)
                {
                    this.txtChosaName.Text = this.ChosaData.ChosaName;
                    this.txtFolderPath.Text = OWLNode.GetBlockInfoDataFolderPath(chosaNode);
                    this.mPreviousFolder = this.txtFolderPath.Text;

                    // A stored base length above zero is copied into txtDistance, for example 2.5
                    // becomes its culture-formatted text; zero or a negative value leaves the box
                    // as it is.
                    if (this.chosaData.calcdistancebaselen > 0)
                    {
                        double distance = this.chosaData.calcdistancebaselen;
                        this.txtDistance.Text = distance.ToString();
                        this.grpDistance.Enabled = true;
                        this.chkDistance.Enabled = true;
                        this.grpDistance.Visible = false;
                        this.chkDistance.Visible = false;
                    }

                    // The jyushu value is taken from the stored common options when present;
                    // otherwise it is null.
                    if (this.chosaData.commonOptionModel.ContainsKey(Const.OPTION_DATA_KEY_JYUSHU))
                    {
                        this.mCurrentJyushu = this.ChosaData.commonOptionModel[Const.OPTION_DATA_KEY_JYUSHU];
                    }
                    else
                    {
                        this.mCurrentJyushu = null;
                    }

                    this.lblDataStatus.Text = "";
                    this.lblDataStatus.ForeColor = Color.Blue;

                    // Each imported name becomes a checked row in stored order, so RenumberRows
                    // gives them the running counts 1, 2, … in that order.
                    List<string> importedNames = this.chosaData.ImportedDataNames;
                    if (importedNames.Count > 0)
                    {
                        for (int counter = 0; counter < importedNames.Count; counter++)
                        {
                            var rowIndex = this.dgvDataList.Rows.Add(new DataGridViewRow());
                            this.dgvDataList.Rows[rowIndex].Cells[0].Value = true;
                            this.dgvDataList.Rows[rowIndex].Cells[2].Value = importedNames[counter];
                            this.dgvDataList.Rows[rowIndex].Cells[3].Value = "";
                        }

                        this.RenumberRows();
                    }

                    // In view mode the names box only shows the list and cannot be edited.
                    this.txtSelectedNames.Visible = true;
                    this.txtSelectedNames.ReadOnly = true;
                    this.lblItemNote.Hide();
                }
            }
            else
            {
                // Import mode: rows come from the data folders in the work folder, and the grid
                // can be reordered by dragging.
                this.grpDistance.Visible = false;
                this.callerNode = this.callerNode as OWLChildNode ?? this.callerNode;
                this.isImportMode = true;
                this.chosaData = ChosaData.GetInstance();
                // The data folders of earlier analyses are listed; the toggle button shows only
                // when at least one exists.
                this.chkToggleView.Visible = this.LoadDataList() > 0;

                // Distance, calculation method and import mode are restored from the saved
                // settings.
                OWLSetting importSetting = OWLSetting.Load();
                UT.Ut.setNumericTextBox(this.txtDistance, 3, false, false, false);
                float distance = importSetting.DistanceBaseLength;
                this.txtDistance.Text = distance.ToString("");
                this.chosaData.ImportLimit = 32767;
                this.chosaData.CalcMethod = importSetting.CalcMethod;

                string importModeTip = "";
                ToolTip importModeToolTip = new ToolTip();
                importModeToolTip.IsBalloon = true;
                importModeToolTip.ToolTipTitle = "";
                importModeToolTip.ToolTipIcon = ToolTipIcon.Info;
                importModeToolTip.AutoPopDelay = 10;
                importModeToolTip.InitialDelay = 500;
                importModeToolTip.SetToolTip(this.rbImportMode2, importModeTip);
                importModeToolTip.SetToolTip(this.rbImportMode3, importModeTip);

                // A stored mode of 0 to 3 checks the matching radio button; any other value falls
                // back to mode 1.
                switch (importSetting.ImportMode)
                {
                    case 0:
                        this.rbImportMode0.Checked = true;
                        break;
                    case 1:
                        this.rbImportMode1.Checked = true;
                        break;
                    case 2:
                        this.rbImportMode2.Checked = true;
                        break;
                    case 3:
                        this.rbImportMode3.Checked = true;
                        break;
                    default:
                        this.rbImportMode1.Checked = true;
                        break;
                }

                // The block inherit info supplies the starting jyushu. When the file yields null,
                // mCurrentJyushu keeps its default of null in this branch.
                string blockInheritFilePath = Utility.ConcatFileSystemPath(OWLNode.GetBlockInfoDataFolderPath(this.callerNode), Const.OPTION_INHERIT_DATA_FOLDERNAME, Const.OWL_INFO_FILENAME);
                dynamic blockInheritInfo = InheritInfoManager.Deserialize(blockInheritFilePath, blockInheritType);
                if (blockInheritInfo != null)
                {
                    this.mCurrentJyushu = blockInheritInfo.Jyushu;
                }

                // Drag-and-drop reordering is wired only in import mode; view mode keeps the
                // designer's AllowDrop of false.
                this.dgvDataList.AllowDrop = true;
                this.dgvDataList.MouseDown += this.DgvDataList_MouseDown;
                this.dgvDataList.MouseUp += this.DgvDataList_MouseUp;
                this.dgvDataList.MouseMove += this.DgvDataList_MouseMove;
                this.dgvDataList.DragOver += this.DgvDataList_DragOver;
                this.dgvDataList.CellPainting += this.DgvDataList_CellPainting;
                this.dgvDataList.DragDrop += this.DgvDataList_DragDrop;
                this.dgvDataList.DragLeave += this.DgvDataList_DragLeave;
            }

            // The editable list comes from the default item list of the survey data model. An item
            // is skipped only when its read-only flag parses as true: "True" is skipped, while an
            // unparsable flag such as "yes" is listed.
            OptionsModel optionsModel = OptionManager.GetInstance().GetOptionsModel(Const.OPTION_DATA_MODEL_CHOSA_DATA);
            OptionItemsModel optionItemsModel = optionsModel.GetOptionItemsModel(Const.OPTION_DATA_ITEM_MODEL_DEFAULT_ITEM_LIST);
            List<OptionItemModel> optionItemModellist = optionItemsModel.OptionItemModels;
            ListView.ListViewItemCollection listItems = this.lvOptionItems.Items;

            for (int i = 0; i < optionItemModellist.Count; i++)
            {
                bool isReadOnly = false;
                if (bool.TryParse(optionItemModellist[i].readonlyflag, out isReadOnly) && isReadOnly)
                {
                    continue;
                }

                var item = new ListViewItem(new[] { optionItemModellist[i].DisplayName, string.Empty });
                item.Tag = optionItemModellist[i];
                listItems.Add(item);
                if (this.isImportMode)
                {
                    // In import mode each listed key starts empty in the model.
                    this.chosaData.commonOptionModel[optionItemModellist[i].Key] = string.Empty;
                    // A jyushu taken from the block inherit info fills both the list cell and the
                    // model, so it is kept even if the item is never edited.
                    if (optionItemModellist[i].Key == Const.OPTION_DATA_KEY_JYUSHU && !string.IsNullOrEmpty(this.mCurrentJyushu))
                    {
                        item.SubItems[1].Text = this.mCurrentJyushu;
                        this.chosaData.commonOptionModel[Const.OPTION_DATA_KEY_JYUSHU] = this.mCurrentJyushu;
                    }

                    // Import mode stops here for each item, so the stored values below are shown
                    // only in view mode.
                    continue;
                }

                // In view mode keys missing from the stored options leave the value column empty.
                if (this.chosaData.commonOptionModel.ContainsKey(optionItemModellist[i].Key))
                {
                    item.SubItems[1].Text = this.chosaData.commonOptionModel[optionItemModellist[i].Key];
                }
            }

            // Renumbering here also sets the count label and names box when the grid has no rows.
            this.lvOptionItems.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.RenumberRows();
        }

        #endregion

        #region Data List
        /// <summary>
        /// チェックされた行に番号を振り直す
        /// </summary>
        private void RenumberRows()
        {
            // Every row's check cell must hold a bool, since it is cast directly. Only checked
            // rows count, in display order: checked, unchecked, checked gives 1, blank, 2.
            DataGridViewRowCollection rows = this.dgvDataList.Rows;
            int rowCount = rows.Count;
            int number = 0;
            int index = 0;
            while (index < rowCount)
            {
                if ((bool)rows[index].Cells[0].Value)
                {
                    number++;
                    rows[index].Cells[1].Value = Microsoft.VisualBasic.Strings.Format(number, "");
                }
                else
                {
                    rows[index].Cells[1].Value = "";
                }

                index++;
            }

            // With no checked rows the count label is reset instead of showing zero.
            if (number > 0)
            {
                this.lblCheckedCount.Text = Microsoft.VisualBasic.Strings.Format(number, "");
            }
            else
            {
                this.lblCheckedCount.Text = "";
            }

            // The names box is rebuilt from the checked rows, so any text typed into it is
            // replaced at each renumber.
            this.txtSelectedNames.Text = this.GetCheckedNames();
        }

        /// <summary>
        /// Returns the number of matching data folders that contain the info file; folders without
        /// it are neither listed nor counted. With countOnly it adds no rows and leaves the tools
        /// hidden, but the numbering-file step below still runs.
        /// </summary>
        private int LoadDataList(bool countOnly = false)
        {
            int dataCount = 0;
            string workFolderPath = Utility.GetCalcWorkFolderPath();
            string[] dataFolders = Directory.GetDirectories(workFolderPath, Const.CALC_SINGLEPOS_FOLDERNAME + "");
            // the file system's order need not be the analysis order SinglePos_0, 1, 2, …, which the rows and the re-merge follow
            Array.Sort(dataFolders, new UT.LogicalStringComparer());
            for (int i = 0; i < dataFolders.Length; i++)
            {
                string infoFilePath = Utility.ConcatFileSystemPath(dataFolders[i], "", DataInfoFileName);
                if (File.Exists(infoFilePath))
                {
                    string dataName = "";
                    string comment = "";
                    // Only the first two lines are read: the data name and the comment.
                    using (StreamReader reader = new StreamReader(infoFilePath))
                    {
                        dataName = reader.ReadLine();
                        comment = reader.ReadLine();
                        reader.Close();
                    }

                    if (!countOnly)
                    {
                        int rowIndex = this.dgvDataList.Rows.Add(new DataGridViewRow());
                        // The template height is changed as well, so rows later recreated by
                        // MoveRow keep the same height.
                        this.dgvDataList.RowTemplate.Height = RowHeight;
                        this.dgvDataList.Rows[rowIndex].Height = RowHeight;
                        this.dgvDataList.Rows[rowIndex].Cells[0].Value = true;
                        this.dgvDataList.Rows[rowIndex].Cells[2].Value = dataName.ToString();
                        this.dgvDataList.Rows[rowIndex].Cells[3].Value = comment;
                        this.dgvDataList.Rows[rowIndex].Cells[5].Value = dataFolders[i];
                        // The hidden sort cell gets the name as an integer only when the whole
                        // name parses: "12" gives 12, while "A3" leaves the cell empty.
                        int sortNo = -1;
                        if (int.TryParse(dataName, out sortNo))
                        {
                            this.dgvDataList.Rows[rowIndex].Cells[4].Value = sortNo;
                        }
                    }

                    dataCount++;
                }
            }

            // A numbering file in the work folder holds a '|'-separated name order on its first
            // line. When it exists, that order replaces the default of every row checked;
            // otherwise the rows stay as loaded and are only renumbered.
            string numberingFilePath = Utility.ConcatFileSystemPath(workFolderPath, "", Const.CALC_NUMBERING_FILENAME);
            if (File.Exists(numberingFilePath))
            {
                using (StreamReader reader = new StreamReader(numberingFilePath))
                {
                    this.txtSelectedNames.Text = reader.ReadLine();
                    reader.Close();
                    this.SelectRowsByNames(this.txtSelectedNames.Text);
                }
            }
            else
            {
                this.RenumberRows();
            }

            // The list tools appear only when rows were actually added.
            if (!countOnly && dataCount > 0)
            {
                this.lblDataStatus.Visible = true;
                this.btnOperation1.Visible = true;
                this.btnOperation2.Visible = true;
                this.btnOperation3.Visible = true;
                this.btnOperation5.Visible = true;
                this.btnOperation4.Visible = true;
                this.txtSelectedNames.Visible = true;
                this.lblListHint.Visible = true;
            }

            return dataCount;
        }

        /// <summary>
        /// Checks the name list before touching the grid. A duplicate or a name with no row shows a
        /// warning, highlights that name in the names box and leaves the grid unchanged. Otherwise
        /// every row is unchecked, and each listed name is moved to the next top position and
        /// checked.
        /// </summary>
        private void SelectRowsByNames(string names)
        {
            string[] nameList = names.Split(new char[] { '|' });
            if (nameList.Length <= 0)
            {
                return;
            }

            string errorName = this.FindDuplicateName(nameList);
            if (errorName != "")
            {
                MessageBox.Show("" + errorName, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.SelectNameInTextBox(nameList, errorName);
                return;
            }

            errorName = this.FindMissingName(nameList);
            if (errorName != "")
            {
                MessageBox.Show("" + errorName, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.SelectNameInTextBox(nameList, errorName);
                return;
            }

            // Every row is unchecked first, so rows not named in the list end up unchecked and
            // unnumbered below the named ones.
            foreach (DataGridViewRow row in this.dgvDataList.Rows)
            {
                row.Cells[0].Value = false;
            }

            int rowIndex = 0;
            int insertIndex = 0;
            DataGridView grid = this.dgvDataList;
            // Example: rows A, B, C and names "C|A". C moves from 2 to 0, giving C, A, B; A is
            // then already at 1. C and A are checked and numbered 1 and 2, and B stays unchecked.
            for (int i = 0; i < nameList.Length; i++)
            {
                rowIndex = this.FindRowIndex(nameList[i]);
                if (rowIndex > -1 && insertIndex < this.dgvDataList.Rows.Count)
                {
                    this.MoveRow(rowIndex, insertIndex);
                    grid.Rows[insertIndex].Cells[0].Value = true;
                    grid.Rows[insertIndex].Selected = false;
                    insertIndex++;
                }
            }

            grid.Invalidate();
            this.RenumberRows();
        }

        private int FindRowIndex(string name)
        {
            // Names are compared exactly, case included; the first matching row wins, and -1 means
            // no row has that name.
            IEnumerable<DataGridViewRow> rows = this.dgvDataList.Rows.Cast<DataGridViewRow>().Where(row => row.Cells[ColumnDataName].Value.ToString() == name);
            if (rows.Count() == 0)
            {
                return -1;
            }

            return rows.First().Index;
        }

        /// <summary>
        /// Copies the source row's cell values, removes the row and inserts a new row built from
        /// those values, so the row's other state is not carried over. The grid must have at least
        /// one row, since the cell count comes from row 0.
        /// </summary>
        private void MoveRow(int fromIndex, int toIndex)
        {
            DataGridView grid = this.dgvDataList;
            int cellCount = grid.Rows[0].Cells.Count;
            object[] values = new object[cellCount];
            for (int i = 0; i < cellCount; i++)
            {
                values[i] = grid.Rows[fromIndex].Cells[i].Value;
            }

            grid.Rows.Remove(grid.Rows[fromIndex]);
            // After a downward move the removal shifts the target up by one. Example: A, B, C, D
            // with MoveRow(0, 2): removing A gives B, C, D, the target becomes 1, and the result
            // is B, A, C, D. The moved row always lands just above the row that was at the target
            // index.
            if (fromIndex < toIndex && toIndex > 0)
            {
                toIndex--;
            }

            grid.Rows.Insert(toIndex, values);
        }

        /// <summary>
        /// Joins the names of the checked rows in display order with '|' and skips null names. For
        /// example A checked, B unchecked and C checked give "A|C"; with nothing checked the result
        /// is empty.
        /// </summary>
        private string GetCheckedNames()
        {
            string result = "";
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < this.dgvDataList.Rows.Count; i++)
            {
                if ((bool)this.dgvDataList[0, i].Value)
                {
                    if (this.dgvDataList[ColumnDataName, i].Value != null)
                    {
                        builder.Append(this.dgvDataList[ColumnDataName, i].Value.ToString());
                        builder.Append("|");
                    }
                }
            }

            if (builder.Length > 0)
            {
                // Removes the trailing separator left by the loop.
                builder.Remove(builder.Length - 1, 1);
                result = builder.ToString();
            }

            return result;
        }

        /// <summary>
        /// Groups the names exactly and returns the first name that occurs more than once, in order
        /// of first appearance. For example "A", "B", "A", "B" gives "A"; with no repeats the
        /// result is empty.
        /// </summary>
        private string FindDuplicateName(string[] names)
        {
            List<FolderNameItem> items = new List<FolderNameItem>();
            List<FolderNameItem> duplicates = new List<FolderNameItem>();
            foreach (string name in names)
            {
                FolderNameItem item = new FolderNameItem();
                item.Name = name;
                items.Add(item);
            }

            // FolderNameItem only wraps each name so the list can be grouped by its Name property.
            duplicates = items.GroupBy(item => item.Name).Where(group => group.Count() > 1).Select(group => group.FirstOrDefault()).ToList();
            if (duplicates.Count() != 0)
            {
                return duplicates[0].Name.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the first name, in list order, that no grid row carries; an empty grid reports
        /// nothing missing.
        /// </summary>
        private string FindMissingName(string[] names)
        {
            if (this.dgvDataList.Rows.Count == 0)
            {
                return string.Empty;
            }

            foreach (string name in names)
            {
                IEnumerable<DataGridViewRow> rows = this.dgvDataList.Rows.Cast<DataGridViewRow>().Where(row => row.Cells[ColumnDataName].Value.ToString() == name);
                if (rows.Count() == 0)
                {
                    return name;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Selects the given name inside the '|'-joined text by adding up the lengths of the names
        /// before it, plus one separator each. Example: "AB", "C", "DE" with target "DE" starts at
        /// 2+1+1+1 = 5 and selects two characters. With repeated names the first one is
        /// highlighted.
        /// </summary>
        private void SelectNameInTextBox(string[] names, string targetName)
        {
            int index = Array.IndexOf(names, targetName);
            if (index < 0)
            {
                return;
            }

            int start = 0;
            for (int i = 0; i < index; i++)
            {
                start += names[i].Length + 1;
            }

            // Keeping the selection visible lets the highlight stay on screen after focus moves
            // away.
            this.txtSelectedNames.HideSelection = false;
            this.txtSelectedNames.Focus();
            this.txtSelectedNames.Select(start, targetName.Length);
            this.txtSelectedNames.ScrollToCaret();
        }
        #endregion

        #region Event Method
        /// <summary>
        /// Picks a folder of scan (.low) files for a new analysis; without one, Execute takes the
        /// checked data folders of the list.
        /// </summary>
        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Cancelling the browser leaves both the shown path and the remembered folder
                // unchanged.
                dialog.SelectedPath = this.mPreviousFolder;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtFolderPath.Text = dialog.SelectedPath;
                    this.mPreviousFolder = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Runs the analysis of the chosen scan data (OwlAnalysisDialog) into a survey named as
        /// entered, below the caller node. View mode only closes.
        /// </summary>
        private void BtnExecute_Click(object sender, EventArgs e)
        {
            // In import mode a false result from RunAnalysis keeps the dialog open. Setting
            // DialogResult to OK before closing lets FormClosing skip the confirmation.
            if (this.isImportMode)
            {
                if (!this.RunAnalysis())
                {
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // The result is not OK here, so FormClosing asks for confirmation before the dialog
            // closes.
            this.Close();
        }

        /// <summary>
        /// ListView raises this event when the old item is deselected as well as when the new one
        /// is selected. The first call finds no selection, removes the old editor and returns.
        /// </summary>
        private void LvOptionItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView listView = (ListView)sender;
            if (this.editingControl != null)
            {
                this.grpOptionItems.Controls.Remove(this.editingControl);
                this.lblItemName.Text = "";
            }

            if (listView.SelectedItems.Count <= 0)
            {
                return;
            }

            ListViewItem selectedItem = listView.SelectedItems[0];
            OptionItemModel optionItem = (OptionItemModel)selectedItem.Tag;
            bool isReadOnly = false;
            bool.TryParse(optionItem.readonlyflag, out isReadOnly);
            // In view mode the jyushu item is always read-only, whatever its flag says.
            if (!this.isImportMode && optionItem.Key == Const.OPTION_DATA_KEY_JYUSHU)
            {
                isReadOnly = true;
            }

            if (this.editingControl != null)
            {
                this.editingControl.Dispose();
            }

            this.editingControl = OptionItemControlFactory.CreateControl(optionItem, selectedItem.SubItems[1].Text);
            // A read-only item still gets an editor, but it is hidden, so the value shows only in
            // the list.
            this.editingControl.Visible = isReadOnly == false;
            this.grpOptionItems.Controls.Add(this.editingControl);
            this.editingControl.Location = this.txtEditorPlaceholder.Location;
            this.editingControl.Size = this.txtEditorPlaceholder.Size;
            this.editingControl.Tag = optionItem;

            // Editors are matched by exact type name, so a control of a derived type takes none of
            // the three branches and gets no handlers that write back.
            if (this.editingControl.GetType().FullName == typeof(ComboBox).FullName)
            {
                ZaisekiCalcManager zaisekiCalcManager = new ZaisekiCalcManager();
                ArrayList jyushuList;
                // Only the jyushu item gets entries, from GetJyushuList with the key pair read in
                // Initialize; any other combo item gets an empty list and clears mCurrentJyushu.
                if (optionItem.Key == Const.OPTION_DATA_KEY_JYUSHU)
                {
                    jyushuList = zaisekiCalcManager.GetJyushuList(this.mJyushuListKey, this.mJyushuListSubKey);
                    this.mCurrentJyushu = selectedItem.SubItems[1].Text;
                }
                else
                {
                    jyushuList = new ArrayList();
                    this.mCurrentJyushu = null;
                    Utility.WriteLog("");
                }

                ComboBox comboBox = (ComboBox)this.editingControl;
                // The index defaults to 0, and the last entry equal to the current value wins. For
                // entries X, Y, Z and current value "Y" it is 1; if nothing matches, the first
                // entry is shown. An empty list sets no selection.
                int selectedIndex = 0;
                for (int i = 0; i < jyushuList.Count; i++)
                {
                    comboBox.Items.Add(jyushuList[i]);
                    if (jyushuList[i].ToString() == this.mCurrentJyushu)
                    {
                        selectedIndex = i;
                    }
                }

                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                if (jyushuList.Count > selectedIndex)
                {
                    comboBox.SelectedIndex = selectedIndex;
                }

                // The handler is attached after the preselection, so opening the editor writes
                // nothing back, even when it fell back to the first entry.
                comboBox.SelectedIndexChanged += (o, ev) => this.ApplyEditingValue();
            }
            else if (this.editingControl.GetType().FullName == typeof(TextBox).FullName)
            {
                TextBox textBox = (TextBox)this.editingControl;
                string originalText = string.Empty;
                // A text editor applies its value on Enter, or on leaving the box if the text
                // differs from what it held when focus entered.
                textBox.KeyDown += (o, ev) =>
                {
                    if (ev.KeyCode == Keys.Enter)
                    {
                        this.ApplyEditingValue();
                    }
                };
                textBox.Enter += (o, ev) => { originalText = ((TextBox)o).Text; };
                textBox.Leave += (o, ev) =>
                {
                    if (originalText != ((TextBox)o).Text)
                    {
                        this.ApplyEditingValue();
                    }
                };
            }
            else if (this.editingControl.GetType().FullName == typeof(DateTimePicker).FullName)
            {
                DateTimePicker dateTimePicker = (DateTimePicker)this.editingControl;
                // A date editor applies every change at once.
                dateTimePicker.ValueChanged += (o, ev) => this.ApplyEditingValue();
            }

            this.lblItemName.Text = optionItem.DisplayName + (isReadOnly ? "" : "");
        }

        /// <summary>
        /// 編集コントロールの値を調査データとリストに反映する
        /// </summary>
        private void ApplyEditingValue()
        {
            // The value is read and checked through OptionItemControlFactory; a value that fails
            // the check leaves the model and the list unchanged.
            if (this.editingControl == null)
            {
                return;
            }

            OptionItemModel optionItem = (OptionItemModel)this.editingControl.Tag;
            string value = OptionItemControlFactory.GetValue(this.editingControl, optionItem);
            if (!OptionItemControlFactory.Validate(this.editingControl, optionItem, value))
            {
                return;
            }

            this.chosaData.commonOptionModel[optionItem.Key] = value;
            // Keeps the jyushu preselection in step with the latest accepted value.
            if (optionItem.Key == Const.OPTION_DATA_KEY_JYUSHU)
            {
                this.mCurrentJyushu = value;
            }

            // The list row is found by reference to the same OptionItemModel the editor carries in
            // its Tag.
            foreach (ListViewItem item in this.lvOptionItems.Items)
            {
                if ((OptionItemModel)item.Tag == optionItem)
                {
                    item.SubItems[1].Text = value;
                    break;
                }
            }
        }

        private void LvOptionItems_MouseClick(object sender, MouseEventArgs e)
        {
            // Gives the editor focus after a click in the list, so typing goes straight to it.
            if (this.editingControl != null)
            {
                this.editingControl.Focus();
            }
        }

        private void BtnOperation1_Click(object sender, EventArgs e)
        {
        }

        private void BtnOperation2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 閉じるボタン押下時処理
        /// 処理を抜けるかどうかを確認する。
        /// </summary>
        private void DataImportDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK results close without asking. Otherwise Yes closes with a Cancel result and No
            // keeps the dialog open; this applies to the close box as well as BtnClose.
            if (this.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void BtnOperation3_Click(object sender, EventArgs e)
        {
        }

        private void ChkToggleView_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnOperation4_Click(object sender, EventArgs e)
        {
        }

        private void BtnOperation5_Click(object sender, EventArgs e)
        {
        }

        private void ChkDistance_CheckedChanged(object sender, EventArgs e)
        {
            // The distance inputs are shown only while the box is checked.
            this.grpDistance.Visible = ((CheckBox)sender).Checked;
        }

        private void ChkCopyOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Checking hides the option, column-setting and import-mode groups and the option box;
            // unchecking shows them again and restores the text captured in Initialize.
            CheckBox checkBox = (CheckBox)sender;
            this.btnExecute.Text = checkBox.Checked ? "" : this.mDefaultExecuteText;
            this.grpOptionItems.Visible = checkBox.Checked == false;
            this.grpColumnSettings.Visible = checkBox.Checked == false;
            this.grpImportMode.Visible = checkBox.Checked == false;
            this.chkOption.Visible = checkBox.Checked == false;
        }

        /// <summary>
        /// Rows are ordered by check state first, then by the current-culture text of the sorted
        /// column. The check part is multiplied by -1 when grid.SortOrder is Ascending and by 1
        /// otherwise, while the text part is not multiplied. Example, ascending with row 1 checked
        /// and row 2 unchecked: 1 × -1 = -1.
        /// </summary>
        private static void DgvDataList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            int direction = grid.SortOrder == SortOrder.Ascending ? -1 : 1;
            bool checked1 = bool.Parse(grid.Rows[e.RowIndex1].Cells[0].Value.ToString());
            bool checked2 = bool.Parse(grid.Rows[e.RowIndex2].Cells[0].Value.ToString());
            e.SortResult = (checked1 == checked2 ? 0 : checked1 ? 1 : -1) * direction;
            if (e.SortResult == 0)
            {
                string value1 = e.CellValue1.ToString();
                string value2 = e.CellValue2.ToString();
                e.SortResult = StringComparer.CurrentCulture.Compare(value1, value2);
            }

            e.Handled = true;
        }

        /// <summary>
        /// After sorting, the numbers follow the new row order and row 0 is deselected.
        /// </summary>
        private void DgvDataList_Sorted(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            this.RenumberRows();
            if (grid.Rows.Count > 0)
            {
                grid.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Space toggles the check of the selected row; with MultiSelect off there is at most one.
        /// Setting the value raises CellValueChanged, which renumbers.
        /// </summary>
        private void DgvDataList_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.isImportMode)
            {
                return;
            }

            DataGridView grid = (DataGridView)sender;
            if (e.KeyCode != Keys.Space)
            {
                return;
            }

            if (grid.SelectedRows.Count <= 0)
            {
                return;
            }

            int rowIndex = grid.SelectedRows[0].Index;
            if (rowIndex >= 0)
            {
                DataGridViewCheckBoxCell checkCell = grid[0, rowIndex] as DataGridViewCheckBoxCell;
                if (checkCell != null)
                {
                    checkCell.Value = (bool)checkCell.Value == false;
                }
            }
        }

        /// <summary>
        /// A click on any cell except the check box toggles the row's check. A click on the check
        /// box toggles through its own edit, which CurrentCellDirtyStateChanged commits.
        /// </summary>
        private void DgvDataList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!this.isImportMode || e.RowIndex < 0)
            {
                return;
            }

            DataGridView grid = (DataGridView)sender;
            DataGridViewCheckBoxCell checkCell = grid[0, e.RowIndex] as DataGridViewCheckBoxCell;
            if (checkCell == null)
            {
                return;
            }

            if (!(grid[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell))
            {
                checkCell.Value = (bool)checkCell.Value == false;
            }

            grid.EndEdit();
        }

        /// <summary>
        /// Committing at once for the check column makes CellValueChanged fire on the click itself,
        /// not only when the current cell changes, so the numbers update immediately.
        /// </summary>
        private void DgvDataList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!this.isImportMode)
            {
                return;
            }

            DataGridView grid = (DataGridView)sender;
            Point cellAddress = grid.CurrentCellAddress;
            if (cellAddress.X != 0)
            {
                return;
            }

            if (grid.IsCurrentCellDirty)
            {
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Only check-column changes in import mode affect the numbering.
        /// </summary>
        private void DgvDataList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.isImportMode && e.ColumnIndex == 0)
            {
                this.RenumberRows();
            }
        }

        /// <summary>
        /// A drag can start only from a data cell, not the check column or a header, so clicking a
        /// check box never begins a move.
        /// </summary>
        private void DgvDataList_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
            {
                return;
            }

            DataGridView grid = (DataGridView)sender;
            DataGridView.HitTestInfo hitTestInfo = grid.HitTest(e.X, e.Y);
            if (hitTestInfo.Type == DataGridViewHitTestType.Cell && hitTestInfo.ColumnIndex > 0 && hitTestInfo.RowIndex > -1)
            {
                this.isMouseDown = true;
            }
        }

        private void DgvDataList_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }

        /// <summary>
        /// The dragged data is the source row index as a boxed int. DataGridView.DoDragDrop does
        /// not return until the drag ends.
        /// </summary>
        private void DgvDataList_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
            {
                return;
            }

            DataGridView grid = (DataGridView)sender;
            DataGridView.HitTestInfo hitTestInfo = grid.HitTest(e.X, e.Y);
            if (hitTestInfo.Type != DataGridViewHitTestType.Cell || hitTestInfo.ColumnIndex <= 0)
            {
                return;
            }

            if (!this.isMouseDown)
            {
                return;
            }

            this.isMouseDown = false;
            this.showDropLine = false;
            this.currentRowIndex = hitTestInfo.RowIndex;
            grid.DoDragDrop(hitTestInfo.RowIndex, DragDropEffects.Move);
        }

        /// <summary>
        /// Only data whose single format is the Int32 type name, as this grid's own drags produce,
        /// is handled. A move is allowed over any other row; over the source row or outside the
        /// rows the effect is None.
        /// </summary>
        private void DgvDataList_DragOver(object sender, DragEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            Point clientPoint = grid.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hitTestInfo = grid.HitTest(clientPoint.X, clientPoint.Y);
            if (e.Data.GetFormats().Length == 1 && e.Data.GetFormats()[0] == typeof(int).FullName)
            {
                int sourceRowIndex = (int)e.Data.GetData(typeof(int));
                this.currentRowIndex = hitTestInfo.RowIndex;
                if (this.currentRowIndex > -1 && sourceRowIndex != this.currentRowIndex)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }

            grid.Invalidate();
        }

        /// <summary>
        /// While showDropLine is set, a 2-pixel red line is drawn along the bottom edge of each
        /// cell in currentRowIndex.
        /// </summary>
        private void DgvDataList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!this.showDropLine || e.RowIndex != this.currentRowIndex)
            {
                return;
            }

            Pen pen = new Pen(Color.Red, 2F);
            e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            pen.Dispose();
        }

        /// <summary>
        /// A drop on another row moves the source row using MoveRow's rule of landing just above
        /// the row that was at the target index, then renumbers. A drop outside the rows or on the
        /// source row changes nothing.
        /// </summary>
        private void DgvDataList_DragDrop(object sender, DragEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            Point clientPoint = grid.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hitTestInfo = grid.HitTest(clientPoint.X, clientPoint.Y);
            this.showDropLine = true;
            int sourceRowIndex = (int)e.Data.GetData(typeof(int));
            int targetRowIndex = hitTestInfo.RowIndex;
            if (sourceRowIndex != hitTestInfo.RowIndex && targetRowIndex > -1)
            {
                this.MoveRow(sourceRowIndex, targetRowIndex);
                this.RenumberRows();
            }

            grid.Invalidate();
        }

        /// <summary>
        /// Clearing the index stops the drop line from being painted after the pointer leaves the
        /// grid.
        /// </summary>
        private void DgvDataList_DragLeave(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            this.currentRowIndex = -1;
            grid.Invalidate();
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Creates and lays out the controls; Initialize adds the grid columns, the handlers for
        /// each mode and the runtime values on top of this layout.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataImportDialog));
            this.btnClose = new Button();
            this.btnExecute = new Button();
            this.grpDataList = new GroupBox();
            this.btnOperation5 = new Button();
            this.lblListHint = new Label();
            this.btnOperation4 = new Button();
            this.chkToggleView = new CheckBox();
            this.btnOperation3 = new Button();
            this.lblCheckedCount = new Label();
            this.lblDataStatus = new Label();
            this.btnOperation2 = new Button();
            this.txtSelectedNames = new TextBox();
            this.btnOperation1 = new Button();
            this.txtFolderPath = new TextBox();
            this.lblFolderPath = new Label();
            this.btnBrowse = new Button();
            this.dgvDataList = new DataGridView();
            this.grpOptionItems = new GroupBox();
            this.lblItemNote = new Label();
            this.txtChosaName = new TextBox();
            this.lblChosaName = new Label();
            this.txtEditorPlaceholder = new TextBox();
            this.lblItemName = new Label();
            this.lvOptionItems = new ListView();
            this.colItemName = new ColumnHeader();
            this.colItemValue = new ColumnHeader();
            this.grpDistance = new GroupBox();
            this.lblDistance = new Label();
            this.txtDistance = new TextBox();
            this.lblDistanceUnit = new Label();
            this.chkDistance = new CheckBox();
            this.chkCopyOnly = new CheckBox();
            this.grpImportMode = new GroupBox();
            this.rbImportMode3 = new RadioButton();
            this.rbImportMode2 = new RadioButton();
            this.rbImportMode1 = new RadioButton();
            this.rbImportMode0 = new RadioButton();
            this.grpColumnSettings = new GroupBox();
            this.lblColumnB = new Label();
            this.lblColumnC = new Label();
            this.txtColumnTextC = new TextBox();
            this.cmbColumnTypeC = new ComboBox();
            this.txtColumnTextB = new TextBox();
            this.lblColumnTypeB = new Label();
            this.cmbColumnTypeB = new ComboBox();
            this.lblColumnTypeC = new Label();
            this.lblColumnA = new Label();
            this.txtColumnTextA = new TextBox();
            this.cmbColumnTypeA = new ComboBox();
            this.lblColumnTypeA = new Label();
            this.printPreviewDialog = new PrintPreviewDialog();
            this.chkOption = new CheckBox();
            this.grpCopy = new GroupBox();
            this.grpDataList.SuspendLayout();
            ((ISupportInitialize)(this.dgvDataList)).BeginInit();
            this.grpOptionItems.SuspendLayout();
            this.grpDistance.SuspendLayout();
            this.grpImportMode.SuspendLayout();
            this.grpColumnSettings.SuspendLayout();
            this.grpCopy.SuspendLayout();
            this.SuspendLayout();
            //
            // btnClose
            //
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Location = new Point(892, 525);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(96, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            //
            // btnExecute
            //
            this.btnExecute.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnExecute.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnExecute.Location = new Point(790, 525);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new Size(96, 28);
            this.btnExecute.TabIndex = 8;
            this.btnExecute.Text = "";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new EventHandler(this.BtnExecute_Click);
            //
            // grpDataList
            //
            this.grpDataList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.grpDataList.Controls.Add(this.btnOperation5);
            this.grpDataList.Controls.Add(this.lblListHint);
            this.grpDataList.Controls.Add(this.btnOperation4);
            this.grpDataList.Controls.Add(this.chkToggleView);
            this.grpDataList.Controls.Add(this.btnOperation3);
            this.grpDataList.Controls.Add(this.lblCheckedCount);
            this.grpDataList.Controls.Add(this.lblDataStatus);
            this.grpDataList.Controls.Add(this.btnOperation2);
            this.grpDataList.Controls.Add(this.txtSelectedNames);
            this.grpDataList.Controls.Add(this.btnOperation1);
            this.grpDataList.Controls.Add(this.txtFolderPath);
            this.grpDataList.Controls.Add(this.lblFolderPath);
            this.grpDataList.Controls.Add(this.btnBrowse);
            this.grpDataList.Controls.Add(this.dgvDataList);
            this.grpDataList.Location = new Point(12, 13);
            this.grpDataList.Name = "grpDataList";
            this.grpDataList.Size = new Size(560, 500);
            this.grpDataList.TabIndex = 0;
            this.grpDataList.TabStop = false;
            this.grpDataList.Text = "";
            //
            // btnOperation5
            //
            this.btnOperation5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnOperation5.Location = new Point(436, 448);
            this.btnOperation5.Name = "btnOperation5";
            this.btnOperation5.Size = new Size(116, 28);
            this.btnOperation5.TabIndex = 13;
            this.btnOperation5.Text = "";
            this.btnOperation5.UseVisualStyleBackColor = true;
            this.btnOperation5.Click += new EventHandler(this.BtnOperation5_Click);
            //
            // lblListHint
            //
            this.lblListHint.AutoSize = true;
            this.lblListHint.Location = new Point(8, 458);
            this.lblListHint.Name = "lblListHint";
            this.lblListHint.Size = new Size(0, 13);
            this.lblListHint.TabIndex = 10;
            this.lblListHint.Text = "";
            this.lblListHint.TextAlign = ContentAlignment.MiddleLeft;
            //
            // btnOperation4
            //
            this.btnOperation4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnOperation4.Location = new Point(436, 414);
            this.btnOperation4.Name = "btnOperation4";
            this.btnOperation4.Size = new Size(116, 28);
            this.btnOperation4.TabIndex = 9;
            this.btnOperation4.Text = "";
            this.btnOperation4.UseVisualStyleBackColor = true;
            this.btnOperation4.Click += new EventHandler(this.BtnOperation4_Click);
            //
            // chkToggleView
            //
            this.chkToggleView.Appearance = Appearance.Button;
            this.chkToggleView.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.chkToggleView.Location = new Point(436, 148);
            this.chkToggleView.Name = "chkToggleView";
            this.chkToggleView.Size = new Size(116, 28);
            this.chkToggleView.TabIndex = 1;
            this.chkToggleView.Text = "";
            this.chkToggleView.TextAlign = ContentAlignment.MiddleCenter;
            this.chkToggleView.UseVisualStyleBackColor = true;
            this.chkToggleView.CheckedChanged += new EventHandler(this.ChkToggleView_CheckedChanged);
            //
            // btnOperation3
            //
            this.btnOperation3.Location = new Point(436, 114);
            this.btnOperation3.Name = "btnOperation3";
            this.btnOperation3.Size = new Size(116, 28);
            this.btnOperation3.TabIndex = 11;
            this.btnOperation3.Text = "";
            this.btnOperation3.UseVisualStyleBackColor = true;
            this.btnOperation3.Click += new EventHandler(this.BtnOperation3_Click);
            //
            // lblCheckedCount
            //
            this.lblCheckedCount.BackColor = SystemColors.Window;
            this.lblCheckedCount.BorderStyle = BorderStyle.Fixed3D;
            this.lblCheckedCount.Font = new Font("", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblCheckedCount.Location = new Point(436, 182);
            this.lblCheckedCount.Name = "lblCheckedCount";
            this.lblCheckedCount.Size = new Size(116, 20);
            this.lblCheckedCount.TabIndex = 6;
            this.lblCheckedCount.Text = "";
            this.lblCheckedCount.TextAlign = ContentAlignment.MiddleCenter;
            //
            // lblDataStatus
            //
            this.lblDataStatus.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblDataStatus.ForeColor = Color.Red;
            this.lblDataStatus.Location = new Point(8, 432);
            this.lblDataStatus.Name = "lblDataStatus";
            this.lblDataStatus.Size = new Size(420, 20);
            this.lblDataStatus.TabIndex = 4;
            this.lblDataStatus.Text = "";
            this.lblDataStatus.TextAlign = ContentAlignment.MiddleLeft;
            //
            // btnOperation2
            //
            this.btnOperation2.Location = new Point(436, 80);
            this.btnOperation2.Name = "btnOperation2";
            this.btnOperation2.Size = new Size(116, 28);
            this.btnOperation2.TabIndex = 8;
            this.btnOperation2.Text = "";
            this.btnOperation2.UseVisualStyleBackColor = true;
            this.btnOperation2.Click += new EventHandler(this.BtnOperation2_Click);
            //
            // txtSelectedNames
            //
            this.txtSelectedNames.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.txtSelectedNames.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.txtSelectedNames.Location = new Point(436, 208);
            this.txtSelectedNames.Multiline = true;
            this.txtSelectedNames.Name = "txtSelectedNames";
            this.txtSelectedNames.ScrollBars = ScrollBars.Vertical;
            this.txtSelectedNames.Size = new Size(116, 200);
            this.txtSelectedNames.TabIndex = 12;
            //
            // btnOperation1
            //
            this.btnOperation1.Location = new Point(436, 46);
            this.btnOperation1.Name = "btnOperation1";
            this.btnOperation1.Size = new Size(116, 28);
            this.btnOperation1.TabIndex = 7;
            this.btnOperation1.Text = "";
            this.btnOperation1.UseVisualStyleBackColor = true;
            this.btnOperation1.Click += new EventHandler(this.BtnOperation1_Click);
            //
            // txtFolderPath
            //
            this.txtFolderPath.BackColor = SystemColors.Control;
            this.txtFolderPath.ForeColor = SystemColors.WindowText;
            this.txtFolderPath.Location = new Point(66, 19);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.ReadOnly = true;
            this.txtFolderPath.Size = new Size(370, 19);
            this.txtFolderPath.TabIndex = 3;
            this.txtFolderPath.Text = "";
            //
            // lblFolderPath
            //
            this.lblFolderPath.AutoSize = true;
            this.lblFolderPath.Location = new Point(7, 22);
            this.lblFolderPath.Name = "lblFolderPath";
            this.lblFolderPath.Size = new Size(53, 12);
            this.lblFolderPath.TabIndex = 2;
            this.lblFolderPath.Text = "";
            this.lblFolderPath.TextAlign = ContentAlignment.MiddleLeft;
            //
            // btnBrowse
            //
            this.btnBrowse.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnBrowse.Location = new Point(442, 15);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(110, 26);
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.BtnBrowse_Click);
            //
            // dgvDataList
            //
            this.dgvDataList.AllowDrop = false;
            this.dgvDataList.AllowUserToAddRows = false;
            this.dgvDataList.AllowUserToDeleteRows = false;
            this.dgvDataList.AllowUserToResizeRows = false;
            this.dgvDataList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dgvDataList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDataList.BorderStyle = BorderStyle.Fixed3D;
            this.dgvDataList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Control;
            headerCellStyle.SelectionForeColor = SystemColors.WindowText;
            headerCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvDataList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvDataList.Location = new Point(8, 46);
            this.dgvDataList.MultiSelect = false;
            this.dgvDataList.Name = "dgvDataList";
            this.dgvDataList.RowHeadersVisible = false;
            rowCellStyle.SelectionBackColor = Color.LightSkyBlue;
            rowCellStyle.SelectionForeColor = Color.Black;
            this.dgvDataList.RowsDefaultCellStyle = rowCellStyle;
            this.dgvDataList.RowTemplate.Height = 21;
            this.dgvDataList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataList.Size = new Size(420, 380);
            this.dgvDataList.TabIndex = 5;
            //
            // grpOptionItems
            //
            this.grpOptionItems.Controls.Add(this.lblItemNote);
            this.grpOptionItems.Controls.Add(this.txtChosaName);
            this.grpOptionItems.Controls.Add(this.lblChosaName);
            this.grpOptionItems.Controls.Add(this.txtEditorPlaceholder);
            this.grpOptionItems.Controls.Add(this.lblItemName);
            this.grpOptionItems.Controls.Add(this.lvOptionItems);
            this.grpOptionItems.Location = new Point(580, 13);
            this.grpOptionItems.Name = "grpOptionItems";
            this.grpOptionItems.Size = new Size(408, 250);
            this.grpOptionItems.TabIndex = 1;
            this.grpOptionItems.TabStop = false;
            this.grpOptionItems.Text = "";
            //
            // lblItemNote
            //
            this.lblItemNote.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblItemNote.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblItemNote.BorderStyle = BorderStyle.Fixed3D;
            this.lblItemNote.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblItemNote.Location = new Point(12, 230);
            this.lblItemNote.Name = "lblItemNote";
            this.lblItemNote.Size = new Size(384, 16);
            this.lblItemNote.TabIndex = 6;
            this.lblItemNote.Text = "";
            this.lblItemNote.TextAlign = ContentAlignment.MiddleCenter;
            //
            // txtChosaName
            //
            this.txtChosaName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtChosaName.Location = new Point(66, 17);
            this.txtChosaName.MaxLength = 32767;
            this.txtChosaName.Name = "txtChosaName";
            this.txtChosaName.Size = new Size(334, 19);
            this.txtChosaName.TabIndex = 1;
            //
            // lblChosaName
            //
            this.lblChosaName.AutoSize = true;
            this.lblChosaName.Font = new Font("", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblChosaName.Location = new Point(7, 20);
            this.lblChosaName.Name = "lblChosaName";
            this.lblChosaName.Size = new Size(53, 13);
            this.lblChosaName.TabIndex = 0;
            this.lblChosaName.Text = "";
            //
            // txtEditorPlaceholder
            //
            this.txtEditorPlaceholder.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtEditorPlaceholder.Location = new Point(12, 208);
            this.txtEditorPlaceholder.Name = "txtEditorPlaceholder";
            this.txtEditorPlaceholder.Size = new Size(384, 19);
            this.txtEditorPlaceholder.TabIndex = 4;
            //
            // lblItemName
            //
            this.lblItemName.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new Point(7, 192);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new Size(0, 13);
            this.lblItemName.TabIndex = 3;
            this.lblItemName.Text = "";
            //
            // lvOptionItems
            //
            this.lvOptionItems.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lvOptionItems.Columns.AddRange(new ColumnHeader[] {
            this.colItemName,
            this.colItemValue});
            this.lvOptionItems.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lvOptionItems.GridLines = true;
            this.lvOptionItems.FullRowSelect = true;
            this.lvOptionItems.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvOptionItems.HideSelection = false;
            this.lvOptionItems.Location = new Point(7, 42);
            this.lvOptionItems.UseCompatibleStateImageBehavior = false;
            this.lvOptionItems.Name = "lvOptionItems";
            this.lvOptionItems.Size = new Size(394, 145);
            this.lvOptionItems.TabIndex = 2;
            this.lvOptionItems.MultiSelect = false;
            this.lvOptionItems.View = View.Details;
            this.lvOptionItems.SelectedIndexChanged += new EventHandler(this.LvOptionItems_SelectedIndexChanged);
            this.lvOptionItems.MouseClick += new MouseEventHandler(this.LvOptionItems_MouseClick);
            //
            // colItemName
            //
            this.colItemName.Text = "";
            //
            // colItemValue
            //
            this.colItemValue.Text = "";
            this.colItemValue.Width = 200;
            //
            // grpDistance
            //
            this.grpDistance.Controls.Add(this.lblDistance);
            this.grpDistance.Controls.Add(this.txtDistance);
            this.grpDistance.Controls.Add(this.lblDistanceUnit);
            this.grpDistance.Location = new Point(580, 269);
            this.grpDistance.Name = "grpDistance";
            this.grpDistance.Size = new Size(200, 60);
            this.grpDistance.TabIndex = 4;
            this.grpDistance.TabStop = false;
            //
            // lblDistance
            //
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new Point(156, 25);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new Size(29, 13);
            this.lblDistance.TabIndex = 2;
            this.lblDistance.Text = "";
            //
            // txtDistance
            //
            this.txtDistance.Location = new Point(70, 22);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new Size(80, 19);
            this.txtDistance.TabIndex = 1;
            this.txtDistance.TextAlign = HorizontalAlignment.Right;
            //
            // lblDistanceUnit
            //
            this.lblDistanceUnit.AutoSize = true;
            this.lblDistanceUnit.Location = new Point(10, 25);
            this.lblDistanceUnit.Name = "lblDistanceUnit";
            this.lblDistanceUnit.Size = new Size(53, 13);
            this.lblDistanceUnit.TabIndex = 0;
            this.lblDistanceUnit.Text = "";
            //
            // chkDistance
            //
            this.chkDistance.AutoSize = true;
            this.chkDistance.Location = new Point(12, 529);
            this.chkDistance.Name = "chkDistance";
            this.chkDistance.Size = new Size(100, 16);
            this.chkDistance.TabIndex = 5;
            this.chkDistance.Text = "";
            this.chkDistance.UseVisualStyleBackColor = true;
            this.chkDistance.CheckedChanged += new EventHandler(this.ChkDistance_CheckedChanged);
            //
            // chkCopyOnly
            //
            this.chkCopyOnly.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.chkCopyOnly.AutoSize = true;
            this.chkCopyOnly.Location = new Point(13, 25);
            this.chkCopyOnly.Name = "chkCopyOnly";
            this.chkCopyOnly.Size = new Size(150, 16);
            this.chkCopyOnly.TabIndex = 2;
            this.chkCopyOnly.Text = "";
            this.chkCopyOnly.UseVisualStyleBackColor = true;
            this.chkCopyOnly.CheckedChanged += new EventHandler(this.ChkCopyOnly_CheckedChanged);
            //
            // grpImportMode
            //
            this.grpImportMode.Controls.Add(this.rbImportMode3);
            this.grpImportMode.Controls.Add(this.rbImportMode2);
            this.grpImportMode.Controls.Add(this.rbImportMode1);
            this.grpImportMode.Controls.Add(this.rbImportMode0);
            this.grpImportMode.Location = new Point(786, 269);
            this.grpImportMode.Name = "grpImportMode";
            this.grpImportMode.Size = new Size(202, 60);
            this.grpImportMode.TabIndex = 6;
            this.grpImportMode.TabStop = false;
            this.grpImportMode.Text = "";
            //
            // rbImportMode3
            //
            this.rbImportMode3.AutoSize = true;
            this.rbImportMode3.Location = new Point(150, 20);
            this.rbImportMode3.Name = "rbImportMode3";
            this.rbImportMode3.Size = new Size(44, 16);
            this.rbImportMode3.TabIndex = 3;
            this.rbImportMode3.TabStop = true;
            this.rbImportMode3.Text = "";
            this.rbImportMode3.UseVisualStyleBackColor = true;
            //
            // rbImportMode2
            //
            this.rbImportMode2.AutoSize = true;
            this.rbImportMode2.Location = new Point(102, 20);
            this.rbImportMode2.Name = "rbImportMode2";
            this.rbImportMode2.Size = new Size(44, 16);
            this.rbImportMode2.TabIndex = 2;
            this.rbImportMode2.TabStop = true;
            this.rbImportMode2.Text = "";
            this.rbImportMode2.UseVisualStyleBackColor = true;
            //
            // rbImportMode1
            //
            this.rbImportMode1.AutoSize = true;
            this.rbImportMode1.Location = new Point(54, 20);
            this.rbImportMode1.Name = "rbImportMode1";
            this.rbImportMode1.Size = new Size(44, 16);
            this.rbImportMode1.TabIndex = 1;
            this.rbImportMode1.TabStop = true;
            this.rbImportMode1.Text = "";
            this.rbImportMode1.UseVisualStyleBackColor = true;
            //
            // rbImportMode0
            //
            this.rbImportMode0.AutoSize = true;
            this.rbImportMode0.Location = new Point(6, 20);
            this.rbImportMode0.Name = "rbImportMode0";
            this.rbImportMode0.Size = new Size(44, 16);
            this.rbImportMode0.TabIndex = 0;
            this.rbImportMode0.TabStop = true;
            this.rbImportMode0.Text = "";
            this.rbImportMode0.UseVisualStyleBackColor = true;
            //
            // grpColumnSettings
            //
            this.grpColumnSettings.Controls.Add(this.lblColumnB);
            this.grpColumnSettings.Controls.Add(this.lblColumnC);
            this.grpColumnSettings.Controls.Add(this.txtColumnTextC);
            this.grpColumnSettings.Controls.Add(this.cmbColumnTypeC);
            this.grpColumnSettings.Controls.Add(this.txtColumnTextB);
            this.grpColumnSettings.Controls.Add(this.lblColumnTypeB);
            this.grpColumnSettings.Controls.Add(this.cmbColumnTypeB);
            this.grpColumnSettings.Controls.Add(this.lblColumnTypeC);
            this.grpColumnSettings.Controls.Add(this.lblColumnA);
            this.grpColumnSettings.Controls.Add(this.txtColumnTextA);
            this.grpColumnSettings.Controls.Add(this.cmbColumnTypeA);
            this.grpColumnSettings.Controls.Add(this.lblColumnTypeA);
            this.grpColumnSettings.Location = new Point(580, 335);
            this.grpColumnSettings.Name = "grpColumnSettings";
            this.grpColumnSettings.Size = new Size(408, 110);
            this.grpColumnSettings.TabIndex = 2;
            this.grpColumnSettings.TabStop = false;
            this.grpColumnSettings.Text = "";
            //
            // lblColumnB
            //
            this.lblColumnB.AutoSize = true;
            this.lblColumnB.Location = new Point(8, 52);
            this.lblColumnB.Name = "lblColumnB";
            this.lblColumnB.Size = new Size(47, 13);
            this.lblColumnB.TabIndex = 10;
            this.lblColumnB.Text = "";
            //
            // lblColumnC
            //
            this.lblColumnC.AutoSize = true;
            this.lblColumnC.Location = new Point(8, 82);
            this.lblColumnC.Name = "lblColumnC";
            this.lblColumnC.Size = new Size(47, 13);
            this.lblColumnC.TabIndex = 6;
            this.lblColumnC.Text = "";
            //
            // txtColumnTextC
            //
            this.txtColumnTextC.Location = new Point(210, 78);
            this.txtColumnTextC.Name = "txtColumnTextC";
            this.txtColumnTextC.Size = new Size(190, 19);
            this.txtColumnTextC.TabIndex = 11;
            //
            // cmbColumnTypeC
            //
            this.cmbColumnTypeC.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColumnTypeC.FormattingEnabled = true;
            this.cmbColumnTypeC.Location = new Point(80, 78);
            this.cmbColumnTypeC.Name = "cmbColumnTypeC";
            this.cmbColumnTypeC.Size = new Size(121, 20);
            this.cmbColumnTypeC.TabIndex = 9;
            //
            // txtColumnTextB
            //
            this.txtColumnTextB.Location = new Point(210, 48);
            this.txtColumnTextB.Name = "txtColumnTextB";
            this.txtColumnTextB.Size = new Size(190, 19);
            this.txtColumnTextB.TabIndex = 7;
            //
            // lblColumnTypeB
            //
            this.lblColumnTypeB.AutoSize = true;
            this.lblColumnTypeB.Location = new Point(60, 52);
            this.lblColumnTypeB.Name = "lblColumnTypeB";
            this.lblColumnTypeB.Size = new Size(12, 13);
            this.lblColumnTypeB.TabIndex = 8;
            this.lblColumnTypeB.Text = "";
            //
            // cmbColumnTypeB
            //
            this.cmbColumnTypeB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColumnTypeB.FormattingEnabled = true;
            this.cmbColumnTypeB.Location = new Point(80, 48);
            this.cmbColumnTypeB.Name = "cmbColumnTypeB";
            this.cmbColumnTypeB.Size = new Size(121, 20);
            this.cmbColumnTypeB.TabIndex = 5;
            //
            // lblColumnTypeC
            //
            this.lblColumnTypeC.AutoSize = true;
            this.lblColumnTypeC.Location = new Point(60, 82);
            this.lblColumnTypeC.Name = "lblColumnTypeC";
            this.lblColumnTypeC.Size = new Size(12, 13);
            this.lblColumnTypeC.TabIndex = 4;
            this.lblColumnTypeC.Text = "";
            //
            // lblColumnA
            //
            this.lblColumnA.AutoSize = true;
            this.lblColumnA.Location = new Point(8, 22);
            this.lblColumnA.Name = "lblColumnA";
            this.lblColumnA.Size = new Size(47, 13);
            this.lblColumnA.TabIndex = 2;
            this.lblColumnA.Text = "";
            //
            // txtColumnTextA
            //
            this.txtColumnTextA.Location = new Point(210, 18);
            this.txtColumnTextA.Name = "txtColumnTextA";
            this.txtColumnTextA.Size = new Size(190, 19);
            this.txtColumnTextA.TabIndex = 3;
            //
            // cmbColumnTypeA
            //
            this.cmbColumnTypeA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColumnTypeA.FormattingEnabled = true;
            this.cmbColumnTypeA.Location = new Point(80, 18);
            this.cmbColumnTypeA.Name = "cmbColumnTypeA";
            this.cmbColumnTypeA.Size = new Size(121, 20);
            this.cmbColumnTypeA.TabIndex = 1;
            //
            // lblColumnTypeA
            //
            this.lblColumnTypeA.AutoSize = true;
            this.lblColumnTypeA.Location = new Point(60, 22);
            this.lblColumnTypeA.Name = "lblColumnTypeA";
            this.lblColumnTypeA.Size = new Size(12, 13);
            this.lblColumnTypeA.TabIndex = 0;
            this.lblColumnTypeA.Text = "";
            //
            // printPreviewDialog
            //
            this.printPreviewDialog.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog.ClientSize = new Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            //
            // chkOption
            //
            this.chkOption.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.chkOption.AutoSize = true;
            this.chkOption.Location = new Point(200, 25);
            this.chkOption.Name = "chkOption";
            this.chkOption.Size = new Size(150, 16);
            this.chkOption.TabIndex = 0;
            this.chkOption.Text = "";
            this.chkOption.UseVisualStyleBackColor = true;
            this.chkOption.Enabled = false;
            //
            // grpCopy
            //
            this.grpCopy.Controls.Add(this.chkOption);
            this.grpCopy.Controls.Add(this.chkCopyOnly);
            this.grpCopy.Location = new Point(580, 451);
            this.grpCopy.Name = "grpCopy";
            this.grpCopy.Size = new Size(408, 62);
            this.grpCopy.TabIndex = 9;
            this.grpCopy.TabStop = false;
            this.grpCopy.Text = "";
            //
            // DataImportDialog
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 560);
            this.Controls.Add(this.grpCopy);
            this.Controls.Add(this.grpColumnSettings);
            this.Controls.Add(this.grpImportMode);
            this.Controls.Add(this.chkDistance);
            this.Controls.Add(this.grpDistance);
            this.Controls.Add(this.grpOptionItems);
            this.Controls.Add(this.grpDataList);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExecute);
            this.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1016, 599);
            this.Name = "DataImportDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.DataImportDialog_FormClosing);
            this.grpDataList.ResumeLayout(false);
            this.grpDataList.PerformLayout();
            ((ISupportInitialize)(this.dgvDataList)).EndInit();
            this.grpOptionItems.ResumeLayout(false);
            this.grpOptionItems.PerformLayout();
            this.grpDistance.ResumeLayout(false);
            this.grpDistance.PerformLayout();
            this.grpImportMode.ResumeLayout(false);
            this.grpImportMode.PerformLayout();
            this.grpColumnSettings.ResumeLayout(false);
            this.grpColumnSettings.PerformLayout();
            this.grpCopy.ResumeLayout(false);
            this.grpCopy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Holds one name so FindDuplicateName can group the names by the Name property.
        /// </summary>
        internal class FolderNameItem
        {
            public string Name { get; set; }
        }
    }
}
