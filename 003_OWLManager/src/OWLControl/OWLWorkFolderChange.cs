using System;
using System.IO;
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    public class OWLWorkFolderChange
    {
        private string _new_work_folder = string.Empty;
        public string NewWorkFolder
        {
            get { return this._new_work_folder; }
        }

        private bool _is_error_abort = false;
        public bool IsErrorAbort
        {
            get { return this._is_error_abort; }
            set { this._is_error_abort = value; }
        }

        public OWLWorkFolderChange()
        {
        }
        #region change
        /// <summary>
        /// Returns true only after a folder has passed every check; NewWorkFolder is set only in
        /// that case. Cancel returns false and leaves the previous value untouched.
        /// </summary>
        public bool ShowChangeDialog(string currentWorkFolderPath)
        {
            var folderBrowserDialog = new FolderBrowserDialog
            {
                ShowNewFolderButton = true,
                Description = "新しい作業フォルダを指定してください。",
            };

            while (true)
            {
                // Each retry reopens the dialog at the caller's folder, not at the rejected
                // choice.
                folderBrowserDialog.SelectedPath = currentWorkFolderPath;
                var r = folderBrowserDialog.ShowDialog();
                if (r == DialogResult.Cancel)
                {
                    return false;
                }

                if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                {
                    MessageBox.Show("作業フォルダの指定が無効です。",
                                  GlobalWinApi.GetApplicationName(),
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Error);
                }
                else if (folderBrowserDialog.SelectedPath.StartsWith(@"\\")
                         || new DriveInfo(folderBrowserDialog.SelectedPath).DriveType == DriveType.Network)
                {
                    MessageBox.Show("作業フォルダのある\u30c9ラ\u30a4ブ容量が足りません。",
                                  GlobalWinApi.GetApplicationName(),
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Error);
                }
                else
                {
                    try
                    {
                        // The write test creates and then removes a time-named subfolder. Any
                        // failure, such as access denied or an invalid path, lands in the catch
                        // block.
                        string vmd = GlobalFunc.MakeWorkFolderName(DateTime.Now);
                        Directory.CreateDirectory(Path.Combine(folderBrowserDialog.SelectedPath, "作業フォルダ", vmd));
                        Directory.Delete(Path.Combine(folderBrowserDialog.SelectedPath, "作業フォルダ", vmd));

                        this._new_work_folder = folderBrowserDialog.SelectedPath;
                        return true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("指定された作業フォルダの作成に失敗しました。",
                                      GlobalWinApi.GetApplicationName(),
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);
                    }
                }

                // With IsErrorAbort set, the first rejected folder ends the dialog with false
                // instead of asking again.
                if (IsErrorAbort)
                {
                    return false;
                }
            }
        }
        #endregion
    }
}
