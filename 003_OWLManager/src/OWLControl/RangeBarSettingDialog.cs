/*
 * A dialog for editing a range bar's outer limits (Minimum, Maximum) and its two thumb values
 * (MinValue, MaxValue). The caller sets the properties, calls Inilialize to copy them into the
 * text boxes using ValueFormat, and then shows the dialog. On OK the four texts are parsed and
 * checked. Only if every check passes are they written back to the properties, with
 * DialogResult.OK. Cancel leaves the properties untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    public partial class RangeBarSettingDialog : Form
    {
        private Color _RangeBarInsedeColor = Color.Red;
        private double _MinValue;
        private double _MaxValue;
        private double _Minimum;
        private double _Maximum;
        /// <summary>
        /// Numeric format string that Inilialize applies to all four values; for example "F2" would
        /// show 1.5 as 1.50.
        /// </summary>
        private string _ValueFormat = "G";
        public RangeBarSettingDialog()
        {
            InitializeComponent();
        }

        public Color RangeBarInsedeColor
        {
            get { return _RangeBarInsedeColor; }
            set { _RangeBarInsedeColor = value; }
        }

        public double MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }

        public double MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }
        }

        public double Minimum
        {
            get { return _Minimum; }
            set { _Minimum = value; }
        }

        public double Maximum
        {
            get { return _Maximum; }
            set { _Maximum = value; }
        }

        public string ValueFormat
        {
            get { return _ValueFormat; }
            set { _ValueFormat = value; }
        }

        /// <summary>
        /// UI初期化
        /// </summary>
        public void Inilialize()
        {
            // The color setter only stores the value, so the bar shows a new color only after
            // Inilialize runs.
            this._rangeBar.InsideColor = this.RangeBarInsedeColor;
            foreach (Control ctrl in this.Controls)
            {
                // This compares exact types, so a control derived from TextBox would not be
                // restyled.
                if (ctrl.GetType() != typeof(TextBox))
                {
                    continue;
                }
                ctrl.BackColor = Color.Black;
                ctrl.ForeColor = Color.White;
                ((TextBox)ctrl).BorderStyle = BorderStyle.None;
            }
            // The boxes reflect the properties as they are when Inilialize is called; properties
            // set afterwards are not shown.
            this._txtMinValue.Text = this.MinValue.ToString(this.ValueFormat);
            this._txtMaxValue.Text = this.MaxValue.ToString(this.ValueFormat);
            this._txtMinimum.Text = this.Minimum.ToString(this.ValueFormat);
            this._txtMaximum.Text = this.Maximum.ToString(this.ValueFormat);
        }

        #region Control Event

        /// <summary>
        /// Okボタン　閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // The boxes are parsed in a fixed order: MinValue, MaxValue, Minimum, Maximum. At the
            // first text that fails double.TryParse (current culture), the user is warned, that
            // box is focused and selected, and the method returns without closing the dialog.
            double minValue = 0;
            double maxValue = 0;
            double max = 0;
            double min = 0;
            if (double.TryParse(this._txtMinValue.Text, out minValue) == false)
            {
                MessageBox.Show(@"Input Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this._txtMinValue.Focus();
                this._txtMinValue.SelectAll();
                return;
            }
            else if (double.TryParse(this._txtMaxValue.Text, out maxValue) == false)
            {
                MessageBox.Show(@"Input Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this._txtMaxValue.Focus();
                this._txtMaxValue.SelectAll();
                return;
            }
            else if (double.TryParse(this._txtMinimum.Text, out min) == false)
            {
                MessageBox.Show(@"Input Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this._txtMinimum.Focus();
                this._txtMinimum.SelectAll();
                return;
            }
            else if (double.TryParse(this._txtMaximum.Text, out max) == false)
            {
                MessageBox.Show(@"Input Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this._txtMaximum.Focus();
                this._txtMaximum.SelectAll();
                return;
            }
            // Max＞Minﾁｪｯｸ
            else if (min >= max)
            {
                // Equal bounds are rejected too: Minimum 5 and Maximum 5 fail here. Focus goes to
                // the Minimum box.
                MessageBox.Show(@"Max value is smaller than Min value.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this._txtMinimum.Focus();
                this._txtMinimum.SelectAll();
                return;
            }
            else if (minValue < min)
            {
                // The thumbs are checked only against the outer bounds: with Minimum 0 and Maximum
                // 100, a MinValue of -1 is rejected here.
                MessageBox.Show(@"Thumb's Min value must be between Min value and Max value.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this._txtMinValue.Focus();
                this._txtMinValue.SelectAll();
                return;
            }
            else if (maxValue > max)
            {
                // With Maximum 100, a MaxValue of 100 passes and 101 is rejected.
                MessageBox.Show(@"Thumb's Max value must be between Min value and Max value.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this._txtMaxValue.SelectAll();
                this._txtMaxValue.Focus();
                return;
            }
            // The properties are written only after all checks pass, so a rejected OK keeps their
            // earlier values.
            this.MinValue = minValue;
            this.MaxValue = maxValue;
            this.Minimum = min;
            this.Maximum = max;
            // Setting DialogResult.OK is what makes ShowDialog report acceptance to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancelボタン　閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // The Esc key reaches the same result, because the designer assigns this button as the
            // form's CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
