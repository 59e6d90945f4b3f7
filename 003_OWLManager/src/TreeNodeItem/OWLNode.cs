using System.IO;
using System.Windows.Forms;
using OWLManager.Acquisition;

namespace OWLManager.TreeNodeItem
{
    /// <summary>
    /// A folder in the work-folder tree. Level: the work folder itself (Const.NODE_LEVEL_ROOT),
    /// a block (project) folder directly under it, a child folder below a block, or a survey
    /// (OWLChosaNode: a folder holding chosadata.xml).
    /// </summary>
    public partial class OWLNode : TreeNode
    {
        static OWLNode instance;

        /// <summary>Folder this node stands for.</summary>
        public string FolderPath { get; }

        /// <summary>Const.NODE_LEVEL_*.</summary>
        public int NodeLevel { get; }

        public OWLNode(string folderPath, int level)
            : base(Path.GetFileName(folderPath.TrimEnd(Path.DirectorySeparatorChar)))
        {
            this.FolderPath = folderPath;
            this.NodeLevel = level;
        }

        public string PhysicalPath => this.FolderPath;

        /// <summary>The block (project) node this node belongs to; the root for the root.</summary>
        public OWLNode ProjectNode
        {
            get
            {
                OWLNode node = this;
                while (node.NodeLevel > Const.NODE_LEVEL_BLOCK && node.Parent is OWLNode parent)
                {
                    node = parent;
                }
                return node;
            }
        }

        public string ProjectFolderPath => this.ProjectNode.FolderPath;

        /// <summary>Folder of a new or existing survey named plotName below this node.</summary>
        public string getPlotFolderPath(string plotName)
        {
            return Path.Combine(this.FolderPath, plotName);
        }

        /// <summary>
        /// Builds the tree of a work folder: folders holding chosadata.xml become survey nodes,
        /// other folders block or child nodes; hidden folders are left out.
        /// </summary>
        public static OWLNode CreateTree(string workFolder)
        {
            instance = new OWLNode(workFolder, Const.NODE_LEVEL_ROOT);
            instance.Text = workFolder;
            instance.AddChildren();
            return instance;
        }

        void AddChildren()
        {
            string[] folders = Directory.GetDirectories(this.FolderPath);
            System.Array.Sort(folders, System.StringComparer.OrdinalIgnoreCase);
            foreach (string folder in folders)
            {
                if ((File.GetAttributes(folder) & FileAttributes.Hidden) != 0)
                {
                    continue;
                }
                OWLNode node;
                if (File.Exists(Path.Combine(folder, Const.CHOSA_DATA_FILENAME)))
                {
                    node = new OWLChosaNode(folder);
                }
                else
                {
                    int level = this.NodeLevel == Const.NODE_LEVEL_ROOT ? Const.NODE_LEVEL_BLOCK : Const.NODE_LEVEL_CHILD;
                    node = level == Const.NODE_LEVEL_CHILD ? new OWLChildNode(folder) : new OWLNode(folder, level);
                    node.AddChildren();
                }
                this.Nodes.Add(node);
            }
        }

        /// <summary>The root of the tree last built.</summary>
        public static OWLNode GetInstance()
        {
            return instance;
        }

        public static int GetLevel(OWLNode node)
        {
            return node.NodeLevel;
        }

        /// <summary>Folder of the nearest node at the given level, this node or above; null when none.</summary>
        static string GetFolderAtLevel(OWLNode node, int level)
        {
            for (TreeNode n = node; n != null; n = n.Parent)
            {
                if (n is OWLNode owlNode && owlNode.NodeLevel == level)
                {
                    return owlNode.FolderPath;
                }
            }
            return null;
        }

        public static string GetChosaInfoDataFolderPath(OWLNode node) => GetFolderAtLevel(node, Const.NODE_LEVEL_CHOSA);

        public static string GetChildDataFolderPath(OWLNode node) => GetFolderAtLevel(node, Const.NODE_LEVEL_CHILD);

        /// <summary>Block folder of the node; the work folder for the root.</summary>
        public static string GetBlockInfoDataFolderPath(OWLNode node) => node.ProjectFolderPath;
    }

    /// <summary>A folder below a block.</summary>
    public partial class OWLChildNode : OWLNode
    {
        public OWLChildNode(string folderPath) : base(folderPath, Const.NODE_LEVEL_CHILD)
        {
        }
    }

    /// <summary>A survey: a folder holding chosadata.xml. The data is read when first asked for.</summary>
    public partial class OWLChosaNode : OWLNode
    {
        ChosaData chosaData;

        public OWLChosaNode(string folderPath) : base(folderPath, Const.NODE_LEVEL_CHOSA)
        {
        }

        /// <summary>Path of the survey data file.</summary>
        public string ChosaDataFilePath => Path.Combine(this.FolderPath, Const.CHOSA_DATA_FILENAME);

        /// <summary>The survey's data, read from its file on first use.</summary>
        public ChosaData ChosaData
        {
            get
            {
                if (this.chosaData == null)
                {
                    this.LoadChosaData(this.ChosaDataFilePath);
                }
                return this.chosaData;
            }
            set { this.chosaData = value; }
        }

        /// <summary>Reads the survey data from path into this node and returns the node.</summary>
        public OWLChosaNode LoadChosaData(string path)
        {
            this.chosaData = ChosaData.LoadFile(path);
            return this;
        }

        /// <summary>Folder of the survey named chosaName beside this one.</summary>
        public string GetChosaDataFolderPath(string chosaName)
        {
            return Path.Combine(Path.GetDirectoryName(this.FolderPath), chosaName);
        }
    }
}
