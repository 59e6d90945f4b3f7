using System.Drawing;
using System.Windows.Forms;
using Owl.Walker.Properties;
using Owl.Walker.Role;

namespace Owl.Walker.Help
{
    public partial class FormHelp
    {
        /// <summary>
        /// Builds the tabs the user's role allows (basic operation always; slice and tree
        /// operation with their roles); with a single tab the tab row is hidden.
        /// </summary>
        private void FormShow()
        {
            if (anchorSize.IsEmpty) anchorSize = ClientSize;
            RoleManager roleManager = RoleManager.GetInstance();
            tabControl_Content.TabPages.Clear();
            tabPageCollection.BasicOperationTabPage = new TabPage(ResourceForForm.ViewSettingTabPageTitle);
            tabControl_Content.TabPages.Add(tabPageCollection.BasicOperationTabPage);
            if (roleManager.RoleCheck(RoleManager.ROLE_ENABLE_SLICE_POINT_CLOUD))
            {
                tabPageCollection.SlicePointCloudTabPage = new TabPage(ResourceForForm.SlicePointCloudTabPageTitle);
                tabControl_Content.TabPages.Add(tabPageCollection.SlicePointCloudTabPage);
            }
            if (roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION))
            {
                tabPageCollection.TreeOperationTabPage = new TabPage(ResourceForForm.TreeOperationTabPageTitle);
                tabControl_Content.TabPages.Add(tabPageCollection.TreeOperationTabPage);
            }
            tabControl_Content.Visible = tabControl_Content.TabCount > 1;
            ChangeHelpImage();
        }

        /// <summary>Keeps the control's right and bottom margins to the form as laid out in the designer.</summary>
        private Point getXY_ToRightBottom(Control control)
        {
            int right = anchorSize.Width - control.Right;
            int bottom = anchorSize.Height - control.Bottom;
            if (anchorSize.IsEmpty) return control.Location;
            return new Point(ClientSize.Width - right - control.Width, ClientSize.Height - bottom - control.Height);
        }

        /// <summary>
        /// The operation video link: this form holds no link label and the sources name no video,
        /// so there is nothing to set.
        /// </summary>
        private void setLinkLabel_StreamVideo()
        {
        }
    }
}
