/*
 * Shows a help window that combines a text block, built from assembly metadata and resource
 * strings, with a keyboard-operation image chosen by the selected tab and the user's role. The
 * constructor builds the controls, fills the text, picks the first image and hooks the mouse
 * wheel, and Shown then repositions the text and image. The Left and Right keys pass -1 or +1 to a
 * tab-index helper, the mouse wheel goes to another helper, and every tab change re-runs the image
 * choice. Most handlers end by setting ActiveControl to null so that no control keeps the keyboard
 * focus.
 */
using Owl.Walker.Common;
using Owl.Walker.Role;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Owl.Walker.Help
{
    public partial class FormHelp : Form
    {
        /// <summary>
        /// Holds the tab pages that ShowHelpImage compares, by reference, against the selected tab
        /// to decide which image to show.
        /// </summary>
        private class TabPageRegistry
        {
            public TabPage BasicOperationTabPage;
            public TabPage SlicePointCloudTabPage;
            public TabPage TreeOperationTabPage;
        }
        private TabPageRegistry tabPageCollection = new TabPageRegistry();
        public FormHelp()
        {
            // InitializeComponent must come first, because Load_MyCode writes to labelText and
            // pictureBox_Help and reads tabControl_Content, which exist only after it runs.
            InitializeComponent();
            Load_MyCode();

            this.MouseWheel += FormHelp_MouseWheel;
        }
        /// <summary>
        /// ユーザー独自のコードを実装
        /// </summary>
        private void Load_MyCode()
        {
            SetTitleAndVersion();
            setLinkLabel_StreamVideo();
            ChangeHelpImage();
        }
        /// <summary>
        /// バージョン情報テキスト用
        /// </summary>
        private void SetTitleAndVersion()
        {
            System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.AssemblyTitleAttribute assemblyTitle =
                (System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(
                    assemblyInfo,
                    typeof(System.Reflection.AssemblyTitleAttribute));
            System.Reflection.AssemblyCopyrightAttribute assemblyCopyright =
                (System.Reflection.AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(
                    assemblyInfo,
                    typeof(System.Reflection.AssemblyCopyrightAttribute));

            //バージョン情報テキスト
            string title = assemblyTitle.Title;
            string version = assemblyInfo.GetName().Version.ToString();
            string copyright = assemblyCopyright.Copyright;
            if (Properties.Settings.Default.BetaVersion)
            {
                version += CommonString.SPACE + CommonString.BETA_VERSION;
            }

            string helpText = Properties.ResourceForHelp.ProgramDescription;

            labelText.Text = helpText + CommonString.NEW_LINE +
                title + CommonString.NEW_LINE +
                Properties.ResourceForHelp.Version + version + CommonString.NEW_LINE +
                copyright + CommonString.NEW_LINE;
        }

        //Windowsメッセージを処理する
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

        }
        /// <summary>
        /// フォームが表示された直後に
        /// フォーカスを外します。
        /// </summary>
        private void FormHelp_Shown(object sender, EventArgs e)
        {
            // FormShow and ResetControlPosition run here rather than in the constructor, so they
            // act on the form once it has been displayed.
            FormShow();
            ResetControlPosition();

            //フォーカスを外す
            this.ActiveControl = null;
        }
        /// <summary>
        /// テキストと画像のロケーションを変更
        /// </summary>
        private void ResetControlPosition()
        {
            labelText.Location = getXY_ToRightBottom(labelText);
            pictureBox_Help.Location = getXY_ToRightBottom(pictureBox_Help);
        }

        private void FormHelp_MouseWheel(object sender, MouseEventArgs e)
        {
            FormFunction.ChangeTabControlTabIndex_ByMouseWheel(tabControl_Content, e, false);
            this.ActiveControl = null;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            //Alt+Tab が押された場合は抑止する
            List<Keys> keyList = new List<Keys>();
            keyList.Add(Keys.Alt);
            keyList.Add(Keys.Tab);
            // Only the whole combination Alt+Tab is swallowed.
            Keys blockedKeys = Keys.None;
            foreach (Keys key in keyList)
            {
                blockedKeys |= key;
            }
            // The comparison is exact, so Alt+Tab (Keys.Alt | Keys.Tab) returns true and is
            // treated as handled, while Shift+Alt+Tab carries the extra Shift flag and goes on to
            // the base class.
            if (keyData == blockedKeys)
            {
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        private void FormHelp_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    // Left gives -1 and Right gives +1; other keys skip the switch but still clear
                    // the focus below.
                    int vector = e.KeyCode == Keys.Left ? -1 : 1;
                    FormFunction.AddTabControlTabIndex(tabControl_Content, vector);
                    break;
            }
            this.ActiveControl = null;
        }

        private void tabControl_Content_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeHelpImage();
        }
        private void clickLabel(object sender, EventArgs e)
        {
            this.ActiveControl = null;
        }
        /// <summary>
        /// タブの表示状態に応じてヘルプ画像を切り替える
        /// </summary>
        private void ChangeHelpImage()
        {
            // Visible reports the effective state, so it is false while the form itself is hidden,
            // as during the constructor call, and the tab-less path is taken then.
            if (tabControl_Content.Visible)
            {
                ShowHelpImage();
                return;
            }
            ShowHelpImage_WithoutTab();
        }
        /// <summary>
        /// ヘルプに画像を表示
        /// </summary>
        private void ShowHelpImage()
        {
            if (tabControl_Content.SelectedTab == null)
            {
                return;
            }

            // These are separate checks, not else-if; if the selected tab equals none of the
            // registered pages, the image set earlier stays in place.
            if (tabControl_Content.SelectedTab == tabPageCollection.BasicOperationTabPage)
            {
                ShowHelpImage_BasicOperation();
            }
            if (tabControl_Content.SelectedTab == tabPageCollection.SlicePointCloudTabPage)
            {
                pictureBox_Help.Image = Properties.Resources.KeybordImage_SlicePointCloud;
            }
            if (tabControl_Content.SelectedTab == tabPageCollection.TreeOperationTabPage)
            {
                pictureBox_Help.Image = Properties.Resources.KeybordImage_TreeOperation;
            }
        }
        /// <summary>
        /// タブが非表示の場合の画像を表示
        /// </summary>
        private void ShowHelpImage_WithoutTab()
        {
            ShowHelpImage_BasicOperation();
        }
        /// <summary>
        /// 生木立木切替キー操作の画像をセットする
        /// </summary>
        private void ShowHelpImage_BasicOperation()
        {
            RoleManager roleManager = RoleManager.GetInstance();
            // The role decides between the full basic-operation image and its Demo variant, and
            // the same choice serves both the tabbed and the tab-less path.
            bool changeRyukaboku = roleManager.RoleCheck(RoleManager.ROLE_ENABLE_CHANGE_RYUBOKU_STATUS);

            if (changeRyukaboku)
            {
                pictureBox_Help.Image = Properties.Resources.KeybordImage_BasicOperation;
                return;
            }
            pictureBox_Help.Image = Properties.Resources.KeybordImage_BasicOperation_Demo;
        }

        #region プログラムで生成した変数

        //ユーザー独自のインスタンス
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The component container is disposed only on an explicit Dispose call (disposing true)
        /// and only when one exists; the base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designerで設定

        private System.Drawing.Size anchorSize;

        #region 基底クラスから変更して利用する宣言

        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBox_Help;
        private System.Windows.Forms.Panel panel_Center;
        private System.Windows.Forms.TabControl tabControl_Content;

        #endregion
        /// <summary>
        /// The layout, text and sizes of each control come from the form's resource file through
        /// ApplyResources, and layout stays suspended while the controls are added. Clicks on the
        /// tab control go to clickLabel, which clears the focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelp));
            this.labelText = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBox_Help = new System.Windows.Forms.PictureBox();
            this.panel_Center = new System.Windows.Forms.Panel();
            this.tabControl_Content = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Help)).BeginInit();
            this.panel_Center.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelText
            // 
            resources.ApplyResources(this.labelText, "labelText");
            this.labelText.Name = "labelText";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.ForeColor = System.Drawing.Color.Black;
            this.labelTitle.Name = "labelTitle";
            // 
            // pictureBox_Help
            // 
            this.pictureBox_Help.Image = global::Owl.Walker.Properties.Resources.KeybordImage_BasicOperation;
            resources.ApplyResources(this.pictureBox_Help, "pictureBox_Help");
            this.pictureBox_Help.Name = "pictureBox_Help";
            this.pictureBox_Help.TabStop = false;
            // 
            // panel_Center
            // 
            resources.ApplyResources(this.panel_Center, "panel_Center");
            this.panel_Center.Controls.Add(this.tabControl_Content);
            this.panel_Center.Name = "panel_Center";
            // 
            // tabControl_Content
            // 
            resources.ApplyResources(this.tabControl_Content, "tabControl_Content");
            this.tabControl_Content.Name = "tabControl_Content";
            this.tabControl_Content.SelectedIndex = 0;
            this.tabControl_Content.TabStop = false;
            this.tabControl_Content.SelectedIndexChanged += new System.EventHandler(this.tabControl_Content_SelectedIndexChanged);
            this.tabControl_Content.Click += new System.EventHandler(this.clickLabel);
            // 
            // FormHelp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.panel_Center);
            this.Controls.Add(this.pictureBox_Help);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormHelp";
            this.Shown += new System.EventHandler(this.FormHelp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHelp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Help)).EndInit();
            this.panel_Center.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
