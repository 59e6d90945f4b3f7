using System;
using System.Windows.Forms;

namespace OWLManager.OWLForms
{
    /// <summary>
    /// 円領域入力: asks for the diameter (m) of a circular survey area.
    /// </summary>
    public class ChosaAreaCircleInput : Form
    {
        private readonly NumericUpDown numDiameter = new NumericUpDown { Left = 90, Top = 12, Width = 100, DecimalPlaces = 2, Minimum = 0.01m, Maximum = 100000m, Value = 10m };

        public double Diameter => (double)numDiameter.Value;

        public ChosaAreaCircleInput()
        {
            Text = "円領域";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(280, 80);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 110, Top = 45 };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Left = 195, Top = 45 };
            Controls.AddRange(new Control[] { new Label { Text = "直径(m)", Left = 12, Top = 15, Width = 75 }, numDiameter, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
