/*
 * Builds and refreshes the rows of the driftwood table on this chart control.
 * ConvertKuisToRyubokus turns each stake into a new Ryuboku with the next free ID, computes its
 * map point and whether it should be shown, and hands both the Ryuboku and that result to bjn.kzx.
 * AddRyubokuChosaTable fills one grid row, sets visibility, range and size flags on the Ryuboku,
 * and reapplies the grid's current sort. UpdateRyubokuRows rewrites a fixed set of cells in rows
 * that already exist. The static methods save and load survey data; loading warns when the data
 * fails a check but still returns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using OWLManager.Acquisition;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuChart : UserControl
    {
        /// <summary>
        /// 杭の一覧から流木を作成し、一覧表に追加する。
        /// </summary>
        /// <param name="kuis">杭の一覧</param>
        private void ConvertKuisToRyubokus(List<Kui> kuis)
        {
            // The loop bound is re-evaluated through bhb.kuz on every pass rather than read once.
            for (int index = 0; index < bhb.kuz(kuis); index++)
            {
                Kui kui = bgy.kut(kuis, index);
                Ryuboku ryuboku = aiv.iyn();

                // IDの採番
                int id = 1;
                // The new ID is one more than the largest existing ID, or 1 when the collection is
                // empty. For example, existing IDs 3 and 7 give 8.
                if (mp.hgm(ym.idw(ekr)) > 0)
                {
                    // The selector delegate is created on first use and kept in enq, so later
                    // passes reuse the same instance.
                    if (enq == null)
                    {
                        enq = new Func<Ryuboku, int>(erh);
                    }
                    id = ym.idw(ekr).Max(enq) + 1;
                }
                aiw.iyp(ryuboku, id);

                aix.iyr(ryuboku, bgz.kuv(kui));
                aiy.iyt(ryuboku, bha.kux(kui));
                ajc.izb(ryuboku, bjg.kzj(kui));
                aiz.iyv(ryuboku, elh);
                aja.iyx(ryuboku, eli);
                bjh.kzl(ryuboku, eli);
                ajo.izz(ryuboku, (Ryuboku.Flag)dg.gld(207), true);

                // The predicate matches this exact stake instance by reference, not by value.
                bji.kzn(akm.jbv(ekr), k => k == kui);

                ajr.jaf(ym.idw(bcc.klb(this)), ryuboku);

                // 地図上の点
                GeometryFactory factory = bjj.kzp();
                Point point = (Point)bjl.kzt(factory, bjk.kzr(bdz.kov(ryuboku), bea.kox(ryuboku)));

                // 表示判定
                bool visible = false;
                // The second check runs only if the first passes, because && short-circuits. Any
                // other outcome leaves visible false.
                if (hq.gww(jf.gzs(elo), null) && bjm.kzv(jf.gzs(elo), point, dg.glg(14)))
                {
                    visible = true;
                }

                bjn.kzx(this, ryuboku, visible);
            }
        }

        /// <summary>
        /// 流木を一覧表に1行追加する。
        /// </summary>
        /// <param name="ryuboku">流木</param>
        /// <param name="visible">表示するか</param>
        private void AddRyubokuChosaTable(Ryuboku ryuboku, bool visible)
        {
            float length = abs.iki((float)(nh.hhs(ryuboku) * dg.glg(12)), 1);
            // These values sit in locals because some cell values are built through ref
            // parameters, which cannot take a method result directly.
            int number = bbe.kjf(ryuboku);
            float x = bdz.kov(ryuboku);
            float y = bea.kox(ryuboku);
            float z = beb.koz(ryuboku);

            // The returned row index is used below to fetch the new row and one of its cells.
            int rowIndex = aom.jjt(qg.hnk(emb), new object[]
            {
                nd.hhk(ryuboku),
                lz.hfg(ref number),
                bap.kib(ryuboku),
                bdq.kod(ryuboku, (Ut.KatuyakuType)yz.iew(bcc.klb(this))),
                baq.kid(ryuboku),
                bas.kih(ryuboku),
                bat.kij(ryuboku),
                bdr.kof(ryuboku),
                bds.koh(ryuboku),
                bdt.koj(ryuboku),
                bdu.kol(ryuboku),
                mn.hgi(ryuboku),
                mo.hgk(ryuboku),
                bdv.kon(ryuboku),
                bdw.kop(ryuboku),
                bdx.kor(ryuboku),
                bdy.kot(ryuboku),
                bau.kil(ryuboku),
                bav.kin(ryuboku),
                baw.kip(ryuboku),
                ml.hge(ryuboku),
                ajn.izx(ryuboku),
                bbd.kjd(ryuboku),
                agu.iul(ref length),
                qs.hoi(ref x, dd.gkz(30191)),
                qs.hoi(ref y, dd.gkz(30191)),
                qs.hoi(ref z, dd.gkz(30191)),
                ale.jdf(ryuboku)
            });

            ajo.izz(ryuboku, (Ryuboku.Flag)dg.gld(4), visible);

            // 範囲外の判定
            if (bhw.kwp(elo))
            {
                int value = nf.hho(ryuboku, (Ut.KatuyakuType)yz.iew(bcc.klb(this)));
                ajo.izz(ryuboku, (Ryuboku.Flag)dg.gld(42),
                    hg.gwc(emh) && ((float)value < (float)bgo.ktz(emn) || (float)value > (float)bgp.kub(emn)));
            }
            else
            {
                float value = nh.hhs(ryuboku);
                ajo.izz(ryuboku, (Ryuboku.Flag)dg.gld(42),
                    hg.gwc(emh) && (value < bgo.ktz(emn) || value > bgp.kub(emn)));
            }

            // Both bounds are multiplied by bja.kyx(emm) before the comparison. Bounds of 2 and 5
            // with a factor of 10 accept sizes from 20 to 50.
            float size = bfa.kqx(this, ryuboku);
            ajo.izz(ryuboku, (Ryuboku.Flag)dg.gld(216),
                hg.gwc(emi) && (size < (float)bgo.ktz(emm) * bja.kyx(emm) || size > (float)bgp.kub(emm) * bja.kyx(emm)));

            DataGridViewRow row = qj.hnq(qg.hnk(emb), rowIndex);
            aso.jrx(row, ryuboku);
            tx.hus(row, true);
            bfy.kst(this, row);
            qm.hnw(ug.hvk(emb, ejp, rowIndex), nd.hhk(ryuboku));

            // 一覧表のソート状態を再現
            string sortedColumnName = bjp.lab(bjo.kzz(emb));
            // Any sort order other than Ascending, including None, is mapped to Descending.
            ListSortDirection direction = wm.hzw(emb) == SortOrder.Ascending
                ? ListSortDirection.Ascending
                : ListSortDirection.Descending;
            bga.ksx(emb, anv.jil(nv.hiu(emb), sortedColumnName), direction);
            ja.gzi(emb);
        }

        /// <summary>
        /// 杭のマーカー表示を切り替える。
        /// </summary>
        /// <param name="visible">表示するか</param>
        private void SetKuiMarkerVisible(bool visible)
        {
            // Select is lazy, so ToList is what actually runs the assignment on every stake.
            // Without it, no marker would change.
            akm.jbv(ekr).Select(kui => kui.MarkerVisible = visible).ToList();
            jm.hag(elo);
        }

        /// <summary>
        /// 流木の一覧表の行を更新する。
        /// </summary>
        /// <param name="ryubokus">流木の一覧</param>
        /// <param name="keepLayout">表示の更新を止めないか</param>
        private void UpdateRyubokuRows(List<Ryuboku> ryubokus, bool keepLayout = false)
        {
            // Unless keepLayout is set, column auto-sizing is switched off before the cells change
            // and set back to AllCells afterwards.
            if (!keepLayout)
            {
                bfx.ksr(this, DataGridViewAutoSizeColumnsMode.None);
                nn.hie(elr);
            }

            // bjt.laj runs for every Ryuboku in the list, even those that have no matching row.
            for (int index = 0; index < mp.hgm(ryubokus); index++)
            {
                Ryuboku ryuboku = mj.hga(ryubokus, index);
                bjt.laj(emt, ryuboku);

                // A row is found only when its Tag is this same Ryuboku instance. A Ryuboku with
                // no such row is skipped, and no row is added for it.
                DataGridViewRow row = qg.hnk(emb).Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == ryuboku);
                if (row != null)
                {
                    qm.hnw(yk.ids(qk.hns(row), eki), bau.kil(ryuboku));
                    qm.hnw(yk.ids(qk.hns(row), ekf), ml.hge(ryuboku));
                    qm.hnw(yk.ids(qk.hns(row), ekg), bav.kin(ryuboku));
                    qm.hnw(yk.ids(qk.hns(row), ekh), baw.kip(ryuboku));
                    qm.hnw(yk.ids(qk.hns(row), ekc), mn.hgi(ryuboku));
                    qm.hnw(yk.ids(qk.hns(row), ekd), mo.hgk(ryuboku));
                    bfy.kst(this, row);
                }
            }

            ja.gzi(emb);
            bju.lal(this);
            bby.kkt(this, true);

            if (!keepLayout)
            {
                aeh.ipl(elr);
                bfx.ksr(this, DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        /// <summary>
        /// 追跡調査データを保存する。
        /// </summary>
        public static void SaveChosaData(string savePath, OWLManager.Acquisition.ChosaData chosaData)
        {
            // The version constant is written into the data before it is serialized.
            aux.jwp(chosaData, Const.CHOSA_DATA_VERSION);
            jk.hac(savePath, typeof(OWLManager.Acquisition.ChosaData), chosaData, dd.gkz(30192));
        }

        /// <summary>
        /// 追跡調査データを読み込む。
        /// </summary>
        public static OWLManager.Acquisition.ChosaData LoadChosaData(string loadPath)
        {
            // The as cast gives null when the read result is not ChosaData.
            OWLManager.Acquisition.ChosaData chosaData =
                ox.hku(loadPath, typeof(OWLManager.Acquisition.ChosaData)) as OWLManager.Acquisition.ChosaData;

            bool valid = false;
            // The data counts as valid only when both comparisons hold and the date check returns
            // nonzero. Otherwise valid stays false.
            if (aun.jvv(chosaData) < dg.gld(59) && bjv.lan(chosaData) <= 0)
            {
                DateTime date = ayy.kes(chosaData);
                valid = bjw.lap(ref date) != 0;
            }

            // The warning does not stop the method, so the caller receives the loaded object even
            // when it failed the check.
            if (!valid)
            {
                jh.gzw(er.gqy(dd.gkz(30206), loadPath, dd.gkz(30166)), dd.gkz(29967),
                    MessageBoxButtons.OK, (MessageBoxIcon)dg.gld(104));
            }

            return chosaData;
        }

        /// <summary>
        /// These properties read and write their fields directly, with no validation.
        /// </summary>
        public bool IsFileDialogOpen
        {
            get { return emw; }
            set { emw = value; }
        }

        public bool IsRyubokuPropertyDialogOpen
        {
            get { return emx; }
            set { emx = value; }
        }

        public bool IsRyubokuFlagChanged
        {
            get { return emy; }
            set { emy = value; }
        }

        public int editedRyubokuId
        {
            get { return emz; }
            set { emz = value; }
        }

        public uint editedRyubokuFlag
        {
            get { return ena; }
            set { ena = value; }
        }

        /// <summary>
        /// Read-only; it exposes the plot object held in elo.
        /// </summary>
        public OWLRyubokuPlot RyubokuPlot
        {
            get { return elo; }
        }

        private float GetPrimarySize(Ryuboku ryuboku)
        {
            // The same bci.kln condition selects the branch in GetSecondarySize, so the primary
            // and secondary sizes always follow the same mode.
            if (bci.kln(bcc.klb(this)))
            {
                return bjx.lar(ryuboku);
            }
            return bjy.lau(ryuboku);
        }

        private float GetSecondarySize(Ryuboku ryuboku)
        {
            if (bci.kln(bcc.klb(this)))
            {
                return bjz.law(ryuboku);
            }
            return ni.hhu(ryuboku);
        }

        protected override void Dispose(bool disposing)
        {
            // elk is disposed only on an explicit dispose and only when it is not null. The base
            // class is disposed in every case.
            if (disposing && elk != null)
            {
                elk.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
