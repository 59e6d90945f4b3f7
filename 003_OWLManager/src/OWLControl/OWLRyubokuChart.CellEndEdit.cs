/*
 * Handles the end of a cell edit in a grid whose rows are bound to Ryuboku items, and holds small
 * helper classes that match grid rows, Ryuboku items or Kui items by key. When one of a set of
 * input columns changes, the handler re-reads the row's input cells, pushes the values into the
 * bound Ryuboku, and recomputes derived cells in eso.emb. It also refreshes the shared results
 * esj, esk, esl and esm, which depend on whether a kijun index is chosen. The helper classes keep
 * their search target in fields, so those fields must be set before their match methods run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using OWLManager.Acquisition;
using static OWLManager.UT.Ut;


namespace OWLManager.OWLControl
{


    public partial class OWLRyubokuChart : UserControl
    {

        internal sealed partial class ah
        {
            /// <summary>
            /// Returns early unless eso.elf is true and the edited column index is at least
            /// dg.gld(1).
            /// </summary>
            public void DataGridViewOnCellEndEdit(object sender, DataGridViewCellEventArgs e)
            {
                if (!eso.elf)
                {
                    return;
                }

                int row = e.RowIndex;
                DataGridView temp = (DataGridView)sender;
                int col = e.ColumnIndex;
                if (col < dg.gld(1))
                {
                    return;
                }

                string name = temp.Columns[col].Name;

                // Editing any of these ten columns recomputes the whole row, and the recompute
                // also reads ejx, which is not itself a trigger.
                if (name == ejw || name == ejq || name == ekc || name == eke || name == ekd ||
                    name == ejs || name == ejr || name == ejt || name == eju || name == ejv)
                {
                    // Each float starts at dg.glf(3) and goes to jc.gzm by ref with the cell text.
                    float primaryValue = dg.glf(3);
                    jc.gzm(GetCellText(temp, ejq, row, e), ref primaryValue);

                    float secondaryValue = dg.glf(3);
                    jc.gzm(GetCellText(temp, ejw, row, e), ref secondaryValue);

                    float tertiaryValue = dg.glf(3);
                    jc.gzm(GetCellText(temp, ejx, row, e), ref tertiaryValue);

                    float checkValue = dg.glf(3);
                    jc.gzm(GetCellText(temp, eke, row, e), ref checkValue);

                    float extraValue = dg.glf(3);
                    jc.gzm(GetCellText(temp, ejs, row, e), ref extraValue);

                    // After iz.gzg, a count below -1 is clamped: -5 becomes -1, and the cell text
                    // is reset to dd.gkz(32419).
                    int countValue = -1;
                    iz.gzg(GetCellText(temp, ejt, row, e), ref countValue);
                    if (countValue < -1)
                    {
                        countValue = -1;
                        temp[ejt, row].Value = dd.gkz(32419);
                    }

                    float lowerValue = dg.glf(3);
                    jc.gzm(GetCellText(temp, eju, row, e), ref lowerValue);

                    float upperValue = dg.glf(3);
                    jc.gzm(GetCellText(temp, ejv, row, e), ref upperValue);

                    // The ejr cell is not parsed from input: it is always overwritten from
                    // primaryValue, so a direct edit to ejr is replaced.
                    int convertedValue = ama.jex(primaryValue, (KatuyakuType)yz.iew(eso.ekr));
                    temp[ejr, row].Value = convertedValue;

                    // These are unboxing casts, so the ekc and ekd cells must hold int values or
                    // an InvalidCastException is thrown.
                    int kijunIndex = (int)temp[ekc, row].Value;
                    int typeId = (int)temp[ekd, row].Value;

                    Ryuboku BB = (Ryuboku)temp.Rows[row].DataBoundItem;

                    // The parsed values are stored on BB before nh.hhs and bdm.knv, which take BB,
                    // are called.
                    aja.iyx(BB, secondaryValue);
                    bjh.kzl(BB, tertiaryValue);
                    ajf.izh(BB, kijunIndex);
                    ajp.jab(BB, typeId);
                    aiz.iyv(BB, primaryValue);
                    bov.lkp(BB, extraValue);
                    boy.lkv(BB, countValue);
                    boz.lkx(BB, lowerValue);
                    bpa.lkz(BB, upperValue);

                    float angle = abs.iki((float)(nh.hhs(BB) * dg.glg(12)), dg.gld(0));
                    eso.emb[ekp, row].Value = angle;

                    // When kijunIndex is 0, the four shared results are reset to dg.glg(0) and the
                    // elevation name is cleared; otherwise the name is looked up in eso.elb at
                    // kijunIndex - dg.gld(0).
                    if (kijunIndex != 0)
                    {
                        float calcValue = bdm.knv(eso, BB);
                        string elevationName = ew.gri(tc.htc(eso.elb, kijunIndex - dg.gld(0)));

                        aji.izn(esn, eso.ekw, eso.ekx, elevationName, primaryValue, calcValue, ref esj);
                        aji.izn(esn, eso.ekw, eso.ekx, elevationName, convertedValue, calcValue, ref esk);
                        // esl and esm are built from the esj and esk just produced, so the two izn
                        // calls must come first.
                        ajk.izr(esn, esj, dg.gld(1), elevationName, ref esl);
                        ajk.izr(esn, esk, dg.gld(1), elevationName, ref esm);

                        ajg.izj(BB, elevationName);
                    }
                    else
                    {
                        esj = dg.glg(0);
                        esk = dg.glg(0);
                        esl = dg.glg(0);
                        esm = dg.glg(0);
                        ajg.izj(BB, string.Empty);
                    }

                    // In either branch each result is stored on BB as a float, then read back into
                    // the matching eso.emb column.
                    ajh.izl(BB, (float)esj);
                    eso.emb[eka, row].Value = bdr.kof(BB);
                    ajj.izp(BB, (float)esk);
                    eso.emb[ekb, row].Value = bds.koh(BB);
                    ajl.izt(BB, (float)esl);
                    eso.emb[ekl, row].Value = bdt.koj(BB);
                    ajm.izv(BB, (float)esm);
                    eso.emb[ekm, row].Value = bdu.kol(BB);
                    bex.kqr(eso);
                    jm.hag(eso.elo);
                }
                else if (name == ekk)
                {
                    Ryuboku BB = (Ryuboku)temp.Rows[row].DataBoundItem;
                    ajq.jad(BB, (string)temp[ekk, row].Value);
                }

                // bby.kkt runs once for a pending column name; clearing eso.elg stops it from
                // running again on later edits of that column.
                if (eso.elg == name)
                {
                    bby.kkt(eso, dg.gld(0) != 0);
                    eso.elg = string.Empty;
                }
            }

            /// <summary>
            /// If the cell is null or empty, the fallback value is taken from the edited cell's
            /// column and row, not from columnName, and is written into the grid. A non-string
            /// value throws on the cast.
            /// </summary>
            private static string GetCellText(DataGridView grid, string columnName, int row, DataGridViewCellEventArgs e)
            {
                DataGridViewCell cell = grid[columnName, row];
                if (string.IsNullOrEmpty((string)cell.Value))
                {
                    cell.Value = box.lkt(uf.hvi(grid, e.ColumnIndex, e.RowIndex));
                }
                return (string)cell.Value;
            }
        }

        internal sealed class RyubokuRowFinder
        {
            public Ryuboku Target;

            public bool IsMatch(DataGridViewRow row)
            {
                // object.Equals compares boxed values, so the cell value and the id must have the
                // same type to match.
                return object.Equals(row.Cells[ejo].Value, (object)ale.jdf(Target));
            }
        }

        internal sealed class RyubokuIdFinder
        {
            public Ryuboku Target;

            public bool IsMatch(Ryuboku ryuboku)
            {
                return ale.jdf(ryuboku) == ale.jdf(Target);
            }
        }

        internal sealed class KuiList
        {
            public List<Kui> Items;
        }

        internal sealed class KuiFinder
        {
            public KuiList Source;
            public int Index;

            /// <summary>
            /// Source.Items[Index] is read on each call, so Index must stay in range while this is
            /// used.
            /// </summary>
            public bool IsMatch(Kui kui)
            {
                return boc.ljd(kui) == boc.ljd(Source.Items[Index]);
            }
        }

        internal sealed class KuiFlagSetter
        {
            public bool Value;

            /// <summary>
            /// Passes Value to bpc.lld and returns it, so as a predicate it returns the same result
            /// for every Kui.
            /// </summary>
            public bool Apply(Kui kui)
            {
                bool value = Value;
                bpc.lld(kui, value);
                return value;
            }
        }

        internal sealed class RyubokuList
        {
            public List<Ryuboku> Items;
        }

        internal sealed class RyubokuRowIdFinder
        {
            public RyubokuList Source;
            public int Index;

            public bool IsMatch(DataGridViewRow row)
            {
                // Unlike RyubokuRowFinder, this unboxes the ejo cell to int, so a null or non-int
                // cell throws.
                return (int)row.Cells[ejo].Value == ale.jdf(Source.Items[Index]);
            }
        }

    }

}
