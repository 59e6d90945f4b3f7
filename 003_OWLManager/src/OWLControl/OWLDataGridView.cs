/*
 * DataGridView with double buffering turned on at construction to reduce flicker.
 */
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    public class OWLDataGridView : DataGridView
    {
        public OWLDataGridView()
        {
            base.DoubleBuffered = true;
        }
    }
}
