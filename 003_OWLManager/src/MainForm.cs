using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using OWLManager.Properties;
using OWLManager.TreeNodeItem;
using OWLManager.UT;

namespace OWLManager
{
    /// <summary>
    /// The manager's main window: the survey tree of the work folder on the left, the surveys
    /// opened from it in tabs on the right.
    /// </summary>
    public partial class MainForm : Form
    {
        readonly TreeView treeView = new TreeView();
        readonly TabControl tabControl = new TabControl();
        readonly SplitContainer splitContainer = new SplitContainer();
        readonly ContextMenuStrip nodeMenu = new ContextMenuStrip();
        readonly ToolStripMenuItem menuOpenSurveyData;
        readonly ToolStripMenuItem menuImportChosaData;
        readonly ToolStripMenuItem menuEditSurveyData;
        readonly ToolStripMenuItem menuOpenWalkThrough;
        readonly ToolStripMenuItem menuOpenFolder;
        readonly ToolStripMenuItem menuSwitchWorkFolder;

        public MainForm()
        {
            this.Text = Application.ProductName;
            this.Width = 1200;
            this.Height = 800;
            this.splitContainer.Dock = DockStyle.Fill;
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.tabControl.Dock = DockStyle.Fill;
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.Controls.Add(this.splitContainer);
            this.Load += (s, e) => this.splitContainer.SplitterDistance = 300;

            this.menuOpenSurveyData = this.AddMenuItem(ResourceOWLNode.Menu_OpenSurveyData, (s, e) => this.OpenChosa(this.SelectedNode as OWLChosaNode));
            this.menuImportChosaData = this.AddMenuItem(ResourceOWLNode.Menu_ImportChosaData, (s, e) => this.ImportChosaData(this.SelectedNode));
            this.menuEditSurveyData = this.AddMenuItem(ResourceOWLNode.Menu_EditSurveyData, (s, e) => this.EditChosaData(this.SelectedNode as OWLChosaNode));
            this.menuOpenWalkThrough = this.AddMenuItem(ResourceOWLNode.Menu_OpenWalkThrough, (s, e) => this.OpenWalkThrough((OWLChosaNode)this.SelectedNode));
            this.nodeMenu.Items.Add(new ToolStripSeparator());
            this.menuOpenFolder = this.AddMenuItem(ResourceOWLNode.Menu_OpenFolder, (s, e) => this.OpenFolder(this.SelectedNode.FolderPath));
            this.menuSwitchWorkFolder = this.AddMenuItem(ResourceOWLNode.Menu_SwitchWorkFolder, (s, e) => this.SwitchWorkFolder());
            this.nodeMenu.Opening += this.NodeMenu_Opening;
            this.treeView.ContextMenuStrip = this.nodeMenu;
            this.tabControl.MouseUp += this.ChosaTab_MouseUp;
            this.treeView.NodeMouseDoubleClick += (s, e) =>
            {
                if (e.Node is OWLChosaNode chosaNode)
                {
                    this.OpenChosa(chosaNode);
                }
            };

            this.ShowWorkFolder(OWLSetting.Load().WorkFolder);
        }

        OWLNode SelectedNode => this.treeView.SelectedNode as OWLNode;

        ToolStripMenuItem AddMenuItem(string text, EventHandler onClick)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, onClick);
            this.nodeMenu.Items.Add(item);
            return item;
        }

        void NodeMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // the menu works on the node under the mouse (a right click does not select by itself)
            TreeNode hit = this.treeView.GetNodeAt(this.treeView.PointToClient(Control.MousePosition));
            if (hit != null)
            {
                this.treeView.SelectedNode = hit;
            }
            OWLNode node = this.SelectedNode;
            bool isChosa = node is OWLChosaNode;
            this.menuOpenSurveyData.Visible = isChosa;
            this.menuOpenWalkThrough.Visible = isChosa;
            this.menuEditSurveyData.Visible = isChosa;
            this.menuImportChosaData.Visible = node != null && !isChosa;
            this.menuOpenFolder.Visible = node != null;
        }

        /// <summary>Writes the survey's temporary tree file and opens the survey in the walk-through viewer.</summary>
        void OpenWalkThrough(OWLChosaNode node)
        {
            Ut.WriteWalkthroughFile(node.FolderPath, node.ChosaData);
            Ut.OpenWalkThrough(node.FolderPath);
        }

        /// <summary>Shows a folder in the desktop's file manager.</summary>
        internal void OpenFolder(string folderPath)
        {
            try
            {
                Process.Start(folderPath);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show(ResourceOWLNode.Msg_UnexpectedCloseExplorerError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Lists the surveys of a work folder in the tree.</summary>
        public void ShowWorkFolder(string workFolder)
        {
            Directory.CreateDirectory(workFolder);
            this.treeView.BeginUpdate();
            this.treeView.Nodes.Clear();
            OWLNode root = OWLNode.CreateTree(workFolder);
            this.treeView.Nodes.Add(root);
            root.ExpandAll();
            this.treeView.EndUpdate();
            this.treeView.SelectedNode = root;
            this.Text = Application.ProductName + " - " + workFolder;
        }

        /// <summary>Lets the user pick another work folder, keeps it in the settings and shows it.</summary>
        public void SwitchWorkFolder()
        {
            OWLSetting setting = OWLSetting.Load();
            OWLWorkFolderChange change = new OWLWorkFolderChange();
            if (change.ShowChangeDialog(setting.WorkFolder))
            {
                setting.WorkFolder = change.NewWorkFolder;
                setting.Save();
                this.ShowWorkFolder(setting.WorkFolder);
            }
        }

        /// <summary>
        /// Shows a survey in its tab (made on first open, else brought to the front).
        /// </summary>
        public void OpenChosa(OWLChosaNode chosaNode)
        {
            if (chosaNode == null)
            {
                return;
            }
            foreach (TabPage page in this.tabControl.TabPages)
            {
                if (page.Tag == chosaNode)
                {
                    this.tabControl.SelectedTab = page;
                    return;
                }
            }
            TabPage tabPage = new TabPage(chosaNode.Text) { Tag = chosaNode };
            this.tabControl.TabPages.Add(tabPage);
            this.tabControl.SelectedTab = tabPage;
            this.OpenChosaChart(tabPage, chosaNode);
        }
    }
}
