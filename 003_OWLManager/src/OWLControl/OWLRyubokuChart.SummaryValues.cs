/*
 * Computes the summary figures of this chart control. UpdateSummaryValues walks the row list
 * reached through ekr once, filters the rows and adds them to totals by status and by group. It
 * then writes a formatted text into a sub-item of each item in the list view reached through elv.
 * The value each item gets depends on the key of its OptionItemModel, and several keys are filled
 * only under ROLE_ENABLE_VERIFY or depending on the flag from hg.gwc(emd). CalculateRatio picks a
 * looser subset of the same rows, sorts it with a cached comparison and reduces it to one number.
 */
using OWLManager.Acquisition;
using OWLManager.OptionItem;
using OWLManager.UT;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 流木チャートクラス
    /// </summary>
    public partial class OWLRyubokuChart : UserControl
    {
        #region 関数

        /// <summary>
        /// チャートから出力する値を計算する
        /// </summary>
        private void UpdateSummaryValues()
        {
            // The role manager is fetched once before both loops and is only read by the column
            // gates that check ROLE_ENABLE_VERIFY.
            RoleManager roleManager = yw.ieq();

            // The area from field ela is quantized: an offset is added, the sum is scaled by one
            // factor, truncated toward zero by the int cast, then divided by a second factor, in
            // float because that divisor is a float.
            float area = (float)ela;
            area = (int)((area + dg.glg(2)) * dg.glg(3)) / dg.glf(4);
            // convertedArea is the divisor of every per-area column below, and those columns only
            // divide by it after hasArea has been checked.
            float convertedArea = area / dg.glf(25);

            // Every float sum starts from the same dg.glf(3) value and grows only inside the row
            // loop; none is reset between rows.
            float volumeSum = dg.glf(3);
            float tableVolumeSum = dg.glf(3);
            float matureCountSum = dg.glf(3);
            float matureQuantitySum = dg.glf(3);
            float countSum = dg.glf(3);
            float quantitySum = dg.glf(3);
            float measureSum = dg.glf(3);
            float secondMeasureSum = dg.glf(3);

            // Integer counters start from dg.gld(1) and step by dg.gld(0). treeCount grows only
            // for RYUBOKU_STATUS_NORMAL or RYUBOKU_STATUS_BYOCHUGAI rows, and matureTreeCount and
            // damagedTreeCount grow only inside that same branch, so neither can exceed treeCount.
            int matureTreeCount = dg.gld(1);
            int treeCount = dg.gld(1);
            int deadTreeCount = dg.gld(1);
            // The dead sums take only RYUBOKU_STATUS_KOSON rows, which never reach treeCount or
            // the main sums.
            float deadCountSum = dg.glf(3);
            float deadQuantitySum = dg.glf(3);

            int damagedTreeCount = dg.gld(1);
            float damagedCountSum = dg.glf(3);
            float damagedQuantitySum = dg.glf(3);

            // Per-group totals are keyed by a name derived from each row's species value; both
            // dictionaries receive every row that passes the filter, whatever its status.
            Dictionary<string, float> groupTotals = bey.kqt();
            Dictionary<string, float> groupSecondTotals = bey.kqt();

            // hasArea gates the area, tree-count, density, total and group columns; when it is
            // false they show the dd.gkz(29358) text instead of dividing by convertedArea.
            bool hasArea = area > dg.glf(3);

            // rowCount is read once from bez.kqv(ekr) while rows are read through ym.idw(ekr), so
            // that list must hold at least rowCount rows for the indexing below.
            int rowCount = bez.kqv(ekr);

            for (int index = dg.gld(1); index < rowCount; index += dg.gld(0))
            {
                // A row counts only when nd.hhk accepts it, ml.hge and mm.hgg both reject it, and
                // its mn.hgi value is not Const.RYUBOKU_JYUSHU_FUMEI; a row failing any test adds
                // to nothing, not even the group totals.
                Ryuboku ryuboku = mj.hga(ym.idw(ekr), index);
                if (nd.hhk(ryuboku) &&
                    !ml.hge(ryuboku) &&
                    !mm.hgg(ryuboku) &&
                    mn.hgi(ryuboku) != Const.RYUBOKU_JYUSHU_FUMEI)
                {
                    // Rows of a status other than these two and RYUBOKU_STATUS_KOSON still pass
                    // the filter but reach only the group totals further down.
                    if (mo.hgk(ryuboku) == Const.RYUBOKU_STATUS_NORMAL ||
                        mo.hgk(ryuboku) == Const.RYUBOKU_STATUS_BYOCHUGAI)
                    {
                        volumeSum += nh.hhs(ryuboku);
                        // The table volume depends on a value read from this control through
                        // bcc.klb and cast to Ut.KatuyakuType, so every table-volume figure
                        // follows that setting.
                        tableVolumeSum += nf.hho(ryuboku, (Ut.KatuyakuType)yz.iew(bcc.klb(this)));
                        measureSum += bfa.kqx(this, ryuboku);
                        secondMeasureSum += bfb.kqz(ryuboku);
                        countSum += bfc.krb(ryuboku);
                        quantitySum += bfd.krd(ryuboku);
                        treeCount += dg.gld(0);

                        // A RYUBOKU_STATUS_BYOCHUGAI row has already been added to the main sums
                        // above and is added again here, so the damaged figures are a part of
                        // those totals, not separate from them.
                        if (mo.hgk(ryuboku) == Const.RYUBOKU_STATUS_BYOCHUGAI)
                        {
                            damagedCountSum += bfc.krb(ryuboku);
                            damagedQuantitySum += bfd.krd(ryuboku);
                            damagedTreeCount += dg.gld(0);
                        }

                        // bau.kil is asked only for rows already in the main sums, so one
                        // RYUBOKU_STATUS_BYOCHUGAI row can count as both damaged and mature.
                        if (bau.kil(ryuboku))
                        {
                            matureCountSum += bfc.krb(ryuboku);
                            matureQuantitySum += bfd.krd(ryuboku);
                            matureTreeCount += dg.gld(0);
                        }
                    }
                    else if (mo.hgk(ryuboku) == Const.RYUBOKU_STATUS_KOSON)
                    {
                        deadCountSum += bfc.krb(ryuboku);
                        deadQuantitySum += bfd.krd(ryuboku);
                        deadTreeCount += dg.gld(0);
                    }

                    // The group key comes from elb at the species value minus dg.gld(0), passed
                    // through ew.gri; rows whose keys are equal share one entry.
                    string groupName = ew.gri(tc.htc(elb, mn.hgi(ryuboku) - dg.gld(0)));
                    // Add-or-insert keeps one entry per group: an existing entry gets this row's
                    // bfg.krj value added, a new key starts with it; two rows of one group with
                    // values 2 and 3 leave a single entry of 5.
                    if (bfe.krf(groupTotals, groupName))
                    {
                        bfh.krl(groupTotals, groupName, bff.krh(groupTotals, groupName) + bfg.krj(ryuboku));
                    }
                    else
                    {
                        bfi.krn(groupTotals, groupName, bfg.krj(ryuboku));
                    }
                    // The second dictionary repeats the pattern with bfj.krp, so both dictionaries
                    // end with the same set of keys.
                    if (bfe.krf(groupSecondTotals, groupName))
                    {
                        bfh.krl(groupSecondTotals, groupName, bff.krh(groupSecondTotals, groupName) + bfj.krp(ryuboku));
                    }
                    else
                    {
                        bfi.krn(groupSecondTotals, groupName, bfj.krp(ryuboku));
                    }
                }
            }

            // Only countSum and quantitySum are rounded, after all rows are summed: an offset is
            // added, the value is scaled by roundScale, truncated by the int cast and divided by
            // roundScale as a float, leaving a multiple of 1/roundScale. The ratio columns below
            // divide unrounded subset sums by these rounded totals.
            int roundScale = dg.gld(101);
            countSum = (int)((countSum + dg.glg(5)) * roundScale) / (float)roundScale;
            quantitySum = (int)((quantitySum + dg.glg(5)) * roundScale) / (float)roundScale;

            // The option model for Const.OPTION_DATA_MODEL_CHOSA_DATA and its default item list
            // are fetched and handed to rn.hpy before any list item is read.
            OptionsModel optionsModel = rl.hpu(rk.hps(), Const.OPTION_DATA_MODEL_CHOSA_DATA);
            OptionItemsModel itemsModel = rm.hpw(optionsModel, Const.OPTION_DATA_ITEM_MODEL_DEFAULT_ITEM_LIST);
            rn.hpy(itemsModel);

            // firstRyuboku only supplies format details for the texts below. It is the result of
            // aiv.iyn() unless the list has more than dg.gld(1) rows, in which case the row at
            // index dg.gld(1) is used, whether or not that row passed the filter.
            Ryuboku firstRyuboku = aiv.iyn();
            if (mp.hgm(ym.idw(ekr)) > dg.gld(1))
            {
                firstRyuboku = mj.hga(ym.idw(ekr), dg.gld(1));
            }

            // Each list item is one summary row; the key of its attached OptionItemModel selects
            // at most one branch of the chain below, the first comparison that matches.
            for (int columnIndex = dg.gld(1); columnIndex < iw.gza(gy.gvm(bfk.krr(elv))); columnIndex += dg.gld(0))
            {
                ListViewItem item = ih.gya(gy.gvm(bfk.krr(elv)), columnIndex);
                ListViewItem.ListViewSubItem subItem = ij.gye(ii.gyc(item), dg.gld(0));
                string columnKey = rt.hqk((OptionItemModel)sq.hse(item));
                // text stays null when no branch matches or when a matching key fails its role
                // gate, and the sub-item then keeps whatever it showed before.
                string text = null;

                if (rv.hqo(columnKey, dd.gkz(29020)))
                {
                    if (hasArea)
                    {
                        // The area is shown in the dd.gkz(29355) format; every branch lacking data
                        // falls back to the same dd.gkz(29358) text.
                        text = qs.hoi(ref area, dd.gkz(29355));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29362)))
                {
                    text = dd.gkz(29358);
                    // This branch needs both an area and a bfl.krt(this) result not below
                    // dg.glf(3); the method is called again for the shown value, so both calls
                    // must return the same number.
                    if (hasArea && bfl.krt(this) >= dg.glf(3))
                    {
                        float value = bfl.krt(this);
                        text = qs.hoi(ref value, dd.gkz(29355));
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29312)))
                {
                    if (hasArea)
                    {
                        text = lz.hfg(ref treeCount);
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29332)))
                {
                    if (hasArea)
                    {
                        // Density divides treeCount by convertedArea; for example, 30 trees over a
                        // convertedArea of 0.5 shows 60.
                        float value = treeCount / convertedArea;
                        text = qs.hoi(ref value, dd.gkz(29417));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29420)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || !hg.gwc(emd)))
                {
                    // Branches whose condition also checks ROLE_ENABLE_VERIFY come in pairs:
                    // without that role, count-based keys are filled only when hg.gwc(emd) is
                    // false and quantity-based keys only when it is true. A failed gate lets the
                    // key fall through to the later comparisons.
                    if (hasArea)
                    {
                        float value = countSum / convertedArea;
                        // The format is built by sb.hra from dd.gkz(29437) and a detail taken from
                        // firstRyuboku, so it follows that row rather than a fixed setting.
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29379)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || hg.gwc(emd)))
                {
                    if (hasArea)
                    {
                        float value = quantitySum / convertedArea;
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29401)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || !hg.gwc(emd)))
                {
                    // treeCount is the divisor, so averages need it above dg.gld(1); a volumeSum
                    // of 12 over 4 trees averages 3 before abs.iki combines it with the bfn.krx
                    // detail.
                    if (treeCount > dg.gld(1))
                    {
                        float average = volumeSum / treeCount;
                        float value = abs.iki(average, bfn.krx(firstRyuboku));
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfn.krx(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29230)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || hg.gwc(emd)))
                {
                    if (treeCount > dg.gld(1))
                    {
                        // Same computation over tableVolumeSum, filled under the opposite gate to
                        // the volume average.
                        float average = tableVolumeSum / treeCount;
                        float value = abs.iki(average, bfn.krx(firstRyuboku));
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfn.krx(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29188)))
                {
                    if (treeCount > dg.gld(1))
                    {
                        // The two measure averages have no role gate and skip abs.iki; they are
                        // only divided and formatted.
                        float value = measureSum / treeCount;
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfo.krz(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29204)))
                {
                    if (treeCount > dg.gld(1))
                    {
                        float value = secondMeasureSum / treeCount;
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfp.ksb(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29289)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || !hg.gwc(emd)))
                {
                    if (hasArea)
                    {
                        // Total columns are gated on hasArea even though they do not divide by the
                        // area.
                        text = qs.hoi(ref countSum, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29309)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || hg.gwc(emd)))
                {
                    if (hasArea)
                    {
                        text = qs.hoi(ref quantitySum, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29278)))
                {
                    // Mature columns are gated on matureTreeCount instead of hasArea.
                    if (matureTreeCount > dg.gld(1))
                    {
                        text = lz.hfg(ref matureTreeCount);
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29618)))
                {
                    if (matureTreeCount > dg.gld(1))
                    {
                        // The float cast avoids integer division: 3 mature trees out of 12 give
                        // 0.25 before scaling by dg.glf(26), where int division would give 0.
                        // Since treeCount is never below matureTreeCount, this guard also covers
                        // the divisor.
                        float value = (float)matureTreeCount / treeCount * dg.glf(26);
                        text = qs.hoi(ref value, dd.gkz(29355));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29568)))
                {
                    if (matureTreeCount > dg.gld(1))
                    {
                        // This divides the unrounded matureCountSum by the rounded countSum.
                        float value = matureCountSum / countSum * dg.glf(26);
                        text = qs.hoi(ref value, dd.gkz(29355));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29598)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || !hg.gwc(emd)))
                {
                    if (matureTreeCount > dg.gld(1))
                    {
                        text = qs.hoi(ref matureCountSum, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29680)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || hg.gwc(emd)))
                {
                    if (matureTreeCount > dg.gld(1))
                    {
                        text = qs.hoi(ref matureQuantitySum, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29651)))
                {
                    // Dead rows are outside treeCount, so dead columns have their own guard on
                    // deadTreeCount and this chain shows no dead share of treeCount.
                    if (deadTreeCount > dg.gld(1))
                    {
                        text = lz.hfg(ref deadTreeCount);
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29477)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || !hg.gwc(emd)))
                {
                    if (deadTreeCount > dg.gld(1))
                    {
                        text = qs.hoi(ref deadCountSum, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29501)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || hg.gwc(emd)))
                {
                    if (deadTreeCount > dg.gld(1))
                    {
                        text = qs.hoi(ref deadQuantitySum, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29538)))
                {
                    if (damagedTreeCount > dg.gld(1))
                    {
                        text = lz.hfg(ref damagedTreeCount);
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29556)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || !hg.gwc(emd)))
                {
                    if (damagedTreeCount > dg.gld(1))
                    {
                        text = qs.hoi(ref damagedCountSum, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29516)) &&
                    (yy.ieu(roleManager, RoleManager.ROLE_ENABLE_VERIFY) || hg.gwc(emd)))
                {
                    if (damagedTreeCount > dg.gld(1))
                    {
                        text = qs.hoi(ref damagedQuantitySum, sb.hra(dd.gkz(29437), bfm.krv(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29869)))
                {
                    if (damagedTreeCount > dg.gld(1))
                    {
                        // Same cast and scaling as the mature share; damagedTreeCount never
                        // exceeds treeCount, so the divisor is covered by this guard.
                        float value = (float)damagedTreeCount / treeCount * dg.glf(26);
                        text = qs.hoi(ref value, dd.gkz(29355));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29825)))
                {
                    if (damagedTreeCount > dg.gld(1))
                    {
                        float value = damagedCountSum / countSum * dg.glf(26);
                        text = qs.hoi(ref value, dd.gkz(29355));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29853)))
                {
                    if (hasArea)
                    {
                        // All values of the dictionary are summed and divided by dg.glf(17); the
                        // try/finally disposes the enumerator even if a call inside the loop
                        // throws. An empty dictionary leaves total at its starting value.
                        float total = dg.glf(3);
                        Dictionary<string, float>.Enumerator enumerator = bfq.ksd(groupTotals);
                        try
                        {
                            while (bft.ksj(ref enumerator))
                            {
                                KeyValuePair<string, float> pair = bfr.ksf(ref enumerator);
                                total += bfs.ksh(ref pair);
                            }
                        }
                        finally
                        {
                            enumerator.Dispose();
                        }
                        float value = total / dg.glf(17);
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfu.ksl(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29935)))
                {
                    if (hasArea)
                    {
                        float total = dg.glf(3);
                        // Same sum, taken over groupSecondTotals.
                        Dictionary<string, float>.Enumerator enumerator = bfq.ksd(groupSecondTotals);
                        try
                        {
                            while (bft.ksj(ref enumerator))
                            {
                                KeyValuePair<string, float> pair = bfr.ksf(ref enumerator);
                                total += bfs.ksh(ref pair);
                            }
                        }
                        finally
                        {
                            enumerator.Dispose();
                        }
                        float value = total / dg.glf(17);
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfu.ksl(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29894)))
                {
                    if (hasArea)
                    {
                        float total = dg.glf(3);
                        Dictionary<string, float>.Enumerator enumerator = bfq.ksd(groupTotals);
                        try
                        {
                            while (bft.ksj(ref enumerator))
                            {
                                KeyValuePair<string, float> pair = bfr.ksf(ref enumerator);
                                total += bfs.ksh(ref pair);
                            }
                        }
                        finally
                        {
                            enumerator.Dispose();
                        }
                        // These per-area variants divide the summed total by convertedArea before
                        // the dg.glf(17) division; hasArea has already been checked.
                        total /= convertedArea;
                        float value = total / dg.glf(17);
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfu.ksl(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }
                else if (rv.hqo(columnKey, dd.gkz(29911)))
                {
                    if (hasArea)
                    {
                        float total = dg.glf(3);
                        Dictionary<string, float>.Enumerator enumerator = bfq.ksd(groupSecondTotals);
                        try
                        {
                            while (bft.ksj(ref enumerator))
                            {
                                KeyValuePair<string, float> pair = bfr.ksf(ref enumerator);
                                total += bfs.ksh(ref pair);
                            }
                        }
                        finally
                        {
                            enumerator.Dispose();
                        }
                        total /= convertedArea;
                        float value = total / dg.glf(17);
                        text = qs.hoi(ref value, sb.hra(dd.gkz(29437), bfu.ksl(firstRyuboku)));
                    }
                    else
                    {
                        text = dd.gkz(29358);
                    }
                }

                // A null text skips the write, leaving the previous sub-item text in place.
                if (text != null)
                {
                    ik.gyg(subItem, text);
                }
            }

            // ja.gzi(elr) runs once, after every list item has been processed.
            ja.gzi(elr);
        }

        /// <summary>
        /// 対象の流木を並べ替えて値を計算する
        /// </summary>
        /// <returns>計算結果</returns>
        private float CalculateRatio()
        {
            // Targets use a looser filter than UpdateSummaryValues: only nd.hhk and ml.hge are
            // checked, so rows rejected there by mm.hgg or the species test can still be included
            // here.
            List<Ryuboku> ryubokuList = ym.idw(ekr);
            List<Ryuboku> targets = mw.hha();
            for (int index = dg.gld(1); index < mp.hgm(ryubokuList); index += dg.gld(0))
            {
                if (nd.hhk(mj.hga(ryubokuList, index)) &&
                    !ml.hge(mj.hga(ryubokuList, index)))
                {
                    ajr.jaf(targets, mj.hga(ryubokuList, index));
                }
            }

            // The comparison wrapping eqv is created on the first call and kept in enn, so later
            // calls reuse the same delegate.
            if (enn == null)
            {
                enn = new Comparison<Ryuboku>(eqv);
            }
            // The sort runs before the count check, so bfw.ksp always receives the list in the
            // order set by eqv.
            bfv.ksn(targets, enn);

            // With fewer than dg.gld(4) targets the result is dg.glf(3) and bfw.ksp is not called;
            // otherwise its result is cast to float.
            if (mp.hgm(targets) < dg.gld(4))
            {
                return dg.glf(3);
            }

            return (float)bfw.ksp(targets);
        }
        #endregion
    }
}
