/*
 * A WinForms control that shows one survey's tree records in a data grid next to a plot and a list
 * of named survey items, each with its value. The constructor that takes a survey node loads the
 * survey data from the node's folder and deletes any leftover walkthrough temp file. It then
 * builds the plot's context menu and sets up the grid, reads the survey and project info files and
 * displays the data, with m_IsInitializing held true throughout. RefreshListView fills the item
 * list, and Remove detaches the hosting tab page and disposes the control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using OWLManager.UT;
using OWLManager.OptionItem;
using OWLManager.Acquisition;
using OWLManager.TreeNodeItem;
using OWLSerialization;

namespace OWLManager.OWLControl
{
	public partial class OWLRyubokuChart : UserControl
	{
        /// <summary>
        /// Used as column keys into a grid row's Cells; s_ColumnName10 picks the one cell per row
        /// that dataGridView_CellFormatting paints navy.
        /// </summary>
        private static string s_ColumnName01;
        private static string s_ColumnName02;
        private static string s_ColumnName03;
        private static string s_ColumnName04;
        private static string s_ColumnName05;
        private static string s_ColumnName06;
        private static string s_ColumnName07;
        private static string s_ColumnName08;
        private static string s_ColumnName09;
        private static string s_ColumnName10;
        private static string s_ColumnName11;
        private static string s_ColumnName12;
        private static string s_ColumnName13;
        private static string s_ColumnName14;
        private static string s_ColumnName15;
        private static string s_ColumnName16;
        private static string s_ColumnName17;
        private static string s_ColumnName18;
        private static string s_ColumnName19;
        private static string s_ColumnName20;
        private static string s_ColumnName21;
        private static string s_ColumnName22;
        private static string s_ColumnName23;
        private static string s_ColumnName24;
        private static string s_ColumnName25;
        private static string s_ColumnName26;
        private static string s_ColumnName27;
        private static string s_ColumnName28;

        /// <summary>
        /// The constructor joins WALKTHROUGH_TMP_FILENAME to the survey node's PhysicalPath to find
        /// the temp file it deletes.
        /// </summary>
        public static readonly string WALKTHROUGH_TMP_FILENAME;
        public static readonly string CSV_FILE_SCAN_POS;
        public static readonly string CSV_FILE_RYUBOKU;
        public static readonly string CSV_FILE_CALC;
        public static readonly string CSV_FILE_KUI;
        public static readonly string CSV_FILE_TAKASA_CHOKEI;

        /// <summary>
        /// Remove casts this page's Parent to TabControl, so the control must sit in a TabPage that
        /// belongs to a TabControl before Remove is called.
        /// </summary>
        private TabPage m_ParentTabPage;
        private ChosaData m_ChosaData;
        private ChosaData m_MasterMeasureChosaData;
        private int m_PageIndex;
        private bool m_IsEdited;
        private string m_Prefecture;
        private string m_City;
        private dynamic m_ChosaInfo;
        private object m_ProjectInfo;
        private double m_Ratio;
        private ArrayList m_InitList;
        private OWLChosaNode m_ParentChosaNode;
        private ChokeiHistgramDialog m_ChokeiHistgramDialog;
        /// <summary>
        /// Stays true while a loading constructor runs, from before InitializeComponent until after
        /// DisplayChosaData.
        /// </summary>
        private bool m_IsInitializing;
        private bool m_IsUpdating;
        private bool m_IsMoving;

        private IContainer components;
        private Button button1;
        private CheckBox DisplayLengthCheckBox;
        private Button button2;
        private OWLRyubokuPlot RyubokuPlot;
        private Button button3;
        private Button button4;
        private ListView ListViewEquipment;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderValue;
        private DataGridViewColumnCollection m_Columns;
        private ListViewItem m_ListViewItem;
        private CheckBox EnableVerifyCheckBox;
        private Button button5;
        private Button button6;
        private Button button7;
        private SplitContainer splitContainer1;
        private OWLDataGridView dataGridView;
        private CheckBox DisplayTreeOnlyCheckBox;
        private CheckBox DiameterColumnCheckBox;
        private Button button8;
        private CheckBox DisplayDiameterCheckBox;
        private Panel panel1;
        private CheckBox ChameCheckBox;
        private CheckBox ExclusionCheckBox;
        private Label label1;
        private Button button9;
        private CheckBox NotChokeiCheckBox;
        private RangeBar rangeBar1;
        private RangeBar rangeBar2;
        private Button button10;
        private SplitContainer splitContainer2;
        private ComboBox comboBox1;
        private RangeBar rangeBar3;
        private CheckBox OptionCheckBox;
        private RyubokuQuickChangePanel QuickChangePanel;
        private Label label2;
        private Label label3;
        private bool m_IsSelecting;
        private bool m_IsScrolling;
        private bool m_IsSorting;
        private int m_EditedRyubokuId;
        private uint m_EditedRyubokuFlag;

		/// <summary>
		/// Read-only from outside; it is set only by the constructors and becomes null once Remove
		/// has run.
		/// </summary>
		public ChosaData ChosaData
		{
            get { return this.m_ChosaData; }
        }
        public ChosaData MasterMeasureChosaData
        {
            get { return this.m_MasterMeasureChosaData; }
            set { this.m_MasterMeasureChosaData = value; }
        }
        public bool IsEdited
        {
            get { return m_IsEdited; }
            set { m_IsEdited = value; }
        }
        public string Prefecture
        {
            get { return this.m_Prefecture; }
        }
        public string City
        {
            get { return this.m_City; }
        }
        // initialize
        private int m_MoveIndex = -1;
        private string m_MoveTargetRowRyubokuID = string.Empty;
        private float m_CurveArea = 15f;
        private float m_StraightArea = 16f;

        /// <summary>
        /// Builds only the designer components. m_ChosaData and m_ParentTabPage stay unset, yet
        /// RefreshListView reads the first and Remove reads the second.
        /// </summary>
        public OWLRyubokuChart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows survey data that is already loaded, without a context menu or info files, so
        /// m_Prefecture, m_City, m_InitList and m_ProjectInfo stay unset. The grid is set up before
        /// DisplayChosaData fills it.
        /// </summary>
        public OWLRyubokuChart(TabPage tabPage, ChosaData chosaData)
        {
            this.m_IsInitializing = true;
            this.InitializeComponent();
            this.m_ParentTabPage = tabPage;
            this.m_ChosaData = chosaData;
            this.SetupDataGridView(false);
            this.DisplayChosaData();
            this.m_IsInitializing = false;
        }

        /// <summary>
        /// The order of steps matters. Survey data loads first, the menu is built before the
        /// checkboxes that refer to it are checked, and the grid is set up before data is shown.
        /// The survey info is read before m_InitList, because the list is chosen by prefecture and
        /// city.
        /// </summary>
        public OWLRyubokuChart(TabPage tabPage, OWLChosaNode chosaNode)
        {
            string str;
            ContextMenuStrip strip;
            ToolStripMenuItem item;
            ToolStripMenuItem item2;
            ToolStripMenuItem item3;
            ToolStripMenuItem item4;
            ToolStripMenuItem item5;
            ToolStripMenuItem item6;
            ToolStripMenuItem item7;
            ToolStripMenuItem item8;
            ToolStripMenuItem item9;
            ToolStripMenuItem kokeisuItem;
            ToolStripMenuItem kizyuntenItem;
            ToolStripMenuItem item10;
            ToolStripMenuItem item11;
            ToolStripMenuItem measureItem;
            this.m_IsInitializing = true;
            this.InitializeComponent();
            this.m_ParentTabPage = tabPage;
            this.m_ParentChosaNode = chosaNode;
            Type chosaInfoType = null;
            Type projectInfoType = null;
            OWLInfoUtil.GetInfoTypes(ref chosaInfoType, ref projectInfoType);
            // The survey data comes from chosadata.xml under FolderPath, while the temp file below
            // is looked up under PhysicalPath, a different property of the node.
            this.m_ChosaData = chosaNode.LoadChosaData(Path.Combine(chosaNode.FolderPath, "chosadata.xml")).ChosaData;
            // Any walkthrough temp file left in the survey's folder is removed each time the
            // screen opens, so output starts without a stale file.
            str = Path.Combine(this.m_ParentChosaNode.PhysicalPath, WALKTHROUGH_TMP_FILENAME);
            if (System.IO.File.Exists(str))
            {
                System.IO.File.Delete(str);
            }
            // The menu is attached to RyubokuPlot, not to the grid, so it opens only on a right
            // click over the plot.
            strip = new ContextMenuStrip();
            item = new ToolStripMenuItem("出力する(&E)...", null, new System.EventHandler(this.subMenuWalkThroughDeploy_Click));
            strip.Items.Add(item);
            strip.Items.Add(new ToolStripSeparator());
            item2 = new ToolStripMenuItem("走破（弧別）出力(&F)...", null, new System.EventHandler(this.CSVOutputFunctionListOnClick));
            strip.Items.Add(item2);
            item3 = new ToolStripMenuItem("プリント出力(&O)...", null, new System.EventHandler(this.mi_PrintOutput_Click));
            strip.Items.Add(item3);
            item4 = new ToolStripMenuItem("データ出力(&T)...", null, new System.EventHandler(this.mi_DataOutput_Click));
            strip.Items.Add(item4);
            strip.Items.Add(new ToolStripSeparator());
            item5 = new ToolStripMenuItem("表示周囲長(&I)", null, new System.EventHandler(this.mi_DisplayLength_Click));
            strip.Items.Add(item5);
            // Each display checkbox keeps its matching menu item in Tag, so code that has only the
            // checkbox can still reach that item.
            this.DisplayLengthCheckBox.Tag = item5;
            item6 = new ToolStripMenuItem("表示胸高直径(&D)", null, new System.EventHandler(this.mi_DisplayDiameter_Click));
            strip.Items.Add(item6);
            this.DisplayDiameterCheckBox.Tag = item6;
            item7 = new ToolStripMenuItem("立木のみ表示", null, new System.EventHandler(this.mi_DisplayTree_Click));
            strip.Items.Add(item7);
            this.DisplayTreeOnlyCheckBox.Tag = item7;
            item8 = new ToolStripMenuItem("周囲長列表示(中回り含む)", null, new System.EventHandler(this.mi_DisplayLengthColumn_Click));
            // This entry starts checked and is not tied to any checkbox Tag, unlike the diameter
            // column entry below it.
            item8.Checked = true;
            strip.Items.Add(item8);
            item9 = new ToolStripMenuItem("胸高直径列表示(中回り含む)", null, new System.EventHandler(this.mi_DisplayDiameterColumn_Click));
            strip.Items.Add(item9);
            this.DiameterColumnCheckBox.Tag = item9;
            kokeisuItem = new ToolStripMenuItem("補正率高の字(&A)", null, new System.EventHandler(this.subMenuKokeisuMenu_Open));
            strip.Items.Add(kokeisuItem);
            strip.Items.Add(new ToolStripSeparator());
            kizyuntenItem = new ToolStripMenuItem("準拠点データ以外修正不可", null, new System.EventHandler(this.mi_PermitNotEditKizyunten_Click));
            strip.Items.Add(kizyuntenItem);
            strip.Items.Add(new ToolStripSeparator());
            item10 = new ToolStripMenuItem("編集中は修正不可", null, new System.EventHandler(this.mi_PermitNotEditMenu_Click));
            strip.Items.Add(item10);
            item11 = new ToolStripMenuItem("ヒストグラム参照(&C)...", null, new System.EventHandler(this.subMenuShowChokeiHistogram_Click));
            strip.Items.Add(item11);
            strip.Items.Add(new ToolStripSeparator());
            measureItem = new ToolStripMenuItem("現在測量位置で表示(&S)...", null, new System.EventHandler(this.ShowMeasureChosaDataMenuOnClick));
            strip.Items.Add(measureItem);
            // The lambda captures these three items and passes them straight to the Opening
            // handler; the sender is not passed on.
            strip.Opening += (sender, e) => this.ChosaContextMenuStrip_Opening(kokeisuItem, kizyuntenItem, measureItem, e);
            this.RyubokuPlot.ContextMenuStrip = strip;
            // These checkboxes are set while m_IsInitializing is still true.
            this.DisplayLengthCheckBox.Checked = true;
            this.EnableVerifyCheckBox.Checked = true;
            this.SetupDataGridView(false);
            string infoPath = Path.Combine(chosaNode.FolderPath, Const.OWL_INFO_FILENAME);
            // m_ChosaInfo is dynamic, so Prefecture and City are resolved at run time. Without a
            // survey info file the survey data's own Prefecture and City are used.
            this.m_ChosaInfo = OWLSerializer.Deserialize(infoPath, chosaInfoType) ?? this.m_ChosaData;
            this.m_Prefecture = this.m_ChosaInfo.Prefecture;
            this.m_City = this.m_ChosaInfo.City;
            // m_InitList depends on m_Prefecture and m_City, so it must come after they are read
            // from the survey info or the fallback.
            this.m_InitList = RyubokuMaster.GetInstance().InitDataList(this.m_Prefecture, this.m_City);
            string projectInfoPath = Path.Combine(chosaNode.ProjectFolderPath, Const.OWL_INFO_FILENAME);
            // No fallback is applied here, unlike the survey info above, so m_ProjectInfo keeps
            // whatever Deserialize returns.
            this.m_ProjectInfo = OWLSerializer.Deserialize(projectInfoPath, projectInfoType);
            this.DisplayChosaData();
            this.m_IsInitializing = false;
        }

        /// <summary>
        /// Public entry point; it always clears the list and rebuilds every entry.
        /// </summary>
        public void RefreshListView()
        {
            this.RefreshListView(false);
        }

        /// <summary>
        /// With displayList false, the list is cleared and rebuilt. With true, the existing entries
        /// are kept and only their value column is rewritten. In both cases the first visible entry
        /// is restored afterwards by its display name.
        /// </summary>
        private void RefreshListView(bool displayList)
        {
            OptionsModel optionsModel = OptionManager.GetInstance().GetOptionsModel(Const.OPTION_DATA_MODEL_CHOSA_DATA);
            OptionItemsModel Model = optionsModel.GetOptionItemsModel(Const.OPTION_DATA_ITEM_MODEL_DEFAULT_ITEM_LIST);
            List<OptionItemModel> Items = Model.OptionItemModels;
            ListViewItem topItem = this.ListViewEquipment.TopItem;
            if (!displayList)
            {
                topItem = this.ListViewEquipment.TopItem;
                this.ListViewEquipment.Items.Clear();
            }
            Owl.Walker.Role.RoleManager roleManager = Owl.Walker.Role.RoleManager.GetInstance();
            ListView.ListViewItemCollection items = this.ListViewEquipment.Items;
            // An item is shown if the user has the ROLE_ENABLE_VERIFY role or the item has no
            // Group. Otherwise it is shown only if its Group matches the checkbox: "胸高直径" when
            // DiameterColumnCheckBox is checked, "周囲長" when it is not. For example, with the box
            // unchecked and no role, a "胸高直径" item is left out and a "周囲長" item is kept.
            for (int num = 0; num < Items.Count; num++)
            {
                string TargetItem = Items[num].Key;
                bool CanDisp = false;
                if (roleManager.RoleCheck(Owl.Walker.Role.RoleManager.ROLE_ENABLE_VERIFY))
                {
                    CanDisp = true;
                }
                else if (Items[num].Group == null)
                {
                    CanDisp = true;
                }
                else if (this.DiameterColumnCheckBox.Checked)
                {
                    if (Items[num].Group == "胸高直径")
                    {
                        CanDisp = true;
                    }
                }
                else if (Items[num].Group == "周囲長")
                {
                    CanDisp = true;
                }

                if (CanDisp == true)
                {
                    string displayName = Items[num].DisplayName;
                    if (!displayList)
                    {
                        this.m_ListViewItem = new ListViewItem(new string[] { displayName, string.Empty });
                        this.m_ListViewItem.Tag = Items[num];
                        // Naming the entry after its option key lets items[TargetItem] below find
                        // it by key.
                        this.m_ListViewItem.Name = TargetItem;
                        items.Add(this.m_ListViewItem);
                    }
                    // An item with no stored value keeps an empty value column after a rebuild, or
                    // its old text when only values are refreshed. When refreshing and no entry
                    // has that key, the lookup returns null and the item is skipped.
                    if (this.m_ChosaData.ItemValues.ContainsKey(TargetItem))
                    {
                        ListViewItem item2 = items[TargetItem];
                        if (item2 != null)
                        {
                            item2.SubItems[1].Text = this.m_ChosaData.ItemValues[TargetItem];
                        }
                    }
                }
            }
            // Columns are sized to their headers, not to the longest value.
            this.ListViewEquipment.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            if (topItem != null)
            {
                // The first visible entry is found again by its display name, so the scroll
                // position survives the rebuild.
                ListViewItem item = this.ListViewEquipment.FindItemWithText(topItem.SubItems[0].Text);
                this.ListViewEquipment.TopItem = item;
            }
        }

        /// <summary>
        /// Text colour priority is red for IsHoribetsu, then blue for IsRyubokuKui, then gray for
        /// IsAutoLevel, else black. The background is white unless IsVerify is set. A verified
        /// record that is both Horibetsu and Kui gets red text on the (255,200,200) tint.
        /// </summary>
        private void dataGridView_CellFormatting(DataGridViewRow row)
        {
            Color foreColor = Color.Black;
            // Rows are added unbound; each row's Tag holds its Ryuboku.
            Ryuboku ryuboku = (Ryuboku) row.Tag;
            if (ryuboku.IsHoribetsu)
            {
                foreColor = Color.Red;
            }
            else if (ryuboku.IsRyubokuKui)
            {
                foreColor = Color.Blue;
            }
            else if (ryuboku.IsAutoLevel)
            {
                foreColor = Color.Gray;
            }
            row.DefaultCellStyle.ForeColor = foreColor;

            Color color = Color.White;
            // Verified rows get light gray, or a translucent alpha-200 red or blue tint that
            // matches their text colour.
            if (ryuboku.IsVerify)
            {
                color = Color.LightGray;
                if (ryuboku.IsHoribetsu)
                {
                    color = Color.FromArgb(200, 255, 200, 200);
                }
                else if (ryuboku.IsRyubokuKui)
                {
                    color = Color.FromArgb(200, 200, 220, 255);
                }
            }
            row.DefaultCellStyle.BackColor = color;
            // This one cell's navy text overrides the row's text colour whatever flags the record
            // has.
            row.Cells[s_ColumnName10].Style.ForeColor = Color.Navy;
        }

        /// <summary>
        /// When isPrevTabActive is true, the tab to the left of the selected one is selected before
        /// removal, so an index of 3 becomes 2 while 0 stays 0. After this call the control is
        /// disposed and must not be used.
        /// </summary>
        public void Remove(bool isPrevTabActive)
        {
            TabControl tabControl = (TabControl) this.m_ParentTabPage.Parent;
            if (isPrevTabActive)
            {
                int index = tabControl.SelectedIndex;
                if (index > 0)
                {
                    index -= 1;
                }
                tabControl.SelectedIndex = index;
            }
            // Mono: a page removed while it holds the focus makes its TabControl fail, and the page
            // that takes the removed one's index is not shown.
            tabControl.Focus();
            tabControl.TabPages.Remove(this.m_ParentTabPage);
            // The null-conditional call skips Show when no tab is left to select.
            tabControl.SelectedTab?.Show();
            // The data reference is dropped before Dispose, so the ChosaData property returns null
            // from then on.
            this.m_ChosaData = null;
            this.Dispose();
        }

        /// <summary>
        /// Forwards to the plot, which sets its own extent.
        /// </summary>
        public void PlotSetExtent()
        {
            this.RyubokuPlot.SetExtent();
        }
    }
}
