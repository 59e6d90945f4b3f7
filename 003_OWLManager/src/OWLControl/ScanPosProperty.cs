using System;
using System.Drawing;
using System.Windows.Forms;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// スキャン地点のプロパティ: longitude, latitude, Mercator X/Y and comment of the scan position
    /// clicked on the map; OK writes them back to the survey's GpsData.
    /// </summary>
    public class ScanPosProperty : Form
    {
        private OWLRyubokuChart chart;
        private GpsData gpsData;
        private TextBox[] boxes = new TextBox[5];

        public ScanPosProperty()
        {
            for (int i = 0; i < this.boxes.Length; i++)
                this.boxes[i] = new TextBox() { Width = 200 };
            PropertyForm.Layout(this, new[] { "経度(WGS84)", "緯度(WGS84)", "メルカトルX", "メルカトルY", "コメント" },
                this.boxes, this.OkButton_Click, new Size(320, 180));
        }

        /// <summary>
        /// Takes the first scan position of the hit test; false when the hit names none of the
        /// survey's scan positions.
        /// </summary>
        public bool Initialize(OWLRyubokuChart owner, ScanPosHitTestEventArgs scanPos, string title)
        {
            this.chart = owner;
            this.Text = title;
            var list = owner.ChosaData.gpsDataList;
            if (scanPos == null || scanPos.SelectedScanPosList.Count == 0)
                return false;
            int index = scanPos.SelectedScanPosList[0];
            if (index < 0 || index >= list.Count)
                return false;
            this.gpsData = list[index];
            this.boxes[0].Text = this.gpsData.X.ToString();
            this.boxes[1].Text = this.gpsData.Y.ToString();
            this.boxes[2].Text = this.gpsData.Mx.ToString();
            this.boxes[3].Text = this.gpsData.My.ToString();
            this.boxes[4].Text = this.gpsData.Comment;
            return true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            double[] values = new double[4];
            for (int i = 0; i < 4; i++)
            {
                if (!double.TryParse(this.boxes[i].Text, out values[i]))
                {
                    this.boxes[i].Focus();
                    return;
                }
            }
            this.gpsData.X = values[0];
            this.gpsData.Y = values[1];
            this.gpsData.Mx = values[2];
            this.gpsData.My = values[3];
            this.gpsData.Comment = this.boxes[4].Text;
            this.chart.IsEdited = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    /// <summary>The plain layout of the small property dialogs: labels and fields in rows, OK and Cancel.</summary>
    internal static class PropertyForm
    {
        internal static void Layout(Form form, string[] labels, Control[] fields, EventHandler onOk, Size size)
        {
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2 };
            for (int i = 0; i < labels.Length; i++)
            {
                table.Controls.Add(new Label() { Text = labels[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(fields[i], 1, i);
            }
            Button ok = new Button() { Text = "OK" };
            ok.Click += onOk;
            Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            table.Controls.Add(ok, 0, labels.Length);
            table.Controls.Add(cancel, 1, labels.Length);
            form.Controls.Add(table);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.ClientSize = size;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowIcon = false;
            form.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
