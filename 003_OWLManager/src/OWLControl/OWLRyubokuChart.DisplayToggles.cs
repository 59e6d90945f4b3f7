using System.Windows.Forms;
using OWLManager.Acquisition;


namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuChart : UserControl
    {
        #region Inner Control Event Handler

        /// <summary>
        /// Handles a click on a row of the Ryuboku list.<br/>
        /// The clicked Ryuboku is displayed on the plot; with CTRL+ALT held its label is shown as well.
        /// </summary>
        /// <param name="hit">Hit test information of the click in the list.</param>
        private void SelectRyubokuAt(DataGridView.HitTestInfo hit)
        {
            // If clicked outside of Ryuboku list items, or on the same row again, ignore:
            if (hit.RowIndex < 0)
            {
                return;
            }
            if (ekt == hit.RowIndex)
            {
                return;
            }
            // Ignore the click while a cell is being edited in the list.
            if (emb.EditingControl != null)
            {
                return;
            }

            // Hide every plotted item first so that only the clicked Ryuboku stays visible after
            // this click.
            ToggleAllUndoneChartVisibility(false);

            // Each row's Tag is expected to hold its Ryuboku; any other object fails this cast.
            var qre = (Ryuboku)emb.Rows[hit.RowIndex].Tag;
            ToggleVisibility(qre, true);

            // The outer test only needs Ctrl; the label is shown only when Alt is held as well, so
            // Ctrl alone changes nothing beyond the plain selection.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                if ((ModifierKeys & (Keys.Alt | Keys.Control)) == (Keys.Alt | Keys.Control))
                {
                    elo.ShowLabel(qre.Name, qre.Location, true);
                }
            }

            elo.Refresh();
            // Remember the row only after drawing, so a second click on this same row is ignored
            // by the check above.
            ekt = hit.RowIndex;
        }
        #endregion

        #region Display and Hide Properties

        /// <summary>
        /// Sets or clears the selected flag of the given Ryuboku.
        /// </summary>
        /// <param name="e">Ryuboku object reference.</param>
        /// <param name="setAll">Value passed on together with the flag.</param>
        private void ToggleProperties(Ryuboku e, bool setAll)
        {
            e.ToggleFlag(Ryuboku.Flag.Selected, setAll);
        }
        #endregion
        #region Display / Hide Control Methods

        /// <summary>
        /// Method to set the chart display state, whether to show all of the underlying data.
        /// </summary>
        /// <param name="show">True: Show all data</param>
        public void ToggleUndoneChartDisplay(bool show)
        {
            for (var i = 0; i < emb.Rows.Count; i++)
            {
                var q = (Ryuboku)emb.Rows[i].Tag;
                ToggleVisibility(q, show);
            }
        }


        /// <summary>
        /// Enables / disables the chart operation controls.
        /// </summary>
        /// <param name="enabled">Whether the controls should be usable.</param>
        private void EnableChartOperationControls(bool enabled)
        {
            elm.Enabled = enabled;
            // This also follows the checked state of elm, so it is usable only when the controls
            // are enabled and elm is checked.
            elw.Enabled = enabled && elm.Checked;
            eln.Enabled = enabled;
            elp.Enabled = enabled;
            eme.Enabled = enabled;
        }
        #endregion

        #region Refreshing

        /// <summary>
        /// Complete refresh of Ryuboku area display<br/>
        /// It stands for<c>Control.Invalidate()</c>and<c>Control.Update()</c>methods.<br/>
        /// <c>Invalidate()</c>: It invalidates the entire surface of the control and causes<br/>
        /// the control to be repainted.<br/>
        /// 
        /// <c>Update()</c>: It causes the control to redraw the invalidated regions<br/>
        /// within its client area.<br/>
        /// </summary>
        public void AllRefresh()
        {
            // Invalidate only marks the whole surface; Update then paints it at once instead of
            // waiting for the message loop.
            Invalidate();
            Update();
        }
        #endregion
    }
}
