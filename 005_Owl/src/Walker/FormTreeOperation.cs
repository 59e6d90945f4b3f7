using System;
using System.Globalization;
using System.Windows.Forms;
using Owl.Walker.Data;

namespace Owl.Walker
{
    /// <summary>
    /// 立木操作フォーム: shows the selected tree and lets its diameter and height be changed; trees are
    /// added, moved and deleted in the view (T, M, Delete keys), which reports back here.
    /// </summary>
    public class FormTreeOperation : Form
    {
        public enum eTreeChangeableParameter
        {
            Position,
            Diameter,
            TreeHeight
        }

        private readonly View3D view;
        private readonly Label labelTree = new Label { AutoSize = true };
        private readonly Label labelPosition = new Label { AutoSize = true };
        private readonly TextBox textBoxDiameter = new TextBox();
        private readonly TextBox textBoxHeight = new TextBox();
        private readonly Button buttonApply = new Button { Text = "Apply", AutoSize = true };

        public FormTreeOperation(View3D view3D)
        {
            view = view3D;
            var panel = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            panel.Controls.Add(labelTree);
            panel.SetColumnSpan(labelTree, 2);
            panel.Controls.Add(labelPosition);
            panel.SetColumnSpan(labelPosition, 2);
            panel.Controls.Add(new Label { Text = "Diameter (m)", AutoSize = true });
            panel.Controls.Add(textBoxDiameter);
            panel.Controls.Add(new Label { Text = "Height (m)", AutoSize = true });
            panel.Controls.Add(textBoxHeight);
            panel.Controls.Add(buttonApply);
            Controls.Add(panel);
            buttonApply.Click += (sender, e) => ApplyTreeParameters();
            ClearControls();
        }

        private TreeInfo SelectedTree()
        {
            var trees = view.TreeInfos;
            int id = view.SelectedTreeID;
            return trees != null && 0 <= id && id < trees.Count ? trees[id] : null;
        }

        /// <summary>表示をクリアする (no tree selected)</summary>
        public void ClearControls()
        {
            labelTree.Text = labelPosition.Text = textBoxDiameter.Text = textBoxHeight.Text = string.Empty;
            textBoxDiameter.Enabled = textBoxHeight.Enabled = buttonApply.Enabled = false;
        }

        /// <summary>選択中の立木を表示する</summary>
        public void ChangeSelectedTree()
        {
            TreeInfo tree = SelectedTree();
            if (tree == null)
            {
                ClearControls();
                return;
            }
            labelTree.Text = tree.Id + " " + tree.Name;
            textBoxDiameter.Enabled = textBoxHeight.Enabled = buttonApply.Enabled = true;
            foreach (eTreeChangeableParameter parameter in Enum.GetValues(typeof(eTreeChangeableParameter)))
            {
                ShowParameter(tree, parameter);
            }
        }

        /// <summary>The view reports a changed tree (moved, new height); shown when it is the selected one.</summary>
        public void UpdateTreeWindowParameter(int treeId, eTreeChangeableParameter parameter)
        {
            TreeInfo tree = SelectedTree();
            if (tree != null && view.SelectedTreeID == treeId)
            {
                ShowParameter(tree, parameter);
            }
        }

        private void ShowParameter(TreeInfo tree, eTreeChangeableParameter parameter)
        {
            switch (parameter)
            {
                case eTreeChangeableParameter.Position:
                    labelPosition.Text = string.Format(CultureInfo.CurrentCulture, "X {0:0.00}  Y {1:0.00}  Z {2:0.00}", tree.X, tree.Y, tree.Z);
                    break;
                case eTreeChangeableParameter.Diameter:
                    textBoxDiameter.Text = tree.Diameter.ToString("0.000");
                    break;
                case eTreeChangeableParameter.TreeHeight:
                    textBoxHeight.Text = tree.Height.ToString("0.00");
                    break;
            }
        }

        /// <summary>Writes the typed diameter and height into the selected tree and redraws it.</summary>
        private void ApplyTreeParameters()
        {
            TreeInfo tree = SelectedTree();
            float diameter, height;
            if (tree == null || !float.TryParse(textBoxDiameter.Text, out diameter) || !float.TryParse(textBoxHeight.Text, out height))
            {
                return;
            }
            tree.Diameter = diameter;
            tree.Height = height;
            view.UpdateTreeOneTree(tree.Id);
            if (!view.Running)
            {
                view.Render();
            }
        }
    }
}
