using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// Integer counterpart of OWLDataGridViewFloatTextBoxColumn: the grid handlers check its length
    /// and value range when a cell is edited.
    /// </summary>
    public class OWLDataGridViewIntTextBoxColumn : DataGridViewTextBoxColumn
    {
        private int _MaxLength;

        public int MaxLength
        {
            get { return _MaxLength; }
            set
            {
                MaxInputLength = value;
                _MaxLength = value;
            }
        }

        public int MaxValue { get; set; } = int.MaxValue;

        public int MinValue { get; set; } = int.MinValue;

        public OWLDataGridViewIntTextBoxColumn()
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }
}
