using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OWLManager.Acquisition
{
    /// <summary>
    /// 立木のプロパティ for a tree added where the map was clicked: its number is given, the
    /// position is the click; species, DBH (cm), height (m) and comment are entered. OK leaves the
    /// new tree in RyubokuList.
    /// </summary>
    public class RyubokuPropertyDialog : Form
    {
        private int ryubokuNo;
        private PointF location;
        private Label noLabel = new Label() { AutoSize = true };
        private ComboBox jyushuComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private TextBox chokeiTextBox = new TextBox() { Width = 160 };
        private TextBox jyukoTextBox = new TextBox() { Width = 160 };
        private TextBox commentTextBox = new TextBox() { Width = 160 };

        public List<Ryuboku> RyubokuList = new List<Ryuboku>();

        public RyubokuPropertyDialog()
        {
            OWLManager.OWLControl.PropertyForm.Layout(this, new[] { "No.", "樹種", "胸高直径(cm)", "樹高(m)", "コメント" },
                new Control[] { this.noLabel, this.jyushuComboBox, this.chokeiTextBox, this.jyukoTextBox, this.commentTextBox },
                this.OkButton_Click, new Size(300, 180));
        }

        /// <summary>New tree number, its map position (m) and the species names (1-based ids).</summary>
        public void Initialize(int newNo, PointF location, ArrayList jyushuList)
        {
            this.ryubokuNo = newNo;
            this.location = location;
            this.noLabel.Text = newNo.ToString();
            this.jyushuComboBox.Items.Clear();
            this.jyushuComboBox.Items.Add("");
            if (jyushuList != null)
            {
                foreach (object name in jyushuList)
                    this.jyushuComboBox.Items.Add(Convert.ToString(name));
            }
            this.jyushuComboBox.SelectedIndex = 0;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            float chokei, jyuko;
            if (!float.TryParse(this.chokeiTextBox.Text, out chokei) || chokei < 0)
            {
                this.chokeiTextBox.Focus();
                return;
            }
            if (!float.TryParse(this.jyukoTextBox.Text, out jyuko) || jyuko < 0)
            {
                this.jyukoTextBox.Focus();
                return;
            }
            Ryuboku ryuboku = new Ryuboku(this.location.X, this.location.Y, chokei, jyuko);
            ryuboku.RyubokuId = this.ryubokuNo;
            // 0 is the blank entry: species unknown.
            ryuboku.JyushuId = this.jyushuComboBox.SelectedIndex > 0 ? this.jyushuComboBox.SelectedIndex : Const.RYUBOKU_JYUSHU_FUMEI;
            ryuboku.JyushuName = this.jyushuComboBox.SelectedIndex > 0 ? (string)this.jyushuComboBox.SelectedItem : string.Empty;
            ryuboku.Comment = this.commentTextBox.Text;
            this.RyubokuList.Clear();
            this.RyubokuList.Add(ryuboku);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
