using System;
using System.Windows.Forms;

namespace OWLManager.OWLForms
{
    /// <summary>
    /// 矩形領域入力: asks for the width and height (m) of a rectangular survey area.
    /// </summary>
    public class ChosaAreaRectangleInput : Form
    {
        private readonly NumericUpDown numWidth = new NumericUpDown { Left = 90, Top = 12, Width = 100, DecimalPlaces = 2, Minimum = 0.01m, Maximum = 100000m, Value = 10m };
        private readonly NumericUpDown numHeight = new NumericUpDown { Left = 90, Top = 42, Width = 100, DecimalPlaces = 2, Minimum = 0.01m, Maximum = 100000m, Value = 10m };

        public double AreaWidth => (double)numWidth.Value;

        public double AreaHeight => (double)numHeight.Value;

        public ChosaAreaRectangleInput()
        {
            Text = "矩形領域";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(280, 110);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 110, Top = 75 };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Left = 195, Top = 75 };
            Controls.AddRange(new Control[] { new Label { Text = "幅(m)", Left = 12, Top = 15, Width = 75 }, numWidth,
                new Label { Text = "奥行(m)", Left = 12, Top = 45, Width = 75 }, numHeight, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
