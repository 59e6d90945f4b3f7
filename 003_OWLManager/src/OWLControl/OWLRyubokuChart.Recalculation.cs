/*
 * Recomputes one tree row of the grid after the user edits one of its measurement cells, and keeps
 * the Ryuboku object stored in the row's Tag in step with the grid. The handler reads and parses
 * the input cells, copies them onto that object, and derives the growing-stock diameter,
 * circumference, volume, biomass and shape ratio through Ryuboku and the shared zaisekiManager. It
 * then writes the formatted results back to the grid, requests a volume notification, redraws the
 * plot and raises the walkthrough update flag. The four calc fields hold the most recent results
 * between calls, and cellChangeEnabled guards against re-entry while cells are being written.
 */
using System;
using System.Windows.Forms;

using OWLManager.Acquisition;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuChart : UserControl
    {
        // 材積・バイオマス等の計算用
        private ComSrPluginClass.ZaisekiManager zaisekiManager = ComSrPluginClass.ZaisekiManager.getInstance();

        // 計算用材積
        private double calcZaiseki = 0d;

        // 計算用活立材積
        private double calcKatuyakuZaiseki = 0d;

        // 計算用バイオマス
        private double biomass = 0d;

        // 計算用活立バイオマス
        private double katuyakuBiomass = 0d;

        private void DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The whole body runs only while cellChangeEnabled is true, and the flag is set back
            // to true at the end, whichever column was edited.
            if (cellChangeEnabled)
            {
                // The cells written below would raise this handler again without end.
                cellChangeEnabled = false;
                var columnIndex = e.ColumnIndex;
                var rowIndex = e.RowIndex;

                // A negative column index means the event did not come from a data column, so
                // nothing is read or recalculated.
                if (columnIndex >= 0)
                {
                    var columnName = ((DataGridView)sender).Columns[columnIndex].Name;

                    // Only these input columns start a full recalculation; the comment column is
                    // handled separately below, and any other column falls through with no effect.
                    if (columnName == Const.DATAGRID_COLUMN_JYUKO ||
                        columnName == Const.DATAGRID_COLUMN_HOSEI_JYUKO ||
                        columnName == Const.DATAGRID_COLUMN_CHOKEI ||
                        columnName == Const.DATAGRID_COLUMN_JYUSHU ||
                        columnName == Const.DATAGRID_COLUMN_YADAKA ||
                        columnName == Const.DATAGRID_COLUMN_STATUS ||
                        columnName == Const.DATAGRID_COLUMN_MEASURED_CHOKEI ||
                        columnName == Const.DATAGRID_COLUMN_KATUYAKU_CHOKEI ||
                        columnName == Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO ||
                        columnName == Const.DATAGRID_COLUMN_RINJYAKU_CHO ||
                        columnName == Const.DATAGRID_COLUMN_RINJYAKU_TAN)
                    {

                        float 直径 = 0;
                        // An empty cell is filled from its own Tag (its value before the edit) before
                        // it is parsed.
                        if (string.IsNullOrEmpty((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_CHOKEI, rowIndex].Value))
                        {
                            ((DataGridView)sender)[Const.DATAGRID_COLUMN_CHOKEI, rowIndex].Value = ((DataGridView)sender)[Const.DATAGRID_COLUMN_CHOKEI, rowIndex].Tag;
                        }
                        // The cast requires the cell to hold a string or null. If float.TryParse
                        // fails, for example on "abc", its out value is 0, so a bad diameter is
                        // treated as 0.
                        float.TryParse((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_CHOKEI, rowIndex].Value, out 直径);

                        // Trunk length, corrected trunk length, tree height and measured diameter
                        // below use the same restore-from-Tag, then parse pattern, each falling
                        // back to 0.
                        float jyuko = 0;
                        if (string.IsNullOrEmpty((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_JYUKO, rowIndex].Value))
                        {
                            ((DataGridView)sender)[Const.DATAGRID_COLUMN_JYUKO, rowIndex].Value = ((DataGridView)sender)[Const.DATAGRID_COLUMN_JYUKO, rowIndex].Tag;
                        }
                        float.TryParse((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_JYUKO, rowIndex].Value, out jyuko);

                        float hoseiJyuko = 0;
                        if (string.IsNullOrEmpty((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_HOSEI_JYUKO, rowIndex].Value))
                        {
                            ((DataGridView)sender)[Const.DATAGRID_COLUMN_HOSEI_JYUKO, rowIndex].Value = ((DataGridView)sender)[Const.DATAGRID_COLUMN_HOSEI_JYUKO, rowIndex].Tag;
                        }
                        float.TryParse((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_HOSEI_JYUKO, rowIndex].Value, out hoseiJyuko);

                        float yadaka = 0;
                        if (string.IsNullOrEmpty((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_YADAKA, rowIndex].Value))
                        {
                            ((DataGridView)sender)[Const.DATAGRID_COLUMN_YADAKA, rowIndex].Value = ((DataGridView)sender)[Const.DATAGRID_COLUMN_YADAKA, rowIndex].Tag;
                        }
                        float.TryParse((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_YADAKA, rowIndex].Value, out yadaka);

                        float measuredChokei = 0;
                        if (string.IsNullOrEmpty((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_MEASURED_CHOKEI, rowIndex].Value))
                        {
                            ((DataGridView)sender)[Const.DATAGRID_COLUMN_MEASURED_CHOKEI, rowIndex].Value = ((DataGridView)sender)[Const.DATAGRID_COLUMN_MEASURED_CHOKEI, rowIndex].Tag;
                        }
                        float.TryParse((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_MEASURED_CHOKEI, rowIndex].Value, out measuredChokei);

                        int 野帳立木NO = -1;
                        if (string.IsNullOrEmpty((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO, rowIndex].Value))
                        {
                            ((DataGridView)sender)[Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO, rowIndex].Value = ((DataGridView)sender)[Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO, rowIndex].Tag;
                        }
                        // Int32.TryParse sets its out value to 0 on failure, so the field-book
                        // number is reset to -1 here; otherwise an unreadable entry would become
                        // tree number 0.
                        if (!Int32.TryParse((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO, rowIndex].Value, out 野帳立木NO))
                        {
                            野帳立木NO = -1;
                        }
                        // A failed parse keeps -1. Numbers below -1 are turned into -1 and shown as the
                        // undefined marker in the cell.
                        if (野帳立木NO < -1)
                        {
                            野帳立木NO = -1;
                            ((DataGridView)sender)[Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO, rowIndex].Value = Const.NDEF_STRING_INT;
                        }

                        // The two rinjyaku values follow the same pattern as the other numeric
                        // inputs, so each falls back to 0 when its text cannot be parsed.
                        float rinjyakuCho = 0;
                        if (string.IsNullOrEmpty((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_RINJYAKU_CHO, rowIndex].Value))
                        {
                            ((DataGridView)sender)[Const.DATAGRID_COLUMN_RINJYAKU_CHO, rowIndex].Value = ((DataGridView)sender)[Const.DATAGRID_COLUMN_RINJYAKU_CHO, rowIndex].Tag;
                        }
                        float.TryParse((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_RINJYAKU_CHO, rowIndex].Value, out rinjyakuCho);

                        float rinjyakuTan = 0;
                        if (string.IsNullOrEmpty((string)(((DataGridView)sender)[Const.DATAGRID_COLUMN_RINJYAKU_TAN, rowIndex].Value)))
                        {
                            (((DataGridView)sender)[Const.DATAGRID_COLUMN_RINJYAKU_TAN, rowIndex].Value) = ((DataGridView)sender)[Const.DATAGRID_COLUMN_RINJYAKU_TAN, rowIndex].Tag;
                        }
                        float.TryParse((string)((DataGridView)sender)[Const.DATAGRID_COLUMN_RINJYAKU_TAN, rowIndex].Value, out rinjyakuTan);

                        // The survey's katuyaku type is stored as an int and cast to
                        // Ryuboku.KatuyakuType when the diameter is converted.
                        int useKatuyakuType =
                            m_ChosaData.UseKatuyakuType;


                        // The converted diameter is an int; it is shown in the katuyaku column and
                        // reused below for the second volume and shape-ratio calculations.
                        int iKatuyakuChokei =
                            Ryuboku.CalcKatuyakuChokei(直径,
                                (Ryuboku.KatuyakuType)useKatuyakuType);

                        // 活立直径
                        (((DataGridView)sender)[Const.DATAGRID_COLUMN_KATUYAKU_CHOKEI, rowIndex]).Value = iKatuyakuChokei;

                        // Species and status cells are unboxed straight to int, unlike the text
                        // cells above, so they must hold int values.
                        int iJyushu = (int)((DataGridView)sender)[Const.DATAGRID_COLUMN_JYUSHU, rowIndex].Value;
                        int iStatus = (int)((DataGridView)sender)[Const.DATAGRID_COLUMN_STATUS, rowIndex].Value;

                        // 立木DataBaseの樹幅・直径の値を更新する
                        var ryuboku = (Ryuboku)((DataGridView)sender).Rows[rowIndex].Tag;
                        // Every parsed input is copied onto the tree object before any derived
                        // value is computed, because GetFloorChokei and CalcSakuHaba are given
                        // this object.
                        ryuboku.Jyuko = jyuko;
                        ryuboku.HoseiJyuko = hoseiJyuko;
                        ryuboku.Yadaka = yadaka;
                        ryuboku.JyushuId = iJyushu;
                        ryuboku.StatusId = iStatus;
                        ryuboku.Chokei = 直径;
                        ryuboku.MeasuredChokei = measuredChokei;
                        ryuboku.YachoRyubokuNo = 野帳立木NO;
                        ryuboku.RinjyakuCho = rinjyakuCho;
                        ryuboku.RinjyakuTan = rinjyakuTan;

                        // 幹周をセルに
                        float mikisyu = Ut.Floor((float)(ryuboku.GetFloorChokei() * Math.PI), 1);
                        // The circumference is π times the floored diameter, then passed through
                        // Ut.Floor with 1; a diameter of 20 gives 62.83... before flooring.
                        dataGridView[Const.DATAGRID_COLUMN_MIKISYU, rowIndex].Value = mikisyu;

                        // Species id 0 means no species is chosen. The shared result fields are
                        // zeroed so that values left over from an earlier row are not written to
                        // this one, and the species name is cleared.
                        if (iJyushu == 0)
                        {
                            calcZaiseki = 0d;
                            calcKatuyakuZaiseki = 0d;
                            biomass = 0d;
                            katuyakuBiomass = 0d;
                            ryuboku.JyushuName = string.Empty;
                        }
                        else
                        {
                            // 材積
                            float fSakeHaba = CalcSakuHaba(ryuboku);
                            // The species id is 1-based: m_InitList index 0 holds the name for
                            // id 1, so a species id of 3 reads entry 2.
                            string jyushuName = m_InitList[iJyushu - 1].ToString();
                            // Volume is computed twice for the same prefecture, city, species and
                            // CalcSakuHaba value: once from the entered diameter and once from the
                            // converted katuyaku diameter.
                            zaisekiManager.CalcZaiseki(m_Prefecture, m_City, jyushuName, 直径, fSakeHaba, out calcZaiseki);
                            zaisekiManager.CalcZaiseki(m_Prefecture, m_City, jyushuName, iKatuyakuChokei, fSakeHaba, out calcKatuyakuZaiseki);

                            // バイオマス
                            zaisekiManager.CalcBiomass(calcZaiseki, 0, jyushuName, out biomass);
                            // Each biomass value is derived from the matching volume just
                            // computed, always with 0 as the second argument.
                            zaisekiManager.CalcBiomass(calcKatuyakuZaiseki, 0, jyushuName, out katuyakuBiomass);

                            // The species name taken from m_InitList is also kept on the tree
                            // object, so it matches the name used in the calculations above.
                            ryuboku.JyushuName = jyushuName;
                        }

                        // 立木Class側の材積・バイオマスを更新
                        ryuboku.Zaiseki = (float)calcZaiseki;
                        // Results are narrowed from double to float on the tree object. The grid
                        // shows the object's formatted strings, not the raw doubles.
                        dataGridView[Const.DATAGRID_COLUMN_ZAISEKI, rowIndex].Value
                            = ryuboku.GetFloorZaisekiString();

                        ryuboku.KatuyakuZaiseki = (float)calcKatuyakuZaiseki;
                        dataGridView[Const.DATAGRID_COLUMN_KATUYAKU_ZAISEKI, rowIndex].Value
                            = ryuboku.GetFloorKatuyakuZaisekiString();

                        // The same store-then-display order is used for each biomass value, so the
                        // grid shows the value as stored on the tree object.
                        ryuboku.Biomass = (float)biomass;

                        dataGridView[Const.DATAGRID_COLUMN_BIOMASS, rowIndex].Value
                            = ryuboku.GetFloorBiomassString();

                        ryuboku.KatuyakuBiomass = (float)katuyakuBiomass;

                        dataGridView[Const.DATAGRID_COLUMN_KATUYAKU_BIOMASS, rowIndex].Value
                            = ryuboku.GetFloorKatuyakuBiomassString();

                        // Shape ratios are computed even when no species is set, once for each of
                        // the two diameters, and CalcSakuHaba is evaluated again for each call.
                        ryuboku.ShapeRatio
                            = zaisekiManager.CalcShapeRatio(CalcSakuHaba(ryuboku), 直径, 0);
                        ryuboku.KatuyakuShapeRatio
                            = zaisekiManager.CalcShapeRatio(CalcSakuHaba(ryuboku), iKatuyakuChokei, 0);

                        // Both shape-ratio cells use the tree object's formatting methods, as the
                        // volume and biomass cells above do.
                        dataGridView[Const.DATAGRID_COLUMN_SHAPE_RATIO, rowIndex].Value
                            = ryuboku.GetFloorShapeRatioString();

                        dataGridView[Const.DATAGRID_COLUMN_KATUYAKU_SHAPE_RATIO, rowIndex].Value
                            = ryuboku.GetFloorKatuyakuShapeRatioString();

                        // 材積修正
                        NotificateZaisekiUpdate();

                        // The plot is invalidated so that it redraws with the updated tree values.
                        RyubokuPlot.Invalidate();

                        // ｳｫｰｸｽﾙｰ情報画面を更新する
                        WalkthroughRyubokuInfoUpdateRequest = true;

                    }
                    // コメントが変更されている
                    else if (columnName == Const.DATAGRID_COLUMN_COMMENT)
                    {
                        // Editing a comment stores the text on the tree record and marks the
                        // survey edited; it triggers no recalculation.
                        var ryuboku = (Ryuboku)((DataGridView)sender).Rows[rowIndex].Tag;
                        // A comment edit only copies the text onto the tree object and marks the
                        // survey edited; no recalculation runs for it.
                        ryuboku.Comment = (string)((DataGridView)sender)[Const.DATAGRID_COLUMN_COMMENT, rowIndex].Value;
                        IsEdited = true;
                    }
                }
                // Re-enables the handler once all cell writes made above have finished.
                cellChangeEnabled = true;
            }
        }
    }
}
