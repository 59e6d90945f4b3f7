/*
 * Lets the user pick a new work folder in a folder browser dialog and accepts the choice only
 * after several checks. ShowChangeDialog loops over the dialog and rejects a folder that is
 * missing, lies on a UNC path or network drive, cannot be written, or already holds either of two
 * system files under the work-folder subpath. The write test creates and then deletes a randomly
 * named subfolder. An accepted path is kept and read back through NewWorkFolder. IsErrorAbort
 * should be set before calling ShowChangeDialog, because it decides whether a rejection ends the
 * dialog or shows it again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using OWLManager.Properties;
using OWLManager.OS;

namespace OWLManager.UT
{
    /// <summary>
    /// OWLManagerの作業フォルダの変更
    /// </summary>
    public class OWLWorkFolderChange
    {
        /// <summary>
        /// When true, the first rejected selection makes ShowChangeDialog return false instead of
        /// reopening the dialog; it defaults to false.
        /// </summary>
        bool _isErrorAbort;
        /// <summary>
        /// Stays empty until a selection passes every check, and is left unchanged when the dialog
        /// is cancelled or aborted.
        /// </summary>
        string _newWorkFolder = string.Empty;

        /// <summary>
        /// OWLManagerの作業フォルダの変更
        /// </summary>
        public OWLWorkFolderChange()
        { }

        /// <summary>
        /// 作業フォルダの変更ダイアログの表示
        /// </summary>
        /// <param name="currentWorkFolderPath">現在の作業フォルダのパス名を指定する。</param>
        /// <returns>変更する場合にはtrue、変更しない場合はfalseが返される。</returns>
        public bool ShowChangeDialog(string currentWorkFolderPath)
        {
            //作業フォルダ変更ダイアログの表示
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.ShowNewFolderButton = true; //新規作成ボタンを表示するかどうか
            folderDialog.Description = ResourceOWLWorkFolderChange.Msg_PleaseSelect; //メッセージの現示
            //作業フォルダが設定されるまでループさせる
            do
            {
                // Set on every pass, so after a rejection the dialog reopens at the current folder
                // rather than at the rejected one.
                folderDialog.SelectedPath = currentWorkFolderPath;
                //ダイアログの表示
                if (DialogResult.Cancel == folderDialog.ShowDialog()) return false;

                //指定フォルダの存在を確認
                if (Directory.Exists(folderDialog.SelectedPath))
                {
                    //ネットワークドライブの選択制限
                    bool isNetwork = folderDialog.SelectedPath.StartsWith(@"\\");
                    // A path starting with two backslashes is already known to be on the network;
                    // only a drive-letter path needs DriveInfo to detect a mapped network drive.
                    if (!isNetwork)
                    {
                        DriveInfo drive = new DriveInfo(folderDialog.SelectedPath);
                        isNetwork = drive.DriveType == DriveType.Network;
                    }
                    if (isNetwork)
                    {
                        MessageBox.Show(
                            ResourceOWLWorkFolderChange.Msg_UseNetworkDriveError,
                            ResourceOWLWorkFolderChange.WorkFolderStting,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );

                        // Inside a do-while, continue jumps to the IsErrorAbort test, so the
                        // dialog reopens only when aborting is off.
                        continue;
                    }

                    //作成と削除のIO例外確認
                    try
                    {
                        //ディレクトリ―パスの作成
                        string tentativeDirName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());
                        // The random name avoids clashing with existing folders; CreateDirectory
                        // also creates the work-folder subpath if it is absent, and the Delete
                        // below removes only the random folder, leaving that subpath behind.
                        Directory.CreateDirectory(
                                folderDialog.SelectedPath + Caption.Path_OWLWorkFolder + tentativeDirName
                            );
                        //ディレクトリ―パスの削除
                        Directory.Delete(
                                folderDialog.SelectedPath + Caption.Path_OWLWorkFolder + tentativeDirName
                            );
                    }
                    catch(Exception)
                    {
                        //IO例外が発生した場合にエラーの表示
                        MessageBox.Show(
                               ResourceOWLWorkFolderChange.Meg_AccessAuthorityError,
                               ResourceOWLWorkFolderChange.WorkFolderStting,
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error
                           );

                        // Any exception from the create or delete step, not only IO ones, is
                        // reported as an access-rights error.
                        continue;
                    }

                    //システムファイル指定の場合にエラーを返す
                    if (
                            File.Exists(folderDialog.SelectedPath + Caption.Path_OWLWorkFolder + Caption.FileName_SettingTablePath2) ||
                            File.Exists(folderDialog.SelectedPath + Caption.Path_OWLWorkFolder + Caption.FileName_DroneModelList)
                        )
                    {
                        //エラーメッセージの表示
                        MessageBox.Show(
                                ResourceOWLWorkFolderChange.Msg_CannotSpecified,
                                ResourceOWLWorkFolderChange.WorkFolderStting,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error
                            );
                    }
                    else
                    {
                        //新しい作業フォルダの設定
                        _newWorkFolder = folderDialog.SelectedPath;
                        // This is the only way ShowChangeDialog returns true, and only after the
                        // folder exists, is local, is writable and holds neither system file.
                        return true;
                    }
                }
                else
                {
                    //ピックアップ対象が存在しない場合のエラーの表示
                    MessageBox.Show(
                            ResourceOWLWorkFolderChange.Msg_FolderNotFoundError,
                            ResourceOWLWorkFolderChange.WorkFolderStting,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                }
            } while (!IsErrorAbort);

            // Reached only after a rejection while IsErrorAbort is true; cancelling returns false
            // earlier.
            return false;
        }
        /// <summary>
        /// 新しい作業用フォルダ
        /// </summary>
        public string NewWorkFolder => _newWorkFolder;

        /// <summary>
        /// エラー時にダイアログをキャンセルする
        /// </summary>
        public bool IsErrorAbort
        {
            get => _isErrorAbort;
            set => _isErrorAbort = value;
        }
    }
}
