/*
 * Lets the user choose which of five data groups to export to CSV and pick a destination folder.
 * The caller sets OutputPath and the five CheckBoxEnabled fields before showing the form, and
 * OnLoad copies them onto the controls and loads the personal settings. Each check box change
 * re-runs SetOKButtonEnabled. Output saves the settings, copies the text box into OutputPath and
 * closes with OK. Close returns Cancel without touching either.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 出力対象选择对话框
    /// </summary>
    public partial class SelectOutputCSVFileDialog : Form
    {

        #region フィールド

        /// <summary>
        /// Read into the text box on Load and written back only when Output is clicked, so after
        /// Cancel it still holds the caller's value.
        /// </summary>
        public string OutputPath;//输出路径
        /// <summary>
        /// These five flags are read only in OnLoad, so changing them after the form has loaded
        /// does not affect the check boxes.
        /// </summary>
        public bool RyubokuCheckBoxEnabled;
        public bool ChosaAreaCheckBoxEnabled;
        public bool ScanPosCheckBoxEnabled;
        public bool KuiCheckBoxEnabled;
        public bool TakasaChokeiCheckBoxEnabled;
        private OWLSetting owlSetting;
        #endregion

        /// <summary>出力対象のチェック状態 (立木, 調査エリア, スキャン地点, 杭, 高さ・直径)</summary>
        public bool IsRyubokuChecked { get { return this.RyubokuCheckBox.Checked; } }
        /// <summary>
        /// These read the check boxes live, so a disabled box still reports its Checked state even
        /// though SetOKButtonEnabled ignores it.
        /// </summary>
        public bool IsChosaAreaChecked { get { return this.ChosaAreaCheckBox.Checked; } }
        public bool IsScanPosChecked { get { return this.ScanPosCheckBox.Checked; } }
        public bool IsKuiChecked { get { return this.KuiCheckBox.Checked; } }
        public bool IsTakasaChokeiChecked { get { return this.TakasaChokeiCheckBox.Checked; } }

        #region コンストラクタ

        /// <summary>
        /// 選択項目出力対象出力ダイアログのコンストラク（Constructor）。
        /// </summary>
        public SelectOutputCSVFileDialog()
        {
            RyubokuCheckBoxEnabled = true;
            ChosaAreaCheckBoxEnabled = true;
            ScanPosCheckBoxEnabled = true;
            KuiCheckBoxEnabled = true;
            TakasaChokeiCheckBoxEnabled = true;

            // The designer sets each box's Checked before attaching CheckedChanged, so no handler
            // runs here. The first SetOKButtonEnabled call comes from OnLoad.
            this.InitializeComponent();
        }
        #endregion
        #region イベントハンドラ

        /// <summary>
        /// ロード時イベントハンドラ。
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Kept so the Output button can save it; nothing in this dialog changes it between
            // this load and that save.
            this.owlSetting = OWLSetting.Load();//個人設定情報を取得

            this.RyubokuCheckBox.Enabled = this.RyubokuCheckBoxEnabled;
            this.ChosaAreaCheckBox.Enabled = this.ChosaAreaCheckBoxEnabled;
            this.ScanPosCheckBox.Enabled = this.ScanPosCheckBoxEnabled;
            this.KuiCheckBox.Enabled = this.KuiCheckBoxEnabled;
            this.TakasaChokeiCheckBox.Enabled = this.TakasaChokeiCheckBoxEnabled;
            // The path text box is disabled in the designer, so after this the path changes only
            // through the browse button.
            this.OutputCSVFilePathTextBox.Text = this.OutputPath;

            this.SetOKButtonEnabled();
        }

        /// <summary>
        /// 出力ボタンクリック時イベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void OutputButton_Click(object sender, EventArgs e)
        {

            // The settings are saved before OutputPath is updated and before the dialog closes.
            this.owlSetting.Save();//個人設定情報を更新

            this.OutputPath = this.OutputCSVFilePathTextBox.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 閉じるボタンクリック時イベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // This path neither saves the settings nor updates OutputPath.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 立木チェックボックスの変化
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void RyubokuCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each check box handler does nothing but recompute the Output button state.
            this.SetOKButtonEnabled();
        }


        /// <summary>
        /// 調査エリアの変化
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void ChosaAreaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.SetOKButtonEnabled();
        }

        /// <summary>
        /// スキャン地点の変化
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void ScanPosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.SetOKButtonEnabled();
        }

        /// <summary>
        /// 杭チェックボックスの変化
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void KuiCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.SetOKButtonEnabled();
        }

        /// <summary>
        /// 高さ・直径チェックボックスの変化
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void TakasaChokeiCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Does the same recomputation as the other four handlers.
            this.SetOKButtonEnabled();
        }

        /// <summary>
        /// 参照ボタンクリック時イベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">イベントデータ。</param>
        private void OutputCSVFilePathRefButton_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.ShowNewFolderButton = true;

                // The browser opens at the folder currently shown in the text box.
                folderBrowserDialog.SelectedPath = this.OutputCSVFilePathTextBox.Text;
                folderBrowserDialog.Description = "出力先を指定して下さい。";

                // Any result other than Cancel updates the text box, so cancelling the browser
                // keeps the previous path.
                if (folderBrowserDialog.ShowDialog(this) != DialogResult.Cancel)
                {
                    //画面に反映
                    this.OutputCSVFilePathTextBox.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        #endregion
        /// <summary>
        /// OKボタンの使用可否を設定します。チェックリストの1つ以上にチェックが入っていると有効
        /// </summary>
        private void SetOKButtonEnabled()
        {
            // Only enabled check boxes count. Disabled but checked boxes do not count, so Output
            // stays disabled when the only checked box is disabled.
            if (this.OutputCSVFileCheckbox.Controls.OfType<CheckBox>().Count(e => e.Enabled == true && e.Checked) >= 1)  //Method syntax
            {
                // Only the group box's children are counted, which are the five check boxes. For
                // example, with RyubokuCheckBoxEnabled false and Ryuboku still checked, unchecking
                // the other four gives a count of 0 and disables Output.
                this.OutputButton.Enabled = true;
            }
            else
            {
                this.OutputButton.Enabled = false;
            }
        }
    }
}
