/*
 * Handles a command picked from the chart's hit-test menu for the items under the pointer, given
 * the full ryuboku list and event args that carry the hit ids and the chosen menu string. An empty
 * menu string shows the hit items in the table. The select-rows string selects and scrolls to
 * their grid rows. Any other string opens a modal property dialog and writes each returned change
 * into both the grid row and the matching Ryuboku, recalculating volumes and range flags and then
 * refreshing the marker, legend, row style, chart and modified state. Afterwards the Selected flag
 * is cleared on every hit item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OWLManager.Acquisition;
using static OWLManager.UT.Ut;
using System.Timers;
using OWLMessaging;
namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuChart : UserControl
    {
        /// <summary>
        /// Expects e to be a RyubokuHitTestEventArgs whose ResultIds list is non-null; sender is
        /// not read.
        /// </summary>
        private void ryubokuHitTest_HitTestMenuOpening(List<Ryuboku> ryubokus, object sender, EventArgs e)
        {
            // While locked the call returns at once, so the hit items also keep their Selected
            // flag.
            if (this.IsLocked)
            {
                return;
            }

            RyubokuHitTestEventArgs helper = e as RyubokuHitTestEventArgs;

            // With no hit ids nothing is done, not even clearing Selected flags.
            if (helper.ResultIds.Count > 0)
            {
                // Keeps the Ryuboku objects whose Cnt is among the hit ids, in the order of the
                // full list; ids with no matching object are dropped here.
                var cnts = ryubokus.Where(e1 => helper.ResultIds.Contains(e1.Cnt)).ToList();
                // A null or empty menu string shows the hits in the table, but only when the table
                // menu item is checked; otherwise the user is told that the table is hidden.
                if (string.IsNullOrEmpty(helper.ResultString))
                {
                    if (this.tableMenuItem.Checked)
                    {
                        this.ShowInTable(cnts, true);
                    }
                    else
                    {
                        MessageBox.Show(AxKeyData.TableHiddenMessage, AxKeyData.InformationCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (helper.ResultString == Res.SelectRowsMenu)
                {
                    // Earlier selections are not cleared, so several rows can end up selected. The
                    // view scrolls to each match in turn, so the row of the last matched id ends
                    // up as the first shown. The Cnt cell must hold a boxed int for the cast to
                    // succeed.
                    for (int i = 0; i < helper.ResultIds.Count; i++)
                    {
                        for (int j = 0; j < this.dataGridView.Rows.Count; j++)
                        {
                            if ((int)this.dataGridView[ColCnt, j].Value == helper.ResultIds[i])
                            {
                                this.dataGridView.Rows[j].Selected = true;
                                // Scrolling is attempted only when the grid currently shows at
                                // least one row.
                                if (this.dataGridView.DisplayedRowCount(true) > 0)
                                {
                                    this.dataGridView.FirstDisplayedScrollingRowIndex = j;
                                }
                                this.dataGridView.Refresh();
                                // Only the first row with a matching Cnt is selected for each id.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Any other menu string opens the property dialog, titled with the chart title
                    // plus the property suffix.
                    var cntSerialize = new OWLManager.Acquisition.RyubokuPropertyDialog(this.titleLabel.Text);

                    cntSerialize.SetData(cnts, helper.ResultIds, this.calcTypes, this.Setting.UnitName, this.DefaultGrade);
                    cntSerialize.SetTitle(this.titleLabel.Text + Res.PropertyTitleSuffix);

                    // The flag stays true while the modal dialog is open and is reset after it
                    // closes, whatever the result.
                    this.IsDialogShowing = true;

                    var ret = cntSerialize.ShowDialog();
                    if (ret == DialogResult.OK)
                    {
                        // GetChangeCount yields the edited entries; nothing is written back unless
                        // the dialog returned OK and this list is non-empty.
                        if (cntSerialize.GetChangeCount().Count > 0)
                        {
                            // Records whether any row was deleted, so that UpdateData runs once
                            // more after the loop.
                            var id = false;
                            // Auto-sizing is off during the bulk cell writes and is set back to
                            // AllCells afterwards.
                            this.SetAutoSizeColumnsMode(DataGridViewAutoSizeColumnsMode.None);
                            for (var i = 0; i < cntSerialize.GetChangeCount().Count; i++)
                            {
                                var changed = cntSerialize.GetChangeCount()[i];
                                for (var j = 0; j < this.dataGridView.Rows.Count; j++)
                                {
                                    // Rows are matched by their Cnt cell; a change with no
                                    // matching row updates nothing.
                                    if ((int)this.dataGridView[ColCnt, j].Value != changed.Cnt)
                                    {
                                        continue;
                                    }

                                    if (changed.IsDeleted)
                                    {
                                        // The deleted entry is handed to DeleteRyuboku with its
                                        // row index, and the row scan goes on.
                                        this.DeleteRyuboku(changed, j);
                                        id = true;
                                        continue;
                                    }

                                    var isChanged = false;
                                    var name = changed.Name;
                                    var type = changed.Type;
                                    var item = changed.Item;
                                    var barcode = changed.Barcode;
                                    var age = changed.Age;
                                    // Age is compared and stored as its text form, so the grid
                                    // holds it as a string.
                                    var ageText = age.ToString();
                                    var tag1 = changed.Tag1;
                                    var tag2 = changed.Tag2;

                                    // isChanged is true when any text column differs from the
                                    // dialog value; each of these cells must be non-null for
                                    // ToString to work.
                                    if (this.dataGridView[ColName, j].Value.ToString() != name
                                        || this.dataGridView[ColType, j].Value.ToString() != type
                                        || this.dataGridView[ColItem, j].Value.ToString() != item
                                        || this.dataGridView[ColBarcode, j].Value.ToString() != barcode
                                        || this.dataGridView[ColAge, j].Value.ToString() != ageText
                                        || this.dataGridView[ColTag1, j].Value.ToString() != tag1
                                        || this.dataGridView[ColTag2, j].Value.ToString() != tag2)
                                    {
                                        isChanged = true;
                                    }

                                    // Every column is overwritten whether or not isChanged is set.
                                    this.dataGridView[ColName, j].Value = name;
                                    this.dataGridView[ColType, j].Value = type;
                                    this.dataGridView[ColItem, j].Value = item;
                                    this.dataGridView[ColBarcode, j].Value = barcode;
                                    this.dataGridView[ColAge, j].Value = ageText;
                                    this.dataGridView[ColTag1, j].Value = tag1;
                                    this.dataGridView[ColTag2, j].Value = tag2;
                                    this.dataGridView[ColHasRoot, j].Value = changed.HasRoot;
                                    this.dataGridView[ColHasBranch, j].Value = changed.HasBranch;
                                    this.dataGridView[ColIsBurnt, j].Value = changed.IsBurnt;
                                    this.dataGridView[ColIsDecayed, j].Value = changed.IsDecayed;
                                    this.dataGridView[ColCalcType, j].Value = changed.CalcTypeIndex;
                                    this.dataGridView[ColQuantity, j].Value = changed.Quantity;
                                    this.dataGridView[ColMemo, j].Value = changed.Memo;
                                    // The unit column shows Length times LengthUnitRate rounded to
                                    // one decimal; for example, 1.234 at a rate of 10 gives 12.34,
                                    // shown as 12.3.
                                    var lengthUnit = (float)Math.Round((float)(changed.Length * LengthUnitRate), 1);
                                    this.dataGridView[ColLengthUnit, j].Value = lengthUnit;

                                    // The object comes from the full list, so edits reach the
                                    // shared Ryuboku and not only the grid.
                                    var ryuboku = ryubokus.Find(r => r.Cnt == changed.Cnt);
                                    ryuboku.SetFlag(Ryuboku.Flag.Root, changed.HasRoot);
                                    ryuboku.SetFlag(Ryuboku.Flag.Branch, changed.HasBranch);
                                    ryuboku.SetFlag(Ryuboku.Flag.Burnt, changed.IsBurnt);
                                    ryuboku.SetFlag(Ryuboku.Flag.Decayed, changed.IsDecayed);
                                    ryuboku.Memo = changed.Memo;
                                    ryuboku.Comment = changed.Comment;
                                    // Marker and legend are refreshed after the flags change so
                                    // the chart reflects the new state.
                                    this.UpdateMarker(ryuboku.Cnt);
                                    this.UpdateLegend(ryuboku.Kind);

                                    // Sizes and volumes are copied and recalculated when no text
                                    // column changed or when any size value differs.
                                    if (!isChanged
                                        || ryuboku.Diameter != changed.Diameter
                                        || ryuboku.CalcTypeIndex != changed.CalcTypeIndex
                                        || ryuboku.Quantity != changed.Quantity
                                        || ryuboku.Length != changed.Length
                                        || !Equals(ryuboku.Grade, changed.Grade))
                                    {
                                        ryuboku.Diameter = changed.Diameter;
                                        ryuboku.CalcTypeIndex = changed.CalcTypeIndex;
                                        ryuboku.Quantity = changed.Quantity;
                                        ryuboku.Length = changed.Length;
                                        ryuboku.Grade = changed.Grade;

                                        // All four volumes start at 0, so a CalcTypeIndex of 0
                                        // stores zero volumes and an empty calc type name.
                                        double volume = 0;
                                        double katuyakuVolume = 0;
                                        double roundedVolume = 0;
                                        double roundedKatuyakuVolume = 0;

                                        if (ryuboku.CalcTypeIndex == 0)
                                        {
                                            ryuboku.CalcTypeName = string.Empty;
                                        }
                                        else
                                        {
                                            // CalcTypeIndex is offset by one against calcTypes:
                                            // index 2 selects calcTypes[1].
                                            var calcType = this.calcTypes[ryuboku.CalcTypeIndex - 1].ToString();
                                            var calcManager = new ZaisekiCalcManager();
                                            // The plain volume uses the stored length. The
                                            // katuyaku volume uses the changed entry's length for
                                            // the configured KatuyakuType, and both use the new
                                            // diameter.
                                            calcManager.CalcVolume(this.calcMethod, this.calcRegion, calcType, ryuboku.Length, ryuboku.Diameter, ref volume);
                                            calcManager.CalcVolume(this.calcMethod, this.calcRegion, calcType, changed.GetLength((KatuyakuType)this.Setting.KatuyakuType), changed.Diameter, ref katuyakuVolume);
                                            calcManager.RoundVolume(volume, 0, calcType, ref roundedVolume);
                                            calcManager.RoundVolume(katuyakuVolume, 0, calcType, ref roundedKatuyakuVolume);
                                            ryuboku.CalcTypeName = calcType;
                                        }

                                        // Each volume is narrowed to float on the Ryuboku, and the
                                        // grid then takes that Ryuboku's text form of it.
                                        ryuboku.Volume = (float)volume;
                                        this.dataGridView[ColVolume, j].Value = ryuboku.VolumeText;
                                        ryuboku.KatuyakuVolume = (float)katuyakuVolume;
                                        this.dataGridView[ColKatuyakuVolume, j].Value = ryuboku.KatuyakuVolumeText;
                                        ryuboku.RoundedVolume = (float)roundedVolume;
                                        this.dataGridView[ColRoundedVolume, j].Value = ryuboku.RoundedVolumeText;
                                        ryuboku.RoundedKatuyakuVolume = (float)roundedKatuyakuVolume;
                                        this.dataGridView[ColRoundedKatuyakuVolume, j].Value = ryuboku.RoundedKatuyakuVolumeText;
                                        // UpdateData runs once for each recalculated row, inside
                                        // the loop.
                                        this.UpdateData();
                                    }

                                    // The length flag can only be set while the length filter is
                                    // checked. When the chart converts lengths, the converted
                                    // length is tested. For example, with a range of 2 to 4 and
                                    // the filter checked, a length of 4.5 sets the flag; with the
                                    // filter unchecked it is cleared.
                                    if (this.chartView.ConvertLength)
                                    {
                                        var length = ryuboku.GetLength((KatuyakuType)this.Setting.KatuyakuType);
                                        ryuboku.SetFlag(Ryuboku.Flag.LengthOutOfRange, this.lengthFilterCheckBox.Checked && ((float)length < (float)this.lengthRange.Minimum || (float)length > (float)this.lengthRange.Maximum));
                                    }
                                    else
                                    {
                                        var length = ryuboku.Length;
                                        ryuboku.SetFlag(Ryuboku.Flag.LengthOutOfRange, this.lengthFilterCheckBox.Checked && (length < (float)this.lengthRange.Minimum || length > (float)this.lengthRange.Maximum));
                                    }
                                    var diameter = ryuboku.Diameter;
                                    // Diameter bounds are the range limits multiplied by Scale; a
                                    // Minimum of 10 with a Scale of 10 flags diameters below 100.
                                    ryuboku.SetFlag(Ryuboku.Flag.DiameterOutOfRange, this.diameterFilterCheckBox.Checked && (diameter < (float)this.diameterRange.Minimum * this.diameterRange.Scale || diameter > (float)this.diameterRange.Maximum * this.diameterRange.Scale));

                                    // The row style is applied after the flags so that it reflects
                                    // them; the row is then selected and scrolled into view.
                                    this.UpdateRowStyle(this.dataGridView.Rows[j]);
                                    this.dataGridView.Rows[j].Selected = true;
                                    if (this.dataGridView.DisplayedRowCount(true) > 0)
                                    {
                                        this.dataGridView.FirstDisplayedScrollingRowIndex = j;
                                    }
                                    // Linked peers get the changed item's Cnt and its Kind as an
                                    // int.
                                    if (Program.IsLinked())
                                    {
                                        Program.SendRyubokuChanged(ryuboku.Cnt, (int)ryuboku.Kind, MessageCodes.RyubokuChanged);
                                    }
                                    // Each change updates only the first row with a matching Cnt.
                                    break;
                                }
                            }
                            if (id)
                            {
                                this.UpdateData();
                            }
                            // Repaint and the modified mark happen only after an OK dialog with at
                            // least one change.
                            this.chartView.Invalidate();
                            this.SetModified(true);
                        }
                        this.SetAutoSizeColumnsMode(DataGridViewAutoSizeColumnsMode.AllCells);
                    }
                    this.IsDialogShowing = false;
                }

                // Every branch ends here: the hit items lose their Selected flag whichever command
                // ran.
                for (var i = 0; i < cnts.Count; i++)
                {
                    cnts[i].SetFlag(Ryuboku.Flag.Selected, false);
                }
            }
        }
    }
}
