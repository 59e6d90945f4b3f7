using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OWLManager.Properties;

namespace OWLManager.Acquisition
{
    /// <summary>
    /// The import dialog's Execute: hands the chosen scan data to OwlAnalysisDialog.
    /// </summary>
    public partial class DataImportDialog
    {
        /// <summary>胸高の高さ ( cm ): the analysis and the survey both measure the DBH there</summary>
        private const double BreastHeight = 130;
        /// <summary>スキャンファイルの検索パターン</summary>
        private const string ScanFilePattern = "*.low";

        /// <summary>
        /// Analyses the .low files of the chosen folder, or, without one, reuses the checked data
        /// folders in list order. Returns whether a survey was made.
        /// </summary>
        private bool RunAnalysis()
        {
            string chosaName = this.txtChosaName.Text.Trim();
            if (chosaName.Length == 0 || chosaName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(this, ResourceOWLNode.Msg_MustSet, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (Directory.Exists(this.callerNode.getPlotFolderPath(chosaName)))
            {
                MessageBox.Show(this, ResourceOWLNode.Msg_ImportFailedExistError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            string folder = this.txtFolderPath.Text;
            List<string> names = new List<string>();
            List<string> dirs = null;
            if (folder != string.Empty)
            {
                names = Directory.GetFiles(folder, ScanFilePattern).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToList();
            }
            else
            {
                dirs = new List<string>();
                foreach (DataGridViewRow row in this.dgvDataList.Rows)
                {
                    if ((bool)row.Cells[0].Value)
                    {
                        names.Add(row.Cells[ColumnDataName].Value.ToString());
                        dirs.Add(row.Cells[ColumnFolderPath].Value.ToString());
                    }
                }
                // The checked order is offered again next time.
                File.WriteAllText(Utility.ConcatFileSystemPath(Utility.GetCalcWorkFolderPath(), "", Const.CALC_NUMBERING_FILENAME), this.GetCheckedNames());
            }
            if (names.Count == 0)
            {
                MessageBox.Show(this, ResourceOWLNode.SelectAnItem, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            ArrayList reflecterBehavior = new ArrayList();
            reflecterBehavior.Add(new object[] { this.cmbColumnTypeA.SelectedIndex, this.txtColumnTextA.Text });
            reflecterBehavior.Add(new object[] { this.cmbColumnTypeB.SelectedIndex, this.txtColumnTextB.Text });
            reflecterBehavior.Add(new object[] { this.cmbColumnTypeC.SelectedIndex, this.txtColumnTextC.Text });

            float distance;
            this.chosaData.calcdistancebaselen = this.chkDistance.Checked && float.TryParse(this.txtDistance.Text, out distance) ? distance : 0;

            using (OwlAnalysisDialog analysisDialog = new OwlAnalysisDialog())
            {
                analysisDialog.Initialize(this.chosaData, this.callerNode, this.mJyushuListKey, this.mJyushuListSubKey
                    , folder, chosaName, names, dirs, BreastHeight, BreastHeight, this.chkCopyOnly.Checked
                    , reflecterBehavior, new OwlAnalysisTimeCount(), false, false);
                this.chosaDataDirectoryInfoList.AddRange(analysisDialog.DirectoryInfoList);
                return analysisDialog.DialogResult == DialogResult.OK;
            }
        }
    }
}
