/*
 * Captures the visible pixels of a control's client area from the screen into a bitmap, then
 * either puts it on the clipboard or saves it as PNG through a save dialog. Optional PreProcess
 * and PostProcess callbacks run right before and after the screen copy, inside the same call.
 */
using System.Windows.Forms;
using System.Drawing;

using Owl.Walker.Properties;

namespace Owl.Walker
{
    public class ScreenCaptureManager
    {
        #region 型宣言
        public delegate void PreProcessDelegate();
        public delegate void PostProcessDelegate();

        public enum OutputSakiType
        {
            File,
            Clipboard
        }
        #endregion 型宣言



        #region public
        public PreProcessDelegate PreProcess;
        public PostProcessDelegate PostProcess;

        public void ScreenCapture(
            OutputSakiType screenCaptureOutputSaki,
            Control targetControl)
        {
            // The rectangle starts at the client origin and takes only the client size, so the
            // bitmap leaves out borders and title bar; an 800x600 client area gives an 800x600
            // bitmap, and a zero size makes the Bitmap constructor throw.
            Rectangle r = new Rectangle(
                new Point(0, 0),
                targetControl.ClientSize);

            Bitmap bitmap = new Bitmap(width: r.Width, height: r.Height);
            using (Graphics g = Graphics.FromImage(image: bitmap))
            {
                if (PreProcess != null)
                {
                    PreProcess();
                }
                // PointToScreen maps the client origin to screen coordinates, so the copy follows
                // the window's position, and it takes whatever is on screen there, including
                // overlapping windows.
                g.CopyFromScreen(
                    upperLeftSource: targetControl.PointToScreen(new Point()),
                    upperLeftDestination: new Point(),
                    blockRegionSize: bitmap.Size);
                if (PostProcess != null)
                {
                    PostProcess();
                }

                // Any value other than File or Clipboard produces no output.
                switch (screenCaptureOutputSaki)
                {
                    case (OutputSakiType.File):
                        SaveImage(
                            image: bitmap
                            );
                        break;

                    case (OutputSakiType.Clipboard):
                        Clipboard.SetImage(
                            image: bitmap);
                        break;
                }
            }


        }
        #endregion public

        #region private
        private void SaveImage(Bitmap image)
        {
            string messageImageSaveText = ResourceForMessageBox.ScreenCaptureTitle;
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = ResourceForMessageBox.ScreenCaptureFilter;

                    // Cancelling the dialog saves nothing and shows no message; the file is
                    // written as PNG whatever extension the user types.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        image.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Png);

                        string screenCaptureMessageOnSucceeded = ResourceForMessageBox.ScreenCaptureMessage_Saved;
                        MessageBox.Show(screenCaptureMessageOnSucceeded, messageImageSaveText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
                // Exceptions from the dialog or the save are caught here and shown as an error box
                // instead of reaching the caller.
                string screenCaptureMessageOnFailred = ResourceForMessageBox.ScreenCaptureMessage_SaveFailed;
                MessageBox.Show(screenCaptureMessageOnFailred, messageImageSaveText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion private
    }
}
