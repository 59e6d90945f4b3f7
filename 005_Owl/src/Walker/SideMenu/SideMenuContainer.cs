using System.Windows.Forms;
using Owl.Walker.Properties;
using Owl.Walker.Role;

namespace Owl.Walker.SideMenu
{
    /// <summary>
    /// メイン画面右側のサイドメニュー: 視点設定 and, where the role allows the tabbed side menu, the
    /// tree-operation panel as a second tab.
    /// </summary>
    public class SideMenuContainer : Panel
    {
        private TabControl tabControl;

        public FormViewSetting FormViewSetting { get; private set; }

        /// <summary>立木操作フォーム (null when the role gives no tree operation)</summary>
        public Form FormTreeOperation { get; private set; }

        public SideMenuContainer(View3D view3D)
        {
            FormViewSetting = new FormViewSetting();
            FormViewSetting.SetView3D(view3D);
            FormViewSetting.SetViewSettingParametersValueToControl();
            var roleManager = RoleManager.GetInstance();
            if (!roleManager.RoleCheck(RoleManager.ROLE_USE_TABBED_SIDE_MENU))
            {
                Controls.Add(Embed(FormViewSetting));
                return;
            }
            tabControl = new TabControl { Dock = DockStyle.Fill };
            AddTab(ResourceForForm.ViewSettingTabPageTitle, FormViewSetting);
            if (roleManager.RoleCheck(RoleManager.ROLE_ENABLE_TREE_OPERATION))
            {
                FormTreeOperation = new FormTreeOperation(view3D);
                AddTab(ResourceForForm.TreeOperationTabPageTitle, FormTreeOperation);
            }
            Controls.Add(tabControl);
        }

        /// <summary>立木操作タブが表示されているか</summary>
        public bool IsShowTreeOperationTab()
        {
            return tabControl != null && FormTreeOperation != null && tabControl.SelectedTab == FormTreeOperation.Parent;
        }

        private void AddTab(string title, Form form)
        {
            var tabPage = new TabPage(title);
            tabPage.Controls.Add(Embed(form));
            tabControl.TabPages.Add(tabPage);
        }

        private static Form Embed(Form form)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            form.AutoScroll = true;
            form.Visible = true;
            return form;
        }
    }
}
