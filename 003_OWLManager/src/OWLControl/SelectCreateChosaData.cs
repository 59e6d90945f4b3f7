using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OWLManager.Properties;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 作成する調査データの選択: when the merge finds several regions, the user picks the regions to
    /// make surveys of and names them.
    /// </summary>
    public class SelectCreateChosaData : Form
    {
        /// <summary>調査データ名の最大文字数</summary>
        private const int NameLimit = 32;

        private readonly DataGridView grid = new DataGridView();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();
        private List<string> plotFolders;

        /// <summary>選んだ領域の番号 ( 上から順 )</summary>
        public List<int> SelectedIndexList { get; } = new List<int>();

        /// <summary>選んだ領域から作る調査データのフォルダー ( SelectedIndexList と同じ順 )</summary>
        public List<string> SelectedPathList { get; } = new List<string>();

        public SelectCreateChosaData()
        {
            this.Text = ResourceSelectCreateChosaData.Msg_CreatingDividedSurveyData;
            this.ClientSize = new System.Drawing.Size(560, 260);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.grid.SetBounds(8, 8, 544, 206);
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.RowHeadersVisible = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = ResourceSelectCreateChosaData.Header_CreateSurveyData, FillWeight = 20 });
            this.grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = ResourceSelectCreateChosaData.Header_MergePattern, ReadOnly = true });
            this.grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = ResourceSelectCreateChosaData.Header_SurveyFileName });
            this.btnOk.SetBounds(376, 224, 84, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Click += this.BtnOk_Click;
            this.btnCancel.SetBounds(468, 224, 84, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.grid, this.btnOk, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
        }

        /// <summary>
        /// 領域ごとの行を作る: region i offers plotFolders[i] under its folder name, checked.
        /// </summary>
        public void Initialize(List<string> plotFolders, Dictionary<int, string> regionFileNames)
        {
            this.plotFolders = plotFolders;
            for (int i = 0; i < plotFolders.Count; i++)
            {
                this.grid.Rows.Add(true, regionFileNames[i], Path.GetFileName(plotFolders[i]));
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            this.grid.EndEdit();
            this.SelectedIndexList.Clear();
            this.SelectedPathList.Clear();
            for (int i = 0; i < this.grid.Rows.Count; i++)
            {
                if (!(this.grid.Rows[i].Cells[0].Value is bool && (bool)this.grid.Rows[i].Cells[0].Value))
                {
                    continue;
                }
                string name = Convert.ToString(this.grid.Rows[i].Cells[2].Value).Trim();
                string error = null;
                if (name.Length == 0)
                {
                    error = ResourceSelectCreateChosaData.Msg_NameNotSetError;
                }
                else if (name.Length > NameLimit)
                {
                    error = ResourceSelectCreateChosaData.Msg_FilenameLimitError;
                }
                else if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    error = ResourceSelectCreateChosaData.Msg_FileNameCannotUseError;
                }
                string path = Path.Combine(Path.GetDirectoryName(this.plotFolders[i]), name);
                if (error == null && (Directory.Exists(path) || this.SelectedPathList.Contains(path)))
                {
                    error = ResourceSelectCreateChosaData.Msg_ExistFileNameError;
                }
                if (error != null)
                {
                    MessageBox.Show(this, (i + 1) + ResourceSelectCreateChosaData.Msg_Row + " " + error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.SelectedIndexList.Add(i);
                this.SelectedPathList.Add(path);
            }
            if (this.SelectedIndexList.Count == 0)
            {
                MessageBox.Show(this, ResourceSelectCreateChosaData.Msg_PetternNotSelectError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
