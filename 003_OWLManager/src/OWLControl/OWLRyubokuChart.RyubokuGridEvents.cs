/*
 * Handles the events of the grid that lists Ryuboku rows in OWLRyubokuChart: custom sorting,
 * per-column key filters, parsing and validation of numeric cells, and the reaction to ticked flag
 * columns. Edits go through a shared sequence: CellBeginEdit and RowParsing record the edited
 * column's name in elg, and CurrentCellDirtyStateChanged later compares against it to decide
 * whether to mark the chart modified. Flag checkboxes are committed at once, written to the bound
 * Ryuboku, copied to matching rows and followed by a summary, row style and plot refresh. Mouse
 * and scroll events both forward a hit test to OWLDataGridView.OnMouseDown.
 */
namespace OWLManager.OWLControl
{
    using OWLManager.Acquisition;
    using OWLManager.UT;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class OWLRyubokuChart : UserControl
    {
        /// <summary>
        /// Predicate that keeps only items for which OWLDriver.IsMatchTokuRyubokuByYachouNo is
        /// false.
        /// </summary>
        private static bool _ryubokuFilter(Ryuboku data) => 
            (OWLDriver.IsMatchTokuRyubokuByYachouNo(data) == false);

        /// <summary>
        /// Rows are first ordered by the ejp checkbox column whatever column is sorted, and only
        /// ties fall through to a comparison by the sorted column's cell type.
        /// </summary>
        private static void OnRyubokuGrid_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            string value1 = Convert.ToString(e.CellValue1);
            string value2 = Convert.ToString(e.CellValue2);
            // The grid reverses handled results for descending order, so multiplying by this
            // factor keeps checked ejp rows ahead in both orders: ascending with checked1 true and
            // checked2 false gives 1 * -1 = -1, and descending gives 1, which the grid flips to
            // -1.
            int direction = (view.SortOrder == SortOrder.Ascending) ? -1 : 1;
            bool checked1 = Convert.ToBoolean(Convert.ToString(view.Rows[e.RowIndex1].Cells[ejp].Value));
            bool checked2 = Convert.ToBoolean(Convert.ToString(view.Rows[e.RowIndex2].Cells[ejp].Value));
            e.SortResult = ((checked1 == checked2) ? 0 : (checked1 ? 1 : -1)) * direction;
            if (e.SortResult == 0)
            {
                if (e.Column.Name == ejt)
                {
                    int key1 = Convert.ToInt32(value1) * YachouNoSortFactor;
                    int key2 = Convert.ToInt32(value2) * YachouNoSortFactor;
                    // When either key is negative the difference is also multiplied by direction,
                    // which cancels the grid's reversal; for example, keys -5 and 3 give 8 in
                    // ascending order, placing the negative key after the positive one.
                    // Non-negative pairs follow the chosen order normally.
                    if ((key1 < 0) || (key2 < 0))
                    {
                        e.SortResult = (key1 - key2) * direction;
                    }
                    else
                    {
                        e.SortResult = key1 - key2;
                    }
                }
                else if (e.Column.CellType == typeof(DataGridViewCheckBoxCell))
                {
                    bool flag1 = Convert.ToBoolean(value1);
                    bool flag2 = Convert.ToBoolean(value2);
                    e.SortResult = (flag1 == flag2) ? 0 : (flag1 ? 1 : -1);
                }
                else if (e.Column.CellType == typeof(DataGridViewTextBoxCell))
                {
                    if (e.Column is OWLDataGridViewFloatTextBoxColumn)
                    {
                        float number1 = Convert.ToSingle(value1);
                        float number2 = Convert.ToSingle(value2);
                        // Both values are scaled and truncated to int before subtracting, so
                        // differences smaller than one step of FloatSortScale compare as equal.
                        e.SortResult = ((int) (number1 * FloatSortScale)) - ((int) (number2 * FloatSortScale));
                    }
                    else if (e.Column is OWLInt32TextBoxColumn)
                    {
                        int number1 = Convert.ToInt32(value1);
                        int number2 = Convert.ToInt32(value2);
                        e.SortResult = number1 - number2;
                    }
                    else
                    {
                        e.SortResult = StringComparer.CurrentCulture.Compare(value1, value2);
                    }
                }
                else if (e.Column.CellType == typeof(DataGridViewComboBoxCell))
                {
                    e.SortResult = StringComparer.CurrentCulture.Compare(value1, value2);
                }
            }
            // A zero result is left unhandled, so for equal cells the grid falls back to its own
            // default comparison.
            if (e.SortResult != 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Attaches a key filter to the text editing control according to the current column's
        /// type; non-text editors get none.
        /// </summary>
        private static void OnRyubokuGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl control2 = e.Control as DataGridViewTextBoxEditingControl;
            if (control2 == null)
            {
                return;
            }
            DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl) e.Control;
            DataGridView view = (DataGridView) sender;
            if (view.CurrentCell.OwningColumn is OWLDataGridViewFloatTextBoxColumn)
            {
                if (view.CurrentCell.OwningColumn.Index == NoKeyFilterColumnIndex)
                {
                    return;
                }
                // The grid reuses one editing control across cells, so the handler is removed
                // before it is added to avoid attaching it twice.
                control.KeyPress -= new KeyPressEventHandler(Ut.FloatTextBoxColumn_KeyPress);
                control.KeyPress += new KeyPressEventHandler(Ut.FloatTextBoxColumn_KeyPress);
            }
            else if (view.CurrentCell.OwningColumn is OWLInt32TextBoxColumn)
            {
                // Column index 1 gets the YachouRyubokuNo key filter instead of the general
                // integer filter.
                if (view.CurrentCell.OwningColumn.Index != 1)
                {
                    control.KeyPress -= new KeyPressEventHandler(Ut.IntegerTextBoxColumn_KeyPress);
                    control.KeyPress += new KeyPressEventHandler(Ut.IntegerTextBoxColumn_KeyPress);
                }
                else
                {
                    control.KeyPress -= new KeyPressEventHandler(Ut.YachouRyubokuNo_KeyPress);
                    control.KeyPress += new KeyPressEventHandler(Ut.YachouRyubokuNo_KeyPress);
                }
            }
        }

        private void OnRyubokuGrid_FormClosed(object sender, EventArgs e)
        {
            if (this.eld != null)
            {
                this.eld.Close();
            }
        }

        /// <summary>
        /// Hit-tests the click position and forwards the result to the shared
        /// OWLDataGridView.OnMouseDown handler.
        /// </summary>
        private void OnRyubokuGrid_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            DataGridView.HitTestInfo info = view.HitTest(e.X, e.Y);
            OWLDataGridView.OnMouseDown(this, info);
        }

        private void OnRyubokuPlot_Tagged(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.elo.Refresh();
        }

        private void OnRyubokuGrid_Scroll(object sender, ScrollEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            // Scroll events carry no mouse position, so the current cursor position is converted
            // to grid coordinates for the same hit test as a click.
            Point point = view.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo info = view.HitTest(point.X, point.Y);
            OWLDataGridView.OnMouseDown(this, info);
        }

        private void OnRyubokuGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            // Keeps the value from before the edit in the cell's Tag.
            view[e.ColumnIndex, e.RowIndex].Tag = view[e.ColumnIndex, e.RowIndex].Value;
            // Records the edited column so CurrentCellDirtyStateChanged can tell a real edit of
            // ekc or ekd apart from other dirty-state changes.
            this.elg = view.Columns[e.ColumnIndex].Name;
        }

        /// <summary>
        /// Rewrites float entries in the column's Format and integer entries as plain integers;
        /// ParsingApplied stops the grid from parsing the value again.
        /// </summary>
        private void OnRyubokuGrid_RowParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            OWLDataGridViewFloatTextBoxColumn column = view.Columns[e.ColumnIndex] as OWLDataGridViewFloatTextBoxColumn;
            if (column != null)
            {
                string str = Convert.ToString(e.Value);
                if (!string.IsNullOrEmpty(str))
                {
                    float num;
                    // If the text does not parse, num is left at 0, so the cell receives 0 in the
                    // column's format.
                    float.TryParse(str, out num);
                    e.Value = num.ToString(column.Format);
                }
                e.ParsingApplied = true;
            }
            OWLInt32TextBoxColumn intColumn = view.Columns[e.ColumnIndex] as OWLInt32TextBoxColumn;
            if (intColumn != null)
            {
                string str2 = Convert.ToString(e.Value);
                if (!string.IsNullOrEmpty(str2))
                {
                    int num2 = 0;
                    int.TryParse(str2, out num2);
                    e.Value = num2.ToString();
                }
                e.ParsingApplied = true;
            }
            // Sets elg again so the edited column stays recorded through parsing.
            this.elg = view.Columns[e.ColumnIndex].Name;
        }

        private static void OnRyubokuGrid_RowValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            // The new-row placeholder and unchanged cells are not validated.
            if ((e.RowIndex == view.NewRowIndex) || !view.IsCurrentCellDirty)
            {
                return;
            }
            OWLDataGridViewFloatTextBoxColumn column = view.Columns[e.ColumnIndex] as OWLDataGridViewFloatTextBoxColumn;
            if (column != null)
            {
                string text = e.FormattedValue as string;
                float num;
                bool parsed = float.TryParse(text, out num);
                // Setting Cancel keeps the cell in edit mode until the text parses, fits
                // MaxInputLength, differs from UnsetFloatValue and lies within MinValue to
                // MaxValue.
                if (!parsed || string.IsNullOrEmpty(text) || (text.Length > column.MaxInputLength) || (num == UnsetFloatValue) || (num < column.MinValue) || (num > column.MaxValue))
                {
                    e.Cancel = true;
                }
            }
            OWLInt32TextBoxColumn intColumn = view.Columns[e.ColumnIndex] as OWLInt32TextBoxColumn;
            if (intColumn == null)
            {
                return;
            }
            string intText = e.FormattedValue as string;
            int num2;
            bool flag = int.TryParse(intText, out num2);
            // The integer path also checks the TryParse result, as the float path does.
            if (!flag || string.IsNullOrEmpty(intText) || (intText.Length > intColumn.MaxInputLength) || (num2 == UnsetIntValue) || (num2 < intColumn.MinValue) || (num2 > intColumn.MaxValue))
            {
                e.Cancel = true;
            }
        }

        private void OnRyubokuGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            // Commits flag checkboxes at once, so their effect does not wait for the user to leave
            // the cell.
            int columnIndex = view.CurrentCell.ColumnIndex;
            if (columnIndex < 0)
            {
                return;
            }
            string columnName = view.Columns[columnIndex].Name;
            if ((columnName == eki) || (columnName == ekf) || (columnName == ekg) || (columnName == ekh))
            {
                // CommitEdit raises this event again; the counter makes the nested call return
                // early. The nested call takes eku from 1 to 2 and back to 1, sees a non-zero
                // value and stops, while the outer call returns to 0 and goes on to apply the
                // flag.
                this.eku++;
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.eku--;
                if (this.eku != 0)
                {
                    return;
                }
                // After the commit the cell holds the checkbox's bool, which is written to the
                // matching flag of the bound Ryuboku.
                bool isChecked = (bool) view.CurrentCell.Value;
                Ryuboku ryuboku = (Ryuboku) view.CurrentRow.DataBoundItem;
                if (columnName == eki)
                {
                    this.elg = eki;
                    ryuboku.SetFlag(Ryuboku.Flag.Excluded, isChecked);
                }
                if (columnName == ekf)
                {
                    this.elg = ekf;
                    ryuboku.SetFlag(Ryuboku.Flag.Representative, isChecked);
                    // A representative tick also becomes the chart's selected YachouNo and Chokei.
                    this.SelectedYachouNo = ryuboku.YachouNo;
                    this.SelectedChokei = ryuboku.Chokei;
                }
                if (columnName == ekg)
                {
                    this.elg = ekg;
                    ryuboku.SetFlag(Ryuboku.Flag.Rooted, isChecked);
                }
                if (columnName == ekh)
                {
                    this.elg = ekh;
                    ryuboku.SetFlag(Ryuboku.Flag.Branched, isChecked);
                }
                if (OWLDriver.IsLinkageEnabled())
                {
                    // The linkage pane is expanded unless its state is 1 before the linked Ryuboku
                    // is shown.
                    if (((int) this.elc.TopWnd.GetPaneState(LinkagePaneId)) != 1)
                    {
                        this.elc.TopWnd.SetPaneCollapsed(false);
                    }
                    OWLDriver.ShowLinkedRyuboku(ryuboku.YachouNo, (int) ryuboku.Chokei, LinkagePaneId);
                }
                // When the edited row matches IsMatchTokuRyubokuByYachouNo, every matching row
                // with the same YachouNo also gets Excluded, Representative or Rooted set where
                // the edited row has it. Flags are only set, never cleared, and Branched is not
                // copied.
                if ((this.ekr.GetTokuRyubokuCount(false) > 0) && OWLDriver.IsMatchTokuRyubokuByYachouNo(ryuboku))
                {
                    int count = this.ekr.RyubokuCount;
                    for (int i = 0; i < count; i++)
                    {
                        Ryuboku other = this.ekr.RyubokuList[i];
                        if (OWLDriver.IsMatchTokuRyubokuByYachouNo(other) && (other.YachouNo == ryuboku.YachouNo))
                        {
                            if (ryuboku.IsExcluded)
                            {
                                other.SetFlag(Ryuboku.Flag.Excluded, true);
                            }
                            if (ryuboku.IsRepresentative)
                            {
                                other.SetFlag(Ryuboku.Flag.Representative, true);
                            }
                            if (ryuboku.IsRooted)
                            {
                                other.SetFlag(Ryuboku.Flag.Rooted, true);
                            }
                        }
                    }
                }
                // The summary, row style and plot are refreshed after the flags change, including
                // any copied ones.
                this.UpdateSummary();
                this.UpdateRowStyle(view.CurrentRow);
                this.elo.Refresh();
                return;
            }
            if ((columnName == ekc) || (columnName == ekd))
            {
                this.emb.Invalidate();
                // Only a change in the column recorded by CellBeginEdit or RowParsing marks the
                // chart modified, and clearing elg stops a later dirty-state change in the same
                // column from doing it again.
                if (this.elg == columnName)
                {
                    this.IsModified = true;
                    this.elg = string.Empty;
                }
            }
        }

        /// <summary>
        /// A click on a data row while the current cell is in the ejo column moves the plot to that
        /// row's position. The current cell's column is checked, not the clicked column.
        /// </summary>
        private void OnRyubokuGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            if ((view.CurrentCell == null) || (e.RowIndex < 0))
            {
                return;
            }
            int columnIndex = view.CurrentCell.ColumnIndex;
            if ((columnIndex >= 0) && (view.Columns[columnIndex].Name == ejo))
            {
                Ryuboku ryuboku = view.Rows[e.RowIndex].DataBoundItem as Ryuboku;
                this.elo.ShowRyubokuPosition(ryuboku.PositionX, ryuboku.PositionY, true);
            }
        }
    }
}
