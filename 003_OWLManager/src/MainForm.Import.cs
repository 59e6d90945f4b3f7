using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using OWLManager.Acquisition;
using OWLManager.TreeNodeItem;

namespace OWLManager
{
    /// <summary>
    /// The survey tree's import and survey view: DataImportDialog on the chosen node.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Imports scan data below a node; the surveys made show in the tree and open in their tabs.
        /// </summary>
        private void ImportChosaData(OWLNode node)
        {
            List<DirectoryInfo> created;
            using (DataImportDialog dialog = new DataImportDialog())
            {
                dialog.Initialize(node);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                created = dialog.ChosaDataDirectoryInfoList;
            }

            // The analysis saves a survey under its own file name; the tree knows a survey by
            // Const.CHOSA_DATA_FILENAME in its folder.
            foreach (DirectoryInfo folder in created)
            {
                string saved = Path.Combine(folder.FullName, folder.Name + OwlAnalysisDialog.ChosaDataFileExtension);
                if (File.Exists(saved))
                {
                    File.Copy(saved, Path.Combine(folder.FullName, Const.CHOSA_DATA_FILENAME), true);
                }
            }

            this.ShowWorkFolder(OWLSetting.Load().WorkFolder);
            foreach (DirectoryInfo folder in created)
            {
                OWLChosaNode chosaNode = FindChosaNode(this.treeView.Nodes, folder.FullName);
                if (chosaNode != null)
                {
                    this.treeView.SelectedNode = chosaNode;
                    this.OpenChosa(chosaNode);
                }
            }
        }

        /// <summary>Shows what a survey holds (DataImportDialog in view mode); Execute keeps its option values.</summary>
        void EditChosaData(OWLChosaNode chosaNode)
        {
            if (chosaNode == null)
            {
                return;
            }
            using (DataImportDialog dialog = new DataImportDialog())
            {
                dialog.Initialize(chosaNode);
                if (dialog.ShowDialog(this) == DialogResult.OK && dialog.ChosaData != null)
                {
                    dialog.ChosaData.Save(chosaNode.ChosaDataFilePath);
                    chosaNode.ChosaData = dialog.ChosaData;
                }
            }
        }

        static OWLChosaNode FindChosaNode(TreeNodeCollection nodes, string folderPath)
        {
            foreach (TreeNode node in nodes)
            {
                OWLChosaNode found = node is OWLChosaNode chosaNode && string.Equals(Path.GetFullPath(chosaNode.FolderPath), folderPath)
                    ? chosaNode : FindChosaNode(node.Nodes, folderPath);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
