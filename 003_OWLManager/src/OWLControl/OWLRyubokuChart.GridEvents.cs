/*
 * Handles the events of the tree-list grid that sits beside the tree plot in this control. Sorting
 * keeps confirmed rows grouped and orders each column type by its own rule, and edit start
 * attaches key filters to the number text boxes. An edited number passes through CellBeginEdit
 * (old value kept), CellValidating (text checked), and CellParsing (text normalised); each of
 * these records the touched column in lastEditedColumnName. Ticking a status checkbox commits at
 * once, updates the tree's flags, informs a running walkthrough viewer and repaints the plot.
 * Mouse, scroll and click handlers drive the context menu, recentre the plot and open combo-box
 * drop-downs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OWLManager.Acquisition;
using OWLManager.TreeNodeItem;
using OWLManager.UT;
using OwlMessaging;

namespace OWLManager.OWLControl {
    /// <summary>
    /// 立木区画コントロール
    /// </summary>
    public partial class OWLRyubokuChart : UserControl {

        /// <summary>
        /// ソート方法の設定
        /// </summary>
        private static void DataGridView_SortCompare(
                Object sender, DataGridViewSortCompareEventArgs e) {
            DataGridView dataGridView = (DataGridView)sender;
            string v1 = e.CellValue1.ToString();
            string v2 = e.CellValue2.ToString();
            // order is -1 for an ascending sort and 1 otherwise. The grid itself reverses results
            // for a descending sort, so multiplying by order keeps confirmed rows ahead of
            // unconfirmed ones in both directions. Ascending with row 1 confirmed gives 1 × -1 =
            // -1. Descending gives 1 × 1 = 1, which the grid negates to -1.
            int order = -1;

            //確定項目はソートしない
            if (dataGridView.SortOrder == SortOrder.Ascending) {
                order = -1;//降順
            }else {
                order = 1;//昇順
            }
            // The confirmed flag is read from each row's own cell, not from the compared values,
            // so the grouping holds whichever column is sorted. The cell must print as True or
            // False for bool.Parse to succeed.
            bool kakutei1 = bool.Parse(dataGridView.Rows[e.RowIndex1].Cells[Const.DATAGRID_COLUMN_KAKUTEI].Value.ToString());
            bool kakutei2 = bool.Parse(dataGridView.Rows[e.RowIndex2].Cells[Const.DATAGRID_COLUMN_KAKUTEI].Value.ToString());
            e.SortResult = (kakutei1 == kakutei2 ? 0 : kakutei1 ? 1 : -1) * order;


            // Column values decide the order only between rows in the same confirmed group.
            if (e.SortResult == 0) {
                //列:悠長立木NoはUID同等処理
                if (e.Column.Name == Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO) {
                    // The undefined marker becomes -1 before the ×10 scaling, so it compares as
                    // -10, below any parsed value of 0 or more.
                    int v1int = (v1 == Const.NDEF_STRING_INT ? -1 : int.Parse(v1)) * 10;
                    int v2int = (v2 == Const.NDEF_STRING_INT ? -1 : int.Parse(v2)) * 10;
                    // When either side is below zero, the difference is multiplied by order, as
                    // with the confirmed flag, so undefined numbers stay after defined ones in
                    // both directions. Ascending, -10 against 50 gives -60 × -1 = 60, which puts
                    // the undefined row after the other.
                    if (v1int < 0 || v2int < 0) {
                        e.SortResult = (v1int - v2int) * order;
                    } else {
                        e.SortResult = v1int - v2int;
                    }
                
                } else if (e.Column.CellType == typeof(DataGridViewCheckBoxCell)) {
                    //チェックボックスはチェックにより分ける
                    bool ch1 = bool.Parse(v1);
                    bool ch2 = bool.Parse(v2);
                    // In an ascending sort, unchecked comes before checked. Equal states give 0
                    // and are left to the grid's default comparison.
                    e.SortResult = ch1 == ch2 ? 0 : ch1 ? 1 : -1;

                } else if (e.Column.CellType == typeof(DataGridViewTextBoxCell)) {
                    //通常セルはLocicalStringComparerでソート
                    if (e.Column is OWLDataGridViewFloatTextBoxColumn) {
                        // float使用している列
                        float v1_float = float.Parse(v1);
                        float v2_float = float.Parse(v2);
                        // Values are compared in truncated hundredths, so values that differ only
                        // past the second decimal count as equal. For example, 12.341 and 12.349
                        // both become 1234.
                        e.SortResult = (int)(v1_float * 100) - (int)(v2_float * 100);

                    } else if (e.Column is OWLDataGridViewIntTextBoxColumn) {
                        int v1_int = int.Parse(v1);
                        int v2_int = int.Parse(v2);
                        // Integer columns use the plain difference; the grid only looks at the
                        // sign of SortResult.
                        e.SortResult = v1_int - v2_int;

                    } else {
                        e.SortResult = new LogicalStringComparer().Compare(v1, v2);
                    }
                } else if (e.Column.CellType == typeof(DataGridViewComboBoxCell)) {
                    //ComboboxCRも通常セルとLogicalStringComparerソート
                    e.SortResult = new LogicalStringComparer().Compare(v1, v2);

                }
            }
            // Handled is set only for a non-zero result. On a tie it stays unset, and the grid
            // falls back to its own comparison of the two cells.
            if (e.SortResult != 0) {
                e.Handled = true;
            }


        }

        /// <summary>
        /// 編集開始
        /// </summary>
        private static void DataGridView_EditingControlShowing(
                Object sender, DataGridViewEditingControlShowingEventArgs e) {

            // The grid reuses one editing control across cells, so each handler is removed before
            // it is added. Without the removal, every edit start would attach one more copy and
            // the filter would run once per copy.
            if (e.Control is DataGridViewTextBoxEditingControl) {
                DataGridViewTextBoxEditingControl tec = e.Control as DataGridViewTextBoxEditingControl;
                DataGridView dv = (DataGridView)sender;
                //少数入力用のテキストボックスならば少数入力用キープレスイベントを設定する
                if (dv.CurrentCell.OwningColumn is OWLDataGridViewFloatTextBoxColumn) {
                    if (dv.CurrentCell.OwningColumn.Name != Const.DATAGRID_COLUMN_JYUKO) {//樹高は前後の値で幅が変わるので制限しない
                        tec.KeyPress -= new KeyPressEventHandler(Ut.FloatTextBoxColumn_KeyPress);
                        tec.KeyPress += new KeyPressEventHandler(Ut.FloatTextBoxColumn_KeyPress);
                    }

                } else if (dv.CurrentCell.OwningColumn is OWLDataGridViewIntTextBoxColumn) {
                    //悠長立木IDは030--4方式の文字列
                    if (dv.CurrentCell.OwningColumn.Name == Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO) {
                        tec.KeyPress -= new KeyPressEventHandler(Ut.YachouRyubokuNo_KeyPress);
                        tec.KeyPress += new KeyPressEventHandler(Ut.YachouRyubokuNo_KeyPress);
                    } else {
                        //整数入力用のテキストボックスならば整数入力用のキープレスイベントを設定する
                        tec.KeyPress -= new KeyPressEventHandler(Ut.IntegerTextBoxColumn_KeyPress);
                        tec.KeyPress += new KeyPressEventHandler(Ut.IntegerTextBoxColumn_KeyPress);
                    }

                }


            }


        }

        /// <summary>
        /// 胸高直径-樹高曲線ダイアログを閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseHistgramDialog(object sender, EventArgs e) {
            // Nothing happens when no dialog has been created, and the field is not cleared here.
            if (m_ChokeiHistgramDialog != null) {
                m_ChokeiHistgramDialog.Close();
            }
        }

        /// <summary>
        /// マウス押下 コンテキスト表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_MouseDown(object sender, MouseEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            // Mono gives the focus back to no grid that lost it (Escape, a closed dialog), and typing then starts no edit.
            if (!dgv.ContainsFocus) {
                dgv.Focus();
            }
            // The hit-test result for the clicked point, which may lie outside every cell, goes to
            // ShowContextMenu.
            DataGridView.HitTestInfo hti = dgv.HitTest(e.X, e.Y);
            ShowContextMenu(hti);
        }

        /// <summary>
        /// 立木リストを更新して立木区画を再描画する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RyubokuList_Changed(object sender, EventArgs e) {
            // The control is marked as edited before the refresh. The grid rows are then rebuilt,
            // FilterRyuboku runs on the rebuilt grid, and the plot is invalidated so it repaints.
            IsEdited = true;
            UpdateRyubokuDataGridView(false);
            FilterRyuboku();
            RyubokuPlot.Invalidate();
        }

        /// <summary>
        /// スクロール時 カーソル位置でコンテキスト表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_Scroll(object sender, ScrollEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            // A scroll event carries no pointer position, so the screen cursor position is
            // converted to grid client coordinates and hit-tested as in MouseDown.
            System.Drawing.Point cursorPoint = dgv.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hti = dgv.HitTest(cursorPoint.X, cursorPoint.Y);
            ShowContextMenu(hti);
        }

        /// <summary>
        /// 編集開始時 編集前の値を保持する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            // The value before editing is stored in the cell's Tag, overwriting any earlier Tag,
            // so it stays available after the new value is committed.
            dgv[e.ColumnIndex, e.RowIndex].Tag = dgv[e.ColumnIndex, e.RowIndex].Value;
            // lastEditedColumnName is shared with CellParsing and the checkbox handler; whichever
            // runs last leaves its column name there.
            lastEditedColumnName = dgv.Columns[e.ColumnIndex].Name;
        }

        /// <summary>
        /// 入力値を列の書式に変換する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            // This runs when the edited text is pushed into the cell. Float columns get the text
            // rewritten with the column's DecimalFormat; for instance, 1.5 with a format of 0.00
            // is stored as 1.50.
            OWLDataGridViewFloatTextBoxColumn floatColumn = dgv.Columns[e.ColumnIndex] as OWLDataGridViewFloatTextBoxColumn;
            if (floatColumn != null) {
                string text = e.Value.ToString();
                if (!string.IsNullOrEmpty(text)) {
                    float value = 0f;
                    // If the parse fails, value stays 0, and that 0 is formatted and stored.
                    float.TryParse(text, out value);
                    e.Value = value.ToString(floatColumn.DecimalFormat);
                }
                // ParsingApplied tells the grid the value is already converted, so its own
                // conversion is skipped, and empty text stays empty.
                e.ParsingApplied = true;
            }
            OWLDataGridViewIntTextBoxColumn intColumn = dgv.Columns[e.ColumnIndex] as OWLDataGridViewIntTextBoxColumn;
            if (intColumn != null) {
                string text = e.Value.ToString();
                if (!string.IsNullOrEmpty(text)) {
                    int value = 0;
                    int.TryParse(text, out value);
                    // Integer text is normalised by a parse round trip, so 007 is stored as 7.
                    e.Value = value.ToString();
                }
                e.ParsingApplied = true;
            }
            lastEditedColumnName = dgv.Columns[e.ColumnIndex].Name;
        }

        /// <summary>
        /// 入力値の範囲を検証する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            // The new-row placeholder and cells that were not changed are not checked, so leaving
            // an untouched cell never gets blocked (Mono never sets IsCurrentCellDirty: the text is compared).
            if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellDirty && Equals(e.FormattedValue, dgv[e.ColumnIndex, e.RowIndex].FormattedValue)) {
                return;
            }
            // CellValidating runs before CellParsing and checks the typed text. An edit is
            // rejected if the text does not parse, is empty, is longer than MaxLength, or lies
            // outside MinValue to MaxValue. For example, with a MaxValue of 100, typing 150 sets
            // Cancel and keeps the cursor in the cell. A changed cell therefore cannot be left
            // empty.
            OWLDataGridViewFloatTextBoxColumn floatColumn = dgv.Columns[e.ColumnIndex] as OWLDataGridViewFloatTextBoxColumn;
            if (floatColumn != null) {
                string text = e.FormattedValue as string;
                float value = float.MinValue;
                bool parsed = float.TryParse(text, out value);
                if (!parsed || string.IsNullOrEmpty(text) || text.Length > floatColumn.MaxLength || value == float.MinValue || value < floatColumn.MinValue || value > floatColumn.MaxValue) {
                    e.Cancel = true;
                }
            }
            OWLDataGridViewIntTextBoxColumn intColumn = dgv.Columns[e.ColumnIndex] as OWLDataGridViewIntTextBoxColumn;
            if (intColumn != null) {
                string text = e.FormattedValue as string;
                int value = int.MinValue;
                bool parsed = int.TryParse(text, out value);
                // Integer columns get the same checks. MaxLength counts every typed character, so
                // a minus sign counts too.
                if (!parsed || string.IsNullOrEmpty(text) || text.Length > intColumn.MaxLength || value == int.MinValue || value < intColumn.MinValue || value > intColumn.MaxValue) {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// チェックボックス変更時 立木の状態を更新してウォークスルーに通知する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            int columnIndex = dgv.CurrentCell.ColumnIndex;
            if (columnIndex < 0) {
                return;
            }
            string columnName = dgv.Columns[columnIndex].Name;
            // For these four status checkbox columns, the click is committed immediately instead
            // of when the cell is left, so the flag change takes effect at once.
            if (columnName == Const.DATAGRID_COLUMN_KANBATU
                    || columnName == Const.DATAGRID_COLUMN_DELETE
                    || columnName == Const.DATAGRID_COLUMN_PENDING
                    || columnName == Const.DATAGRID_COLUMN_KYOKAI) {
                // CommitEdit can raise this event again from inside itself. The counter makes such
                // a nested call return after its own commit, so only the outermost call updates
                // the tree. The trace is: outer call 0→1, nested call 1→2→1 and returns, outer
                // call 1→0 and continues.
                statusCommitDepth++;
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                statusCommitDepth--;
                if (statusCommitDepth != 0) {
                    return;
                }
                // The inputs are the committed checkbox value and the Ryuboku stored in the row's
                // Tag. Each column sets exactly one flag to the new check state.
                bool check = (bool)dgv.CurrentCell.Value;
                Ryuboku ryuboku = (Ryuboku)dgv.CurrentRow.Tag;
                if (columnName == Const.DATAGRID_COLUMN_KANBATU) {
                    lastEditedColumnName = Const.DATAGRID_COLUMN_KANBATU;
                    ryuboku.SetStatusFlag(Ryuboku.Flag.KANBATU, check);
                }
                if (columnName == Const.DATAGRID_COLUMN_DELETE) {
                    lastEditedColumnName = Const.DATAGRID_COLUMN_DELETE;
                    ryuboku.SetStatusFlag(Ryuboku.Flag.DELETE, check);
                    // Only the delete column records the tree's id and its whole status flag set
                    // in these two fields.
                    m_EditedRyubokuId = ryuboku.RyubokuId;
                    m_EditedRyubokuFlag = ryuboku.StatusFlag;
                }
                if (columnName == Const.DATAGRID_COLUMN_PENDING) {
                    lastEditedColumnName = Const.DATAGRID_COLUMN_PENDING;
                    ryuboku.SetStatusFlag(Ryuboku.Flag.PENDING, check);
                }
                if (columnName == Const.DATAGRID_COLUMN_KYOKAI) {
                    lastEditedColumnName = Const.DATAGRID_COLUMN_KYOKAI;
                    ryuboku.SetStatusFlag(Ryuboku.Flag.KYOKAI, check);
                }
                if (Ut.IsWalkerAlive()) {
                    // The viewer is asked to open the current file first, and is restarted with it
                    // if it does not answer OK, before the new status is sent. The file is written
                    // again first: the viewer reads the flags of earlier ticks from it.
                    OutputWalkthrough(false);
                    if (WalkerClient.AskOpenFile(GetPhysicalPath(), 180) != WalkerClient.ansKind.OK) {
                        Ut.WalkThroughViewer(GetPhysicalPath(), false);
                    }
                    WalkerClient.SetRyubokuStatus(ryuboku.RyubokuId, (int)ryuboku.StatusFlag, 180);
                }
                // If the changed tree is selected, every selected entry in RyubokuList with the
                // same RyubokuId gets the kanbatu, delete and pending flags copied over. Flags are
                // only set here, never cleared, so unticking does not spread, and the boundary
                // flag is not copied.
                if (m_ChosaData.GetSelectedRyubokuCount(false) > 0 && ryuboku.IsSelected()) {
                    int count = m_ChosaData.GetRyubokuCount();
                    for (int i = 0; i < count; i++) {
                        Ryuboku item = m_ChosaData.RyubokuList[i];
                        if (item.IsSelected() && item.RyubokuId == ryuboku.RyubokuId) {
                            if (ryuboku.IsKanbatu()) {
                                item.SetStatusFlag(Ryuboku.Flag.KANBATU, true);
                            }
                            if (ryuboku.IsDeleted()) {
                                item.SetStatusFlag(Ryuboku.Flag.DELETE, true);
                            }
                            if (ryuboku.IsPending()) {
                                item.SetStatusFlag(Ryuboku.Flag.PENDING, true);
                            }
                        }
                    }
                }
                // The status summary, this row's style and the plot are refreshed, and the early
                // return keeps the code below from running for checkbox columns.
                UpdateChosaStatus();
                UpdateRowStyle(dgv.CurrentRow);
                RyubokuPlot.Invalidate();
                return;
            }
            if (columnName == Const.DATAGRID_COLUMN_JYUSHU || columnName == Const.DATAGRID_COLUMN_STATUS) {
                // For the species and status columns, the edit on the control's dataGridView field
                // is ended as soon as the cell turns dirty, so a new choice is committed without
                // leaving the cell.
                dataGridView.EndEdit();
            }
        }

        /// <summary>
        /// 立木リストダブルクリック　立木位置を中心に表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.CurrentCell != null && e.RowIndex >= 0) {
                int columnIndex = dgv.CurrentCell.ColumnIndex;
                // Only a double-click while the current cell is in the ID column recentres the
                // plot. The tree comes from the Tag of the clicked row, and the plot is centred on
                // its PosX and PosY.
                if (columnIndex >= 0 && dgv.Columns[columnIndex].Name == Const.DATAGRID_COLUMN_ID) {
                    Ryuboku ryuboku = dgv.Rows[e.RowIndex].Tag as Ryuboku;
                    RyubokuPlot.SetCenterM(ryuboku.PosX, ryuboku.PosY, true);
                }
            }
        }

        /// <summary>
        /// コンボボックス列ならば編集を開始してドロップダウンを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            // The exact type comparison excludes subclasses of DataGridViewComboBoxColumn.
            // BeginEdit(true) creates the editing control, and dropping it down lets one click
            // show the list instead of needing a second click.
            if (dgv.CurrentCell != null && dgv.Columns[e.ColumnIndex].GetType().Equals(typeof(DataGridViewComboBoxColumn))) {
                dgv.BeginEdit(true);
                DataGridViewComboBoxEditingControl comboBox = dgv.EditingControl as DataGridViewComboBoxEditingControl;
                // EditingControl is not a combo-box control when editing did not begin, for
                // example on a read-only cell.
                if (comboBox != null) {
                    comboBox.DroppedDown = true;
                }
            }
        }

        /// <summary>
        /// 立木と距離の組
        /// </summary>
        private class RyubokuDistance {
            /// <summary>
            /// A mutable holder with no behaviour of its own; it keeps a tree and a distance value
            /// together as one item.
            /// </summary>
            public double Distance { get; set; }
            public Ryuboku Ryuboku { get; set; }
        }

    }
}
