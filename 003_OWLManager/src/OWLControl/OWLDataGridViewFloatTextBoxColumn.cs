/*
 * Text box column for float values that right-aligns its cells and holds a maximum input length, a
 * value range, a minus-sign flag and a display format. Of these, only the length is applied here,
 * through MaxInputLength. The other settings are only stored, for code that reads them.
 */
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    public class OWLDataGridViewFloatTextBoxColumn : DataGridViewTextBoxColumn
    {
        private int _MaxLength;

        /// <summary>
        /// Setting this also sets the column's MaxInputLength, which caps the characters typed into
        /// its cells.
        /// </summary>
        public int MaxLength
        {
            get
            {
                return _MaxLength;
            }
            set
            {
                MaxInputLength = value;
                _MaxLength = value;
            }
        }

        /// <summary>
        /// MaxValue, MinValue and CanMinus are checked nowhere in this class.
        /// </summary>
        private float _MaxValue;

        public float MaxValue
        {
            get
            {
                return _MaxValue;
            }
            set
            {
                _MaxValue = value;
            }
        }

        private float _MinValue;

        public float MinValue
        {
            get
            {
                return _MinValue;
            }
            set
            {
                _MinValue = value;
            }
        }

        private bool _CanMinus;

        public bool CanMinus
        {
            get
            {
                return _CanMinus;
            }
            set
            {
                _CanMinus = value;
            }
        }

        /// <summary>
        /// Three sections cover positive, negative and zero values: 3.5 shows as "+3.50", -2 as
        /// "-2.00" and 0 as "0.00".
        /// </summary>
        private string _DecimalFormat = "+#0.00;-#0.00;0.00";

        public string DecimalFormat
        {
            get
            {
                return _DecimalFormat;
            }
            set
            {
                _DecimalFormat = value;
            }
        }

        public OWLDataGridViewFloatTextBoxColumn()
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }
}
