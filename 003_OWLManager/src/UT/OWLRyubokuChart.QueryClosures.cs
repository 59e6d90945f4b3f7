/*
 * Holds small predicate objects for filtering Ryuboku, TakasaChokei and Kui items, plus a long set
 * of one-line static helpers used by the chart control. Each predicate class keeps its comparison
 * value in public fields. Its instance method boxes itself and the item as object and passes both
 * to a static helper in a nested class, which casts them back and compares. Fields are read at
 * call time, so they must be assigned before the method is used as a predicate. Μ wraps single
 * member accesses on ListView, CheckBox, DataGridView, DataTable, ArrayList and ChosaDataBase
 * behind object-typed parameters, so a wrong argument type fails with InvalidCastException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;


using NetTopologySuite;
using OWLBasicClass;
using OWLSerialization;
using OWLHeight;
using OwlMessaging;
using OWLPlugin;
using Const = OWLManager.DefaultValue.Const;

namespace OWLManager.UT
{
    public partial class OWLRyubokuChart : System.Windows.Forms.UserControl
    {
        private sealed partial class at
        {
            internal partial class cn
            {
                /// <summary>
                /// Casts and reads RyubokuId. A non-Ryuboku argument throws InvalidCastException,
                /// and null passes the cast but throws NullReferenceException on the property read.
                /// </summary>
                internal static int hbt(object e) {
                    return ((OWLBasicClass.Ryuboku)e).RyubokuId;
                }
                /// <summary>
                /// Dispatches to the runtime Equals of e, so a null e throws
                /// NullReferenceException. The result follows e's type: a boxed int 5 equals
                /// another boxed int 5, but not a boxed long 5 or the string "5".
                /// </summary>
                internal static bool ϋ(object e, object g) {
                    return e.Equals(g);
                }
                /// <summary>
                /// Compares whatever hbs yields from g and Const.DATAGRID_COLUMN_ID with the
                /// RyubokuId of e's ryuboku, boxed as int. Because boxed Equals also checks the
                /// type, an int 7 matches RyubokuId 7 while a string "7" or a long 7 does not. e
                /// must be an OWLRyubokuChart.at whose ryuboku is non-null.
                /// </summary>
                internal static bool hbu(object e, object g) {
                    return ϋ(hbs(ϋ(ϋ(g), Const.DATAGRID_COLUMN_ID)), (object)hbt((object)((OWLRyubokuChart.at)e).ryuboku));
                }
            }
        }
        /// <summary>
        /// Holds a lower bound and a multiplier for integer values. Both fields start at 0, so
        /// until they are set bwj maps every x to 0 and bwk accepts every non-negative x.
        /// </summary>
        private sealed class au
        {
            public int takasaMin;
            public int range;
            public au()
            { }
            /// <summary>
            /// Multiplies x by range through cm.ϋ. For example, with range 5, x = 3 gives 15.
            /// </summary>
            public int bwj(int x)
            {
                return OWLRyubokuChart.au.cm.ϋ((object)this, x);
            }
            /// <summary>
            /// Inclusive lower-bound test: with takasaMin 10, x = 10 passes and x = 9 fails.
            /// </summary>
            public bool bwk(int x)
            {
                return OWLRyubokuChart.au.cm.gvl((object)this, x);
            }
            /// <summary>
            /// Static bodies for au's methods. They take the instance as object and cast it back,
            /// so passing anything other than an au throws InvalidCastException.
            /// </summary>
            internal class cm
            {
                public cm()
                { }
                internal static int ϋ(object e, int g) {
                    return g * ((OWLRyubokuChart.au)e).range;
                }
                internal static bool gvl(object e, int g) {
                    return g >= ((OWLRyubokuChart.au)e).takasaMin;
                }
            }
        }
        /// <summary>
        /// Matches Ryuboku items by id and TakasaChokei items by an exact float value. ryubokuId
        /// and min must be set before any of its predicates run; bwl carries an au alongside them.
        /// </summary>
        private sealed class av
        {
            public OWLRyubokuChart.au bwl;
            public int ryubokuId;
            public float min;
            public av()
            { }
            /// <summary>
            /// True when x.RyubokuId equals ryubokuId, so with ryubokuId 4 an item with id 4
            /// passes. A null x throws NullReferenceException inside the helper.
            /// </summary>
            public bool bwm(OWLBasicClass.Ryuboku x)
            {
                return OWLRyubokuChart.av.cx.ϋ((object)this, (object)x);
            }
            /// <summary>
            /// Exact float equality against min with no tolerance. A min of 12.5 matches Takasa
            /// 12.5 but not 12.500001, and a NaN min matches nothing because NaN never compares
            /// equal.
            /// </summary>
            public bool bwn(OWLBasicClass.TakasaChokei x)
            {
                return OWLRyubokuChart.av.cx.iqo((object)this, (object)x);
            }
            /// <summary>
            /// Gives the same result as bwn. Both read Takasa and compare it with min, each through
            /// its own helper.
            /// </summary>
            public bool bwo(OWLBasicClass.TakasaChokei x)
            {
                return OWLRyubokuChart.av.cx.iqp((object)this, (object)x);
            }
            /// <summary>
            /// Static bodies for av's predicates. Each takes the av as object and reads its fields
            /// at call time.
            /// </summary>
            internal class cx
            {
                public cx()
                { }
                internal static int ϋ(object e) {
                    return ((OWLBasicClass.Ryuboku)e).RyubokuId;
                }
                internal static float iqm(object e) {
                    return ((OWLBasicClass.TakasaChokei)e).Takasa;
                }
                internal static float iqn(object e) {
                    return ((OWLBasicClass.TakasaChokei)e).Takasa;
                }
                /// <summary>
                /// Inside this class, ϋ(g) resolves to the one-argument overload above, so it reads
                /// the candidate item's RyubokuId, not anything on the av.
                /// </summary>
                internal static bool ϋ(object e, object g) {
                    return ϋ(g) == ((OWLRyubokuChart.av)e).ryubokuId;
                }
                internal static bool iqo(object e, object g) {
                    return iqm(g) == ((OWLRyubokuChart.av)e).min;
                }
                internal static bool iqp(object e, object g) {
                    return iqn(g) == ((OWLRyubokuChart.av)e).min;
                }
            }
        }
        /// <summary>
        /// Matches TakasaChokei items whose float Takasa equals the int takasa. The int is
        /// converted to float for the comparison, so takasa 30 accepts Takasa 30.0 but not 30.4. It
        /// also carries an av and an au in bwp and bwq.
        /// </summary>
        private sealed class aw
        {
            public OWLRyubokuChart.av bwp;
            public OWLRyubokuChart.au bwq;
            public int takasa;
            public aw()
            { }
            /// <summary>
            /// bwr, bws and bwt all return the same equality test, each routed to its own helper in
            /// dn.
            /// </summary>
            public bool bwr(OWLBasicClass.TakasaChokei x)
            {
                return OWLRyubokuChart.aw.dn.ϋ((object)this, (object)x);
            }
            public bool bws(OWLBasicClass.TakasaChokei x)
            {
                return OWLRyubokuChart.aw.dn.omy((object)this, (object)x);
            }
            public bool bwt(OWLBasicClass.TakasaChokei x)
            {
                return OWLRyubokuChart.aw.dn.omz((object)this, (object)x);
            }
            internal class dn
            {
                public dn()
                { }
                internal static float ϋ(object e) {
                    return ((OWLBasicClass.TakasaChokei)e).Takasa;
                }
                internal static float omw(object e) {
                    return ((OWLBasicClass.TakasaChokei)e).Takasa;
                }
                internal static float omx(object e) {
                    return ((OWLBasicClass.TakasaChokei)e).Takasa;
                }
                /// <summary>
                /// The int-to-float conversion is exact only up to 16777216. Above that, takasa
                /// 16777217 becomes 16777216f and so matches a Takasa of 16777216.
                /// </summary>
                internal static bool ϋ(object e, object g) {
                    return ϋ(g) == ((OWLRyubokuChart.aw)e).takasa;
                }
                internal static bool omy(object e, object g) {
                    return omw(g) == ((OWLRyubokuChart.aw)e).takasa;
                }
                internal static bool omz(object e, object g) {
                    return omx(g) == ((OWLRyubokuChart.aw)e).takasa;
                }
            }
        }
        /// <summary>
        /// Matches Ryuboku items that share an id with the stored ryuboku, not the same reference,
        /// so two distinct objects with RyubokuId 9 both match. ryuboku must be non-null when bxa
        /// runs, or the helper throws NullReferenceException.
        /// </summary>
        private sealed class ay
        {
            public OWLBasicClass.Ryuboku ryuboku;
            public ay()
            { }
            public bool bxa(OWLBasicClass.Ryuboku x)
            {
                return OWLRyubokuChart.ay.da.ϋ((object)this, (object)x);
            }
            internal class da
            {
                public da()
                { }
                internal static int ϋ(object e) {
                    return ((OWLBasicClass.Ryuboku)e).RyubokuId;
                }
                internal static int iwf(object e) {
                    return ((OWLBasicClass.Ryuboku)e).RyubokuId;
                }
                /// <summary>
                /// Reads the candidate's id through ϋ and the stored item's id through iwf, then
                /// compares the two as ints.
                /// </summary>
                internal static bool ϋ(object e, object g) {
                    return ϋ(g) == iwf((object)((OWLRyubokuChart.ay)e).ryuboku);
                }
            }
        }
        /// <summary>
        /// Used as a Kui predicate, bxb writes visible into each Kui it is called on before
        /// returning that same flag. The call therefore changes every item it sees, not only the
        /// ones it accepts.
        /// </summary>
        private sealed class az
        {
            public bool visible;
            public az()
            { }
            /// <summary>
            /// The result does not depend on x: it is true for every item when visible is true and
            /// false otherwise, and Kui.Visible is set either way. How many items get updated
            /// depends on how far the caller's enumeration runs.
            /// </summary>
            public bool bxb(OWLBasicClass.Kui x)
            {
                return OWLRyubokuChart.az.de.ϋ((object)this, (object)x);
            }
            internal class de
            {
                public de()
                { }
                /// <summary>
                /// Setter overload, chosen over the predicate overload below because its second
                /// parameter is bool.
                /// </summary>
                internal static void ϋ(object e, bool g) {
                    ((OWLBasicClass.Kui)e).Visible = g;
                }
                internal static bool ϋ(object e, object g) {
                    bool h;
                    // The assignment expression stores the flag in h and passes it to the setter
                    // in one step, so the value written and the value returned are always
                    // identical.
                    ϋ(g, h = ((OWLRyubokuChart.az)e).visible);
                    return h;
                }
            }
        }
        internal partial class Μ
        {
            public Μ()
            { }
            /// <summary>
            /// Concatenates three strings. C# treats a null operand as empty, so ("a", null, "c")
            /// yields "ac".
            /// </summary>
            internal static string ϋ(string e, string g, string h) {
                return e+g+h;
            }
            /// <summary>
            /// ϋ and oyl both return the ListView's TopItem. The getter throws
            /// InvalidOperationException when View is LargeIcon, SmallIcon or Tile.
            /// </summary>
            internal static object ϋ(object e) {
                return ((System.Windows.Forms.ListView)e).TopItem;
            }
            internal static object oyl(object e) {
                return ((System.Windows.Forms.ListView)e).TopItem;
            }
            /// <summary>
            /// oym, oyo and oyu each return the same Items collection, which oyn, qlx, qaz and qro
            /// then take as e.
            /// </summary>
            internal static object oym(object e) {
                return ((System.Windows.Forms.ListView)e).Items;
            }
            /// <summary>
            /// Removes every item from the collection passed in, such as the one oym or oyo
            /// returns.
            /// </summary>
            internal static void oyn(object e) {
                ((System.Windows.Forms.ListView.ListViewItemCollection)e).Clear();
            }
            internal static object oyo(object e) {
                return ((System.Windows.Forms.ListView)e).Items;
            }
            /// <summary>
            /// Reads CheckBox.Checked. oyq, oza, ozd, ozl, ozm, ozp and ozq perform the same read.
            /// </summary>
            internal static bool oyp(object e) {
                return ((System.Windows.Forms.CheckBox)e).Checked;
            }
            /// <summary>
            /// String.Equals(string) is an ordinal, case-sensitive comparison, so "Abc" does not
            /// equal "abc". e must be a non-null string; qaw behaves the same way.
            /// </summary>
            internal static bool ϋ(object e, string g) {
                return ((string)e).Equals(g);
            }
            internal static bool oyq(object e) {
                return ((System.Windows.Forms.CheckBox)e).Checked;
            }
            internal static bool qaw(object e, string g) {
                return ((string)e).Equals(g);
            }
            /// <summary>
            /// Returns the calling thread. oyr and oys then read that thread's UI culture, so the
            /// result depends on which thread runs the chain.
            /// </summary>
            internal static object ϋ() {
                return System.Threading.Thread.CurrentThread;
            }
            internal static object oyr(object e) {
                return ((System.Threading.Thread)e).CurrentUICulture;
            }
            /// <summary>
            /// Returns the culture name, for example "en-US" for US English.
            /// </summary>
            internal static string oys(object e) {
                return ((System.Globalization.CultureInfo)e).Name;
            }
            /// <summary>
            /// StartsWith(string) with no StringComparison argument uses the current culture's
            /// rules. For example, "en-US".StartsWith("en") is true.
            /// </summary>
            internal static bool qax(object e, string g) {
                return ((string)e).StartsWith(g);
            }
            /// <summary>
            /// Stores any object in Tag so it can be recovered from the item later.
            /// </summary>
            internal static void ϋ(object e, object g) {
                ((System.Windows.Forms.ListViewItem)e).Tag = g;
            }
            /// <summary>
            /// The Name set here is the key that the string indexer used by qaz looks up.
            /// </summary>
            internal static void qay(object e, string g) {
                ((System.Windows.Forms.ListViewItem)e).Name = g;
            }
            /// <summary>
            /// Returns the same ListViewItem that was added. Adding an item that already belongs to
            /// a ListView throws ArgumentException.
            /// </summary>
            internal static object qlx(object e, object g) {
                return ((System.Windows.Forms.ListView.ListViewItemCollection)e).Add((System.Windows.Forms.ListViewItem)g);
            }
            /// <summary>
            /// Looks up an item by its Name key, ignoring case, so "Row1" finds an item named
            /// "row1". It returns null when no item has that key, so callers must check the result
            /// before using it.
            /// </summary>
            internal static object qaz(object e, string g) {
                return ((System.Windows.Forms.ListView.ListViewItemCollection)e)[g];
            }
            /// <summary>
            /// oyt, oyv and oyw return the item's sub-item collection, which the int indexer
            /// helpers below take as e.
            /// </summary>
            internal static object oyt(object e) {
                return ((System.Windows.Forms.ListViewItem)e).SubItems;
            }
            /// <summary>
            /// Indexes into the sub-items, where index 0 is the item's own text, so column n of a
            /// Details view is sub-item n. An index at or past Count throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal static object ϋ(object e, int g) {
                return ((System.Windows.Forms.ListViewItem.ListViewSubItemCollection)e)[g];
            }
            /// <summary>
            /// Writes a sub-item's text; qbb does the same.
            /// </summary>
            internal static void qba(object e, string g) {
                ((System.Windows.Forms.ListViewItem.ListViewSubItem)e).Text = g;
            }
            internal static object oyu(object e) {
                return ((System.Windows.Forms.ListView)e).Items;
            }
            /// <summary>
            /// Positional access to the item list. An index outside 0..Count-1 throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal static object qro(object e, int g) {
                return ((System.Windows.Forms.ListView.ListViewItemCollection)e)[g];
            }
            internal static object oyv(object e) {
                return ((System.Windows.Forms.ListViewItem)e).SubItems;
            }
            internal static object qrp(object e, int g) {
                return ((System.Windows.Forms.ListViewItem.ListViewSubItemCollection)e)[g];
            }
            internal static void qbb(object e, string g) {
                ((System.Windows.Forms.ListViewItem.ListViewSubItem)e).Text = g;
            }
            /// <summary>
            /// Resizes every column by the given style: ColumnContent fits the widest cell, and
            /// HeaderSize fits the header text.
            /// </summary>
            internal static void ϋ(object e, System.Windows.Forms.ColumnHeaderAutoResizeStyle g) {
                ((System.Windows.Forms.ListView)e).AutoResizeColumns(g);
            }
            internal static object oyw(object e) {
                return ((System.Windows.Forms.ListViewItem)e).SubItems;
            }
            internal static object qrq(object e, int g) {
                return ((System.Windows.Forms.ListViewItem.ListViewSubItemCollection)e)[g];
            }
            /// <summary>
            /// Reads a sub-item's text, typically one fetched through oyw and qrq.
            /// </summary>
            internal static string oyx(object e) {
                return ((System.Windows.Forms.ListViewItem.ListViewSubItem)e).Text;
            }
            /// <summary>
            /// FindItemWithText(string) does a prefix search that includes sub-items. Searching
            /// "12" can return an item whose text is "123", and null comes back when nothing
            /// matches.
            /// </summary>
            internal static object qbc(object e, string g) {
                return ((System.Windows.Forms.ListView)e).FindItemWithText(g);
            }
            /// <summary>
            /// Scrolls so that g is the first visible item. Like the getter, this throws
            /// InvalidOperationException in LargeIcon, SmallIcon or Tile view.
            /// </summary>
            internal static void qly(object e, object g) {
                ((System.Windows.Forms.ListView)e).TopItem = (System.Windows.Forms.ListViewItem)g;
            }
            /// <summary>
            /// Setting false also disables all child controls, since a child is effectively enabled
            /// only when its parent is. qvn, qvp and qvr are the same setter.
            /// </summary>
            internal static void ϋ(object e, bool g) {
                ((System.Windows.Forms.Control)e).Enabled = g;
            }
            /// <summary>
            /// oyy, ozb, ozc, ozf, ozg, ozh, ozi, ozj, ozn and ozo each return one ChosaDataBase
            /// setting, and the caller applies it to the controls.
            /// </summary>
            internal static int oyy(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).UseKatuyakuType;
            }
            /// <summary>
            /// Each call adds another subscription, so wiring the same handler twice runs it twice
            /// per selection change. g must be an EventHandler.
            /// </summary>
            internal static void qlz(object e, object g) {
                ((System.Windows.Forms.ComboBox)e).SelectedIndexChanged += (System.EventHandler)g;
            }
            /// <summary>
            /// qvm, qvo and qvq set CheckBox.Checked. Setting a different value raises the box's
            /// CheckedChanged event.
            /// </summary>
            internal static void qvm(object e, bool g) {
                ((System.Windows.Forms.CheckBox)e).Checked = g;
            }
            /// <summary>
            /// Hide has the same effect as setting Visible to false.
            /// </summary>
            internal static void oyz(object e) {
                ((System.Windows.Forms.Control)e).Hide();
            }
            internal static bool oza(object e) {
                return ((System.Windows.Forms.CheckBox)e).Checked;
            }
            internal static bool ozb(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).ShowDeleteRyuboku;
            }
            internal static void qvn(object e, bool g) {
                ((System.Windows.Forms.Control)e).Enabled = g;
            }
            internal static bool ozc(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).UseKatuyaku;
            }
            internal static void qvo(object e, bool g) {
                ((System.Windows.Forms.CheckBox)e).Checked = g;
            }
            internal static bool ozd(object e) {
                return ((System.Windows.Forms.CheckBox)e).Checked;
            }
            internal static void qvp(object e, bool g) {
                ((System.Windows.Forms.Control)e).Enabled = g;
            }
            /// <summary>
            /// Reads Enabled, which is false whenever a parent container is disabled, even if the
            /// control's own setting was true.
            /// </summary>
            internal static bool oze(object e) {
                return ((System.Windows.Forms.Control)e).Enabled;
            }
            /// <summary>
            /// qjz and qka supply the two BackColor values, the default system control colour and
            /// PaleGreen, that ϋ(object, Color) applies.
            /// </summary>
            internal static System.Drawing.Color qjz() {
                return System.Drawing.SystemColors.Control;
            }
            internal static System.Drawing.Color qka() {
                return System.Drawing.Color.PaleGreen;
            }
            /// <summary>
            /// Sets the background colour. Passing qjz's value returns the control to the standard
            /// look.
            /// </summary>
            internal static void ϋ(object e, System.Drawing.Color g) {
                ((System.Windows.Forms.Control)e).BackColor = g;
            }
            internal static bool ozf(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).UseHoseiJyuko;
            }
            internal static void qvq(object e, bool g) {
                ((System.Windows.Forms.CheckBox)e).Checked = g;
            }
            internal static int ozg(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).OwlNoShowType;
            }
            /// <summary>
            /// ArrayList.IndexOf uses Equals and returns the first matching index, or -1 when the
            /// value is absent. Searching "a" in ["a","b","a"] gives 0.
            /// </summary>
            internal static int qma(object e, object g) {
                return ((System.Collections.ArrayList)e).IndexOf(g);
            }
            internal static bool ozh(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).IsProjectionAreaInput;
            }
            /// <summary>
            /// ozi and ozj return the width and height as doubles, alongside the flag read by ozh.
            /// </summary>
            internal static double ozi(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).ProjectionAreaInputWidth;
            }
            internal static double ozj(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).ProjectionAreaInputHeight;
            }
            /// <summary>
            /// Applies != to e typed as Geometry and g typed as IGeometry, so the operator used is
            /// the one that fits those two static types.
            /// </summary>
            internal static bool qmb(object e, object g) {
                return (NetTopologySuite.Geometries.Geometry)e != (GeoAPI.Geometries.IGeometry)g;
            }
            internal static void qvr(object e, bool g) {
                ((System.Windows.Forms.Control)e).Enabled = g;
            }
            /// <summary>
            /// Sets what the grid puts on the clipboard when the user copies cells.
            /// </summary>
            internal static void ϋ(object e, System.Windows.Forms.DataGridViewClipboardCopyMode g) {
                ((System.Windows.Forms.DataGridView)e).ClipboardCopyMode = g;
            }
            /// <summary>
            /// Returns the grid's column collection, which the Add and indexer helpers below take
            /// as e.
            /// </summary>
            internal static object ozk(object e) {
                return ((System.Windows.Forms.DataGridView)e).Columns;
            }
            /// <summary>
            /// Adds another handler on each call. The grid raises SortCompare only when DataSource
            /// is not set and VirtualMode is false.
            /// </summary>
            internal static void qmc(object e, object g) {
                ((System.Windows.Forms.DataGridView)e).SortCompare += (System.Windows.Forms.DataGridViewSortCompareEventHandler)g;
            }
            /// <summary>
            /// ReadOnly and Visible setters take DataGridViewBand, the common base of columns and
            /// rows, so these helpers work for any column type.
            /// </summary>
            internal static void qvs(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            /// <summary>
            /// HeaderText is what the user sees, while the Name set by the next helper is the key
            /// for lookups by column name.
            /// </summary>
            internal static void qbd(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbe(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            /// <summary>
            /// FalseValue and TrueValue are the cell values that stand for unchecked and checked.
            /// For example, 0 and 1 can be stored instead of false and true.
            /// </summary>
            internal static void qmd(object e, object g) {
                ((System.Windows.Forms.DataGridViewCheckBoxColumn)e).FalseValue = g;
            }
            internal static void qme(object e, object g) {
                ((System.Windows.Forms.DataGridViewCheckBoxColumn)e).TrueValue = g;
            }
            internal static void qvt(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            /// <summary>
            /// Returns the new column's index, so with three columns already present it returns 3.
            /// A column that already belongs to a grid throws InvalidOperationException.
            /// </summary>
            internal static int qmf(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qvu(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            /// <summary>
            /// Automatic lets a header click sort the column, and NotSortable disables that. The
            /// later rbv-style helpers set the same property through the base column type.
            /// </summary>
            internal static void ϋ(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qbf(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbg(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static int qmg(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qvv(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static void rbo(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qbh(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbi(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static bool ozl(object e) {
                return ((System.Windows.Forms.CheckBox)e).Checked;
            }
            internal static void qvw(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qmh(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void rbp(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qbj(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbk(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static void qvx(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static bool ozm(object e) {
                return ((System.Windows.Forms.CheckBox)e).Checked;
            }
            internal static void qvy(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qmi(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qvz(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static void rbq(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qbl(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbm(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static bool ozn(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).UseHoseiJyuko;
            }
            internal static void qwa(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qmj(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qwb(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static void rbr(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qbn(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbo(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static bool ozo(object e) {
                return ((OWLBasicClass.ChosaDataBase)e).UseHoseiJyuko;
            }
            internal static void qwc(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qmk(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qwd(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static void rbs(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qbp(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbq(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static void qwe(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qml(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void rbt(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qbr(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbs(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static void qwf(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static bool ozp(object e) {
                return ((System.Windows.Forms.CheckBox)e).Checked;
            }
            internal static void qwg(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qmm(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void rbu(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            /// <summary>
            /// oyd and oye join three strings exactly as ϋ(string, string, string) does.
            /// </summary>
            internal static string oyd(string e, string g, string h) {
                return e+g+h;
            }
            internal static void qbt(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qbu(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static void qwh(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static bool ozq(object e) {
                return ((System.Windows.Forms.CheckBox)e).Checked;
            }
            internal static void qwi(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qmn(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            /// <summary>
            /// Columns.Add(name, headerText) creates a DataGridViewTextBoxColumn and returns its
            /// index. The indexer helpers that follow use that index to fetch the column back and
            /// adjust it.
            /// </summary>
            internal static int ϋ(object e, string g, string h) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add(g, h);
            }
            /// <summary>
            /// Positional column access. An index outside the column count throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal static object qrr(object e, int g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e)[g];
            }
            internal static void qwj(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static object qrs(object e, int g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e)[g];
            }
            internal static void qwk(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static object qrt(object e, int g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e)[g];
            }
            internal static void rbv(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewColumn)e).SortMode = g;
            }
            internal static object qru(object e, int g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e)[g];
            }
            /// <summary>
            /// Reading DefaultCellStyle creates the style object on first access, so the Alignment
            /// write that follows stays attached to the column.
            /// </summary>
            internal static object ozr(object e) {
                return ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle;
            }
            /// <summary>
            /// Sets how text sits in the column's cells, for example MiddleRight for right-aligned
            /// numbers.
            /// </summary>
            internal static void ϋ(object e, System.Windows.Forms.DataGridViewContentAlignment g) {
                ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = g;
            }
            internal static string oye(string e, string g, string h) {
                return e+g+h;
            }
            internal static int rcr(object e, string g, string h) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add(g, h);
            }
            internal static object qrv(object e, int g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e)[g];
            }
            internal static void qwl(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static object qrw(object e, int g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e)[g];
            }
            internal static void qwm(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static object qrx(object e, int g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e)[g];
            }
            internal static void rbw(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewColumn)e).SortMode = g;
            }
            internal static object qry(object e, int g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e)[g];
            }
            internal static object ozs(object e) {
                return ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle;
            }
            internal static void rda(object e, System.Windows.Forms.DataGridViewContentAlignment g) {
                ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = g;
            }
            internal static void qwn(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static void rbx(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewColumn)e).SortMode = g;
            }
            /// <summary>
            /// Controls whether a combo box column draws its drop-down button when a cell is not
            /// being edited.
            /// </summary>
            internal static void ϋ(object e, System.Windows.Forms.DataGridViewComboBoxDisplayStyle g) {
                ((System.Windows.Forms.DataGridViewComboBoxColumn)e).DisplayStyle = g;
            }
            /// <summary>
            /// ozt and ozu return the DataTable's column collection for the typed Add helpers
            /// below.
            /// </summary>
            internal static object ozt(object e) {
                return ((System.Data.DataTable)e).Columns;
            }
            /// <summary>
            /// Turns a typeof handle into the Type object that DataColumnCollection.Add needs.
            /// </summary>
            internal static object ϋ(System.RuntimeTypeHandle e) {
                return System.Type.GetTypeFromHandle(e);
            }
            /// <summary>
            /// Adds a typed column and returns the new DataColumn. A name already present in the
            /// table throws DuplicateNameException.
            /// </summary>
            internal static object ϋ(object e, string g, object h) {
                return ((System.Data.DataColumnCollection)e).Add(g, (System.Type)h);
            }
            internal static object ozu(object e) {
                return ((System.Data.DataTable)e).Columns;
            }
            internal static object rdl(System.RuntimeTypeHandle e) {
                return System.Type.GetTypeFromHandle(e);
            }
            internal static object rdz(object e, string g, object h) {
                return ((System.Data.DataColumnCollection)e).Add(g, (System.Type)h);
            }
            /// <summary>
            /// ozv, ozx, ozy, ozz and paa return the table's row collection for the row Add
            /// helpers.
            /// </summary>
            internal static object ozv(object e) {
                return ((System.Data.DataTable)e).Rows;
            }
            /// <summary>
            /// Add(object[]) fills columns in order, leaving missing trailing columns at their
            /// defaults. Passing more values than there are columns throws ArgumentException.
            /// </summary>
            internal static object ϋ(object e, object[] g) {
                return ((System.Data.DataRowCollection)e).Add(g);
            }
            /// <summary>
            /// ozw and pab give the ArrayList's element count, which bounds the valid indexes for
            /// qrz.
            /// </summary>
            internal static int ozw(object e) {
                return ((System.Collections.ArrayList)e).Count;
            }
            internal static object ozx(object e) {
                return ((System.Data.DataTable)e).Rows;
            }
            internal static object rea(object e, object[] g) {
                return ((System.Data.DataRowCollection)e).Add(g);
            }
            internal static object ozy(object e) {
                return ((System.Data.DataTable)e).Rows;
            }
            internal static object reb(object e, object[] g) {
                return ((System.Data.DataRowCollection)e).Add(g);
            }
            internal static object ozz(object e) {
                return ((System.Data.DataTable)e).Rows;
            }
            internal static object rec(object e, object[] g) {
                return ((System.Data.DataRowCollection)e).Add(g);
            }
            internal static object paa(object e) {
                return ((System.Data.DataTable)e).Rows;
            }
            /// <summary>
            /// ArrayList indexer: g must lie in 0..Count-1, otherwise ArgumentOutOfRangeException
            /// is thrown.
            /// </summary>
            internal static object qrz(object e, int g) {
                return ((System.Collections.ArrayList)e)[g];
            }
            internal static object red(object e, object[] g) {
                return ((System.Data.DataRowCollection)e).Add(g);
            }
            internal static int pab(object e) {
                return ((System.Collections.ArrayList)e).Count;
            }
            /// <summary>
            /// DataSource supplies the drop-down list, for example a DataTable. DisplayMember names
            /// the field shown to the user, and ValueMember names the field stored in the cell.
            /// </summary>
            internal static void qmo(object e, object g) {
                ((System.Windows.Forms.DataGridViewComboBoxColumn)e).DataSource = g;
            }
            internal static void qbv(object e, string g) {
                ((System.Windows.Forms.DataGridViewComboBoxColumn)e).DisplayMember = g;
            }
            internal static void qbw(object e, string g) {
                ((System.Windows.Forms.DataGridViewComboBoxColumn)e).ValueMember = g;
            }
            internal static void qbx(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qby(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            /// <summary>
            /// Same column Add as the earlier helpers, here applied to a combo box column after its
            /// data binding is set.
            /// </summary>
            internal static int qmp(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qwo(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static void rby(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewColumn)e).SortMode = g;
            }
            internal static void rdk(object e, System.Windows.Forms.DataGridViewComboBoxDisplayStyle g) {
                ((System.Windows.Forms.DataGridViewComboBoxColumn)e).DisplayStyle = g;
            }
            /// <summary>
            /// Second combo box column setup, repeating the DataSource, DisplayMember and
            /// ValueMember steps of qmo, qbv and qbw.
            /// </summary>
            internal static void qmq(object e, object g) {
                ((System.Windows.Forms.DataGridViewComboBoxColumn)e).DataSource = g;
            }
            internal static void qbz(object e, string g) {
                ((System.Windows.Forms.DataGridViewComboBoxColumn)e).DisplayMember = g;
            }
            internal static void qca(object e, string g) {
                ((System.Windows.Forms.DataGridViewComboBoxColumn)e).ValueMember = g;
            }
            internal static void qcb(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qcc(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static int qmr(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qwp(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            /// <summary>
            /// Later columns repeat the same pattern: set HeaderText and Name, add the column, then
            /// set ReadOnly, Visible and SortMode.
            /// </summary>
            internal static void rbz(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qcd(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qce(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static void qwq(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qms(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qwr(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static void rca(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qcf(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qcg(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static void qws(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            internal static int qmt(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            internal static void qwt(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
            internal static void rcb(object e, System.Windows.Forms.DataGridViewColumnSortMode g) {
                ((System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = g;
            }
            internal static void qch(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = g;
            }
            internal static void qci(object e, string g) {
                ((System.Windows.Forms.DataGridViewColumn)e).Name = g;
            }
            internal static void qwu(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).Visible = g;
            }
            /// <summary>
            /// Returns the new column's index, like the other Add helpers. The column must not
            /// already be in a grid.
            /// </summary>
            internal static int qmu(object e, object g) {
                return ((System.Windows.Forms.DataGridViewColumnCollection)e).Add((System.Windows.Forms.DataGridViewColumn)g);
            }
            /// <summary>
            /// Last ReadOnly setter. Like the others, it accepts any DataGridViewBand.
            /// </summary>
            internal static void qwv(object e, bool g) {
                ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = g;
            }
        }
    }
}
