/*
 * Wraps single member accesses in one-line static helpers that take their targets as object, cast
 * them to the type needed and do one read, call or assignment. The targets are list view items and
 * collections, check boxes, grid rows, cells and columns, text writers, string builders, and the
 * Ryuboku, ChosaDataBase, GpsData and Kui objects. The helpers share no state and never call one
 * another. Callers chain them, for example GetItemListView1, then GetListViewItems1, then
 * RemoveItem. A wrong argument type throws InvalidCastException, and a null target throws
 * NullReferenceException as soon as a member is touched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Linq;
using OWLBasicClass;
using BririNia;
using OWLHeight;
using OWLPlugin;
using System.Collections;
namespace OWLManager.UT
{
    /// <summary>
    /// 流木情報をデータグリッドビューに表示するユーザーコントロールです。
    /// </summary>
    public partial class OWLRyubokuChart : UserControl
    {
        internal partial class CallProxy
        {
            /// <summary>
            /// Returns whatever object was last stored in the item's Tag, or null if nothing was
            /// stored. SetItemTag is the matching writer.
            /// </summary>
            internal static object GetItemTag1(object e)
            {
                return ((ListViewItem)e).Tag;
            }
            /// <summary>
            /// Returns the object's own ToString text. A null argument throws
            /// NullReferenceException instead of returning null, so callers must rule out null
            /// first.
            /// </summary>
            internal static string ToText1(object e)
            {
                return e.ToString();
            }
            /// <summary>
            /// Calls string.Equals on e, which is an ordinal, case-sensitive comparison. Unlike
            /// AreEqual1, it throws when e is null, while a null g just yields false.
            /// </summary>
            internal static bool StringEquals(object e, string g)
            {
                return ((string)e).Equals(g);
            }
            /// <summary>
            /// Returns the ListView that currently owns the item. This is null while the item
            /// belongs to no list view, and passing that null on to GetListViewItems1 throws.
            /// </summary>
            internal static object GetItemListView1(object e)
            {
                return ((ListViewItem)e).ListView;
            }
            /// <summary>
            /// Returns the Items collection owned by the list view itself, so RemoveItem,
            /// IndexOfKey and InsertItem calls on it change or read the control directly.
            /// </summary>
            internal static object GetListViewItems1(object e)
            {
                return ((ListView)e).Items;
            }
            /// <summary>
            /// Takes the item collection, not the list view, so callers reach it first through
            /// GetItemListView1 and GetListViewItems1.
            /// </summary>
            internal static void RemoveItem(object e, object g)
            {
                ((ListView.ListViewItemCollection)e).Remove((ListViewItem)g);
            }
            /// <summary>
            /// Advances an untyped enumerator and returns false once it has moved past the last
            /// element. After that, Current must not be read.
            /// </summary>
            internal static bool MoveNext(object e)
            {
                return ((IEnumerator)e).MoveNext();
            }
            /// <summary>
            /// Releases an object through IDisposable. An object that does not implement the
            /// interface throws InvalidCastException, and null throws NullReferenceException, so an
            /// optional value must be tested first.
            /// </summary>
            internal static void Dispose(object e)
            {
                ((IDisposable)e).Dispose();
            }
            /// <summary>
            /// Returns the SelectedFeatureArea of a ChosaDataBase unchanged, as a double.
            /// </summary>
            internal static double GetSelectedFeatureArea(object e)
            {
                return ((ChosaDataBase)e).SelectedFeatureArea;
            }
            /// <summary>
            /// Reads Checked. For a three-state check box this is also true in the Indeterminate
            /// state, not only when fully checked.
            /// </summary>
            internal static bool IsChecked1(object e)
            {
                return ((CheckBox)e).Checked;
            }
            /// <summary>
            /// Same lookup as GetItemListView1: the owning list view, or null for an item not yet
            /// added.
            /// </summary>
            internal static object GetItemListView2(object e)
            {
                return ((ListViewItem)e).ListView;
            }
            /// <summary>
            /// Same as GetListViewItems1. It is usually fed the result of GetItemListView2.
            /// </summary>
            internal static object GetListViewItems2(object e)
            {
                return ((ListView)e).Items;
            }
            /// <summary>
            /// Returns the index of the first item whose Name matches the key, ignoring case, or -1
            /// when none matches or the key is null. Callers must test for -1 before indexing.
            /// </summary>
            internal static int IndexOfKey(object e, string g)
            {
                return ((ListView.ListViewItemCollection)e).IndexOfKey(g);
            }
            /// <summary>
            /// Compares by value with the string == operator, which is ordinal and case-sensitive.
            /// Two nulls compare equal and null against any string is false, so no null check is
            /// needed.
            /// </summary>
            internal static bool AreEqual1(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Joins two strings. A null operand counts as empty, so "A" + null gives "A".
            /// </summary>
            internal static string Concat1(string e, string g)
            {
                return e + g;
            }
            /// <summary>
            /// Stores any object in the item's Tag, replacing the earlier value. GetItemTag1,
            /// GetItemTag2 and GetItemTag3 read it back.
            /// </summary>
            internal static void SetItemTag(object e, object g)
            {
                ((ListViewItem)e).Tag = g;
            }
            /// <summary>
            /// Same owner lookup as GetItemListView1, returning null for an item that is in no list
            /// view.
            /// </summary>
            internal static object GetItemListView3(object e)
            {
                return ((ListViewItem)e).ListView;
            }
            internal static object GetListViewItems3(object e)
            {
                return ((ListView)e).Items;
            }
            /// <summary>
            /// Inserts the item at index g and returns the inserted item. g must be from 0 to Count
            /// inclusive, so g equal to Count appends, and inserting an item that still belongs to
            /// a list view throws ArgumentException.
            /// </summary>
            internal static object InsertItem(object e, int g, object h)
            {
                return ((ListView.ListViewItemCollection)e).Insert(g, (ListViewItem)h);
            }
            /// <summary>
            /// Same as Concat1; a null operand counts as empty.
            /// </summary>
            internal static string Concat2(string e, string g)
            {
                return e + g;
            }
            internal static string Concat3(string e, string g)
            {
                return e + g;
            }
            /// <summary>
            /// Calls GetRyubokuCount on a ChosaDataBase and returns its int result unchanged.
            /// </summary>
            internal static int GetRyubokuCount1(object e)
            {
                return ((ChosaDataBase)e).GetRyubokuCount();
            }
            /// <summary>
            /// IsSelected1, IsDeleted1 and IsFilter each call the same-named Ryuboku method and
            /// pass on its bool result.
            /// </summary>
            internal static bool IsSelected1(object e)
            {
                return ((Ryuboku)e).IsSelected();
            }
            internal static bool IsDeleted1(object e)
            {
                return ((Ryuboku)e).IsDeleted();
            }
            internal static bool IsFilter(object e)
            {
                return ((Ryuboku)e).IsFilter();
            }
            /// <summary>
            /// Reads JyushuId as an int. GetJyushuId2 reads the same property.
            /// </summary>
            internal static int GetJyushuId1(object e)
            {
                return ((Ryuboku)e).JyushuId;
            }
            /// <summary>
            /// Reads StatusId. GetStatusId2, GetStatusId3 and GetStatusId4 read the same property.
            /// </summary>
            internal static int GetStatusId1(object e)
            {
                return ((Ryuboku)e).StatusId;
            }
            internal static int GetStatusId2(object e)
            {
                return ((Ryuboku)e).StatusId;
            }
            /// <summary>
            /// Returns the float from Ryuboku.GetFloorChokei unchanged.
            /// </summary>
            internal static float GetFloorChokei(object e)
            {
                return ((Ryuboku)e).GetFloorChokei();
            }
            /// <summary>
            /// Returns UseKatuyakuType as a plain int. GetKatuyakuChokei needs a
            /// Ryuboku.KatuyakuType, so the caller converts between the two.
            /// </summary>
            internal static int GetUseKatuyakuType(object e)
            {
                return ((ChosaDataBase)e).UseKatuyakuType;
            }
            /// <summary>
            /// The int from GetUseKatuyakuType must be cast to Ryuboku.KatuyakuType before it is
            /// passed here. C# permits that cast for any int, even one that matches no named
            /// member.
            /// </summary>
            internal static int GetKatuyakuChokei(object e, Ryuboku.KatuyakuType g)
            {
                return ((Ryuboku)e).GetKatuyakuChokei(g);
            }
            /// <summary>
            /// Returns the float from Ryuboku.GetFloorEdashitako unchanged.
            /// </summary>
            internal static float GetFloorEdashitako(object e)
            {
                return ((Ryuboku)e).GetFloorEdashitako();
            }
            /// <summary>
            /// GetFloorZaiseki1 and GetFloorKatuyakuZaiseki1 call their Ryuboku methods, and the
            /// numbered copies 2 to 4 below do the same.
            /// </summary>
            internal static float GetFloorZaiseki1(object e)
            {
                return ((Ryuboku)e).GetFloorZaiseki();
            }
            internal static float GetFloorKatuyakuZaiseki1(object e)
            {
                return ((Ryuboku)e).GetFloorKatuyakuZaiseki();
            }
            internal static int GetStatusId3(object e)
            {
                return ((Ryuboku)e).StatusId;
            }
            internal static float GetFloorZaiseki2(object e)
            {
                return ((Ryuboku)e).GetFloorZaiseki();
            }
            internal static float GetFloorKatuyakuZaiseki2(object e)
            {
                return ((Ryuboku)e).GetFloorKatuyakuZaiseki();
            }
            /// <summary>
            /// Passes on the bool from Ryuboku.IsKanbatu.
            /// </summary>
            internal static bool IsKanbatu(object e)
            {
                return ((Ryuboku)e).IsKanbatu();
            }
            internal static float GetFloorZaiseki3(object e)
            {
                return ((Ryuboku)e).GetFloorZaiseki();
            }
            internal static float GetFloorKatuyakuZaiseki3(object e)
            {
                return ((Ryuboku)e).GetFloorKatuyakuZaiseki();
            }
            internal static int GetStatusId4(object e)
            {
                return ((Ryuboku)e).StatusId;
            }
            internal static float GetFloorZaiseki4(object e)
            {
                return ((Ryuboku)e).GetFloorZaiseki();
            }
            internal static float GetFloorKatuyakuZaiseki4(object e)
            {
                return ((Ryuboku)e).GetFloorKatuyakuZaiseki();
            }
            internal static int GetJyushuId2(object e)
            {
                return ((Ryuboku)e).JyushuId;
            }
            /// <summary>
            /// Returns the ArrayList element at g as object. g must be from 0 to Count-1 or
            /// ArgumentOutOfRangeException is thrown, and a stored null would make ToText2 throw.
            /// </summary>
            internal static object GetArrayListItem(object e, int g)
            {
                return ((ArrayList)e)[g];
            }
            internal static string ToText2(object e)
            {
                return e.ToString();
            }
            /// <summary>
            /// GetBiomass1 and GetBiomass2 read the same Biomass float, and GetKatuyakuBiomass1 and
            /// GetKatuyakuBiomass2 read KatuyakuBiomass.
            /// </summary>
            internal static float GetBiomass1(object e)
            {
                return ((Ryuboku)e).Biomass;
            }
            internal static float GetBiomass2(object e)
            {
                return ((Ryuboku)e).Biomass;
            }
            internal static float GetKatuyakuBiomass1(object e)
            {
                return ((Ryuboku)e).KatuyakuBiomass;
            }
            internal static float GetKatuyakuBiomass2(object e)
            {
                return ((Ryuboku)e).KatuyakuBiomass;
            }
            /// <summary>
            /// Same owner lookup as GetItemListView1. GetListViewItems4 then reaches the collection
            /// for GetListViewItemAt.
            /// </summary>
            internal static object GetItemListView4(object e)
            {
                return ((ListViewItem)e).ListView;
            }
            internal static object GetListViewItems4(object e)
            {
                return ((ListView)e).Items;
            }
            /// <summary>
            /// Indexes the list view's items by position. An index outside 0 to Count-1 throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal static object GetListViewItemAt(object e, int g)
            {
                return ((ListView.ListViewItemCollection)e)[g];
            }
            /// <summary>
            /// Returns the sub item collection. Position 0 is the item's own text, and the extra
            /// columns start at 1.
            /// </summary>
            internal static object GetSubItems(object e)
            {
                return ((ListViewItem)e).SubItems;
            }
            /// <summary>
            /// Reads the sub item at position g. g must be below the sub item count, or
            /// ArgumentOutOfRangeException is thrown.
            /// </summary>
            internal static object GetSubItemAt(object e, int g)
            {
                return ((ListViewItem.ListViewSubItemCollection)e)[g];
            }
            /// <summary>
            /// Same as GetItemTag1. A null Tag would then fail in ToText3.
            /// </summary>
            internal static object GetItemTag2(object e)
            {
                return ((ListViewItem)e).Tag;
            }
            internal static object GetItemTag3(object e)
            {
                return ((ListViewItem)e).Tag;
            }
            internal static string ToText3(object e)
            {
                return e.ToString();
            }
            /// <summary>
            /// AreEqual2 through AreEqual41 all share AreEqual1's ordinal, null-tolerant
            /// comparison.
            /// </summary>
            internal static bool AreEqual2(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual3(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual4(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual5(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual6(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Reads Checked like IsChecked1, where Indeterminate also counts as checked.
            /// </summary>
            internal static bool IsChecked2(object e)
            {
                return ((CheckBox)e).Checked;
            }
            /// <summary>
            /// Reads ZaisekiDigit as an int. GetZaisekiDigit2 through GetZaisekiDigit10 read the
            /// same property.
            /// </summary>
            internal static int GetZaisekiDigit1(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            /// <summary>
            /// string.Concat(object, object) calls ToString on each argument and treats null as
            /// empty. For example ("F", 2) yields "F2", which is a standard numeric format string.
            /// </summary>
            internal static string ConcatObjects1(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual7(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Same Checked read as IsChecked1.
            /// </summary>
            internal static bool IsChecked3(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit2(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects2(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual8(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked4(object e)
            {
                return ((CheckBox)e).Checked;
            }
            /// <summary>
            /// Reads ChokeiDigit as an int. GetChokeiDigit2 through GetChokeiDigit4 read the same
            /// property.
            /// </summary>
            internal static int GetChokeiDigit1(object e)
            {
                return ((Ryuboku)e).ChokeiDigit;
            }
            internal static int GetChokeiDigit2(object e)
            {
                return ((Ryuboku)e).ChokeiDigit;
            }
            /// <summary>
            /// Same object concatenation as ConcatObjects1: ("N", 3) yields "N3".
            /// </summary>
            internal static string ConcatObjects3(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual9(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked5(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetChokeiDigit3(object e)
            {
                return ((Ryuboku)e).ChokeiDigit;
            }
            internal static int GetChokeiDigit4(object e)
            {
                return ((Ryuboku)e).ChokeiDigit;
            }
            internal static string ConcatObjects4(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual10(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Reads JyukoDigit as an int, for use in a concatenation like ConcatObjects5.
            /// </summary>
            internal static int GetJyukoDigit(object e)
            {
                return ((Ryuboku)e).JyukoDigit;
            }
            internal static string ConcatObjects5(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual11(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Reads EdashitakoDigit as an int.
            /// </summary>
            internal static int GetEdashitakoDigit(object e)
            {
                return ((Ryuboku)e).EdashitakoDigit;
            }
            internal static string ConcatObjects6(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual12(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Same Checked read as IsChecked1.
            /// </summary>
            internal static bool IsChecked6(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit3(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects7(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual13(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked7(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit4(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects8(object e, object g)
            {
                return string.Concat(e, g);
            }
            /// <summary>
            /// Like the other AreEqual helpers, this uses ordinal matching, so "abc" and "ABC"
            /// differ.
            /// </summary>
            internal static bool AreEqual14(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual15(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual16(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual17(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked8(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit5(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects9(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual18(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Same Checked read as IsChecked1.
            /// </summary>
            internal static bool IsChecked9(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit6(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects10(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual19(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual20(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked10(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit7(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects11(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual21(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked11(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit8(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects12(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual22(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual23(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked12(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit9(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects13(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual24(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked13(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static int GetZaisekiDigit10(object e)
            {
                return ((Ryuboku)e).ZaisekiDigit;
            }
            internal static string ConcatObjects14(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual25(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual26(string e, string g)
            {
                return e == g;
            }
            internal static bool AreEqual27(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Reads BiomassDigit as an int. GetBiomassDigit2 through GetBiomassDigit4 read the
            /// same property.
            /// </summary>
            internal static int GetBiomassDigit1(object e)
            {
                return ((Ryuboku)e).BiomassDigit;
            }
            /// <summary>
            /// Joins the two objects like ConcatObjects1, with null treated as empty.
            /// </summary>
            internal static string ConcatObjects15(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual28(string e, string g)
            {
                return e == g;
            }
            internal static int GetBiomassDigit2(object e)
            {
                return ((Ryuboku)e).BiomassDigit;
            }
            internal static string ConcatObjects16(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual29(string e, string g)
            {
                return e == g;
            }
            internal static int GetBiomassDigit3(object e)
            {
                return ((Ryuboku)e).BiomassDigit;
            }
            internal static string ConcatObjects17(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual30(string e, string g)
            {
                return e == g;
            }
            internal static int GetBiomassDigit4(object e)
            {
                return ((Ryuboku)e).BiomassDigit;
            }
            internal static string ConcatObjects18(object e, object g)
            {
                return string.Concat(e, g);
            }
            internal static bool AreEqual31(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Returns the thread that is running the call. Inside a Windows Forms event handler,
            /// that is the UI thread.
            /// </summary>
            internal static object GetCurrentThread()
            {
                return Thread.CurrentThread;
            }
            /// <summary>
            /// Reads CurrentUICulture, which selects resource languages. It is separate from
            /// CurrentCulture, which governs number and date formatting.
            /// </summary>
            internal static object GetCurrentUICulture(object e)
            {
                return ((Thread)e).CurrentUICulture;
            }
            /// <summary>
            /// Returns the culture name in language-region form, for example "ja-JP" for Japanese
            /// as used in Japan.
            /// </summary>
            internal static string GetCultureName(object e)
            {
                return ((System.Globalization.CultureInfo)e).Name;
            }
            /// <summary>
            /// The single-argument StartsWith uses a culture-sensitive comparison, so "ja-JP"
            /// starting with "ja" is true. A null g throws ArgumentNullException.
            /// </summary>
            internal static bool StartsWith(object e, string g)
            {
                return ((string)e).StartsWith(g);
            }
            internal static bool AreEqual32(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Replaces the displayed text of one sub item. Reach it through GetSubItems and
            /// GetSubItemAt.
            /// </summary>
            internal static void SetSubItemText(object e, string g)
            {
                ((ListViewItem.ListViewSubItem)e).Text = g;
            }
            /// <summary>
            /// Same owner lookup as GetItemListView1, used here before counting the items.
            /// </summary>
            internal static object GetItemListView5(object e)
            {
                return ((ListViewItem)e).ListView;
            }
            internal static object GetListViewItems5(object e)
            {
                return ((ListView)e).Items;
            }
            /// <summary>
            /// Returns the number of items in the list view's collection.
            /// </summary>
            internal static int GetItemCount(object e)
            {
                return ((ListView.ListViewItemCollection)e).Count;
            }
            /// <summary>
            /// Invalidates the control and repaints it and its children at once, rather than
            /// waiting for the next paint message.
            /// </summary>
            internal static void RefreshControl1(object e)
            {
                ((Control)e).Refresh();
            }
            /// <summary>
            /// IsSelected2, IsDeleted2 and IsSelected3 call the same Ryuboku methods as IsSelected1
            /// and IsDeleted1.
            /// </summary>
            internal static bool IsSelected2(object e)
            {
                return ((Ryuboku)e).IsSelected();
            }
            internal static bool IsDeleted2(object e)
            {
                return ((Ryuboku)e).IsDeleted();
            }
            /// <summary>
            /// Returns the grid's row collection. GetGridRows2 and GetGridRows3 do the same.
            /// </summary>
            internal static object GetGridRows1(object e)
            {
                return ((DataGridView)e).Rows;
            }
            /// <summary>
            /// Reading a row through this indexer unshares it, so each row read this way takes its
            /// own memory. The index must be below the row count.
            /// </summary>
            internal static object GetGridRowAt(object e, int g)
            {
                return ((DataGridViewRowCollection)e)[g];
            }
            /// <summary>
            /// Returns the cell at the named column and row g. The name must match a column's Name,
            /// and g must be a valid row index.
            /// </summary>
            internal static object GetGridCell1(object e, string g, int h)
            {
                return ((DataGridView)e)[g, h];
            }
            /// <summary>
            /// Stores the value as given. Display formatting is left to the cell's style.
            /// </summary>
            internal static void SetCellValue1(object e, object g)
            {
                ((DataGridViewCell)e).Value = g;
            }
            internal static object GetGridRows2(object e)
            {
                return ((DataGridView)e).Rows;
            }
            /// <summary>
            /// The count includes the empty new-row line while AllowUserToAddRows is true, so it
            /// can be one more than the number of data rows.
            /// </summary>
            internal static int GetRowCount(object e)
            {
                return ((DataGridViewRowCollection)e).Count;
            }
            internal static int GetRyubokuCount2(object e)
            {
                return ((ChosaDataBase)e).GetRyubokuCount();
            }
            internal static bool IsSelected3(object e)
            {
                return ((Ryuboku)e).IsSelected();
            }
            internal static object GetGridRows3(object e)
            {
                return ((DataGridView)e).Rows;
            }
            /// <summary>
            /// Returns the row's cell collection, which GetCellByName indexes by column name.
            /// </summary>
            internal static object GetRowCells(object e)
            {
                return ((DataGridViewRow)e).Cells;
            }
            /// <summary>
            /// Indexes the cells by column Name. A name that matches no column throws
            /// ArgumentException.
            /// </summary>
            internal static object GetCellByName(object e, string g)
            {
                return ((DataGridViewCellCollection)e)[g];
            }
            /// <summary>
            /// Same as SetCellValue1; the value is stored without conversion.
            /// </summary>
            internal static void SetCellValue2(object e, object g)
            {
                ((DataGridViewCell)e).Value = g;
            }
            internal static object GetGridCell2(object e, string g, int h)
            {
                return ((DataGridView)e)[g, h];
            }
            /// <summary>
            /// Returns the cell's raw Value. This can be null, and ToText4 throws on null.
            /// </summary>
            internal static object GetCellValue(object e)
            {
                return ((DataGridViewCell)e).Value;
            }
            internal static string ToText4(object e)
            {
                return e.ToString();
            }
            /// <summary>
            /// int.Parse uses the current culture. Text such as "1.5" throws FormatException,
            /// values beyond the int range throw OverflowException, and null throws
            /// ArgumentNullException.
            /// </summary>
            internal static int ParseInt(string e)
            {
                return int.Parse(e);
            }
            internal static object GetGridColumns1(object e)
            {
                return ((DataGridView)e).Columns;
            }
            /// <summary>
            /// Looks a column up by its Name, not its header text. The result feeds SortGrid.
            /// </summary>
            internal static object GetColumnByName(object e, string g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            /// <summary>
            /// Reorders the rows by the column's values in the given direction. The column must
            /// belong to this grid, or ArgumentException is thrown.
            /// </summary>
            internal static void SortGrid(object e, object g, ListSortDirection h)
            {
                ((DataGridView)e).Sort((DataGridViewColumn)g, h);
            }
            internal static void RefreshControl2(object e)
            {
                ((Control)e).Refresh();
            }
            /// <summary>
            /// Looks up an encoding by name, such as "utf-8". Unknown names throw
            /// ArgumentException, and the caller casts the result back to Encoding.
            /// </summary>
            internal static object GetEncoding1(string e)
            {
                return Encoding.GetEncoding(e);
            }
            /// <summary>
            /// Joins the array's elements, treating null elements as empty. A null array throws
            /// ArgumentNullException.
            /// </summary>
            internal static string ConcatStrings1(string[] e)
            {
                return string.Concat(e);
            }
            /// <summary>
            /// Writes the text followed by the writer's NewLine, which defaults to the platform
            /// line terminator.
            /// </summary>
            internal static void WriteLine1(object e, string g)
            {
                ((TextWriter)e).WriteLine(g);
            }
            /// <summary>
            /// Pushes buffered text through to the underlying stream without closing it.
            /// </summary>
            internal static void Flush1(object e)
            {
                ((TextWriter)e).Flush();
            }
            /// <summary>
            /// GetGpsX1 through GetGpsX4 and GetGpsY1 through GetGpsY4 return the GpsData X and Y
            /// doubles unchanged.
            /// </summary>
            internal static double GetGpsX1(object e)
            {
                return ((GpsData)e).X;
            }
            internal static double GetGpsY1(object e)
            {
                return ((GpsData)e).Y;
            }
            internal static double GetGpsX2(object e)
            {
                return ((GpsData)e).X;
            }
            internal static double GetGpsY2(object e)
            {
                return ((GpsData)e).Y;
            }
            /// <summary>
            /// Reads MapAngle as a double. GetMapAngle2 reads the same property.
            /// </summary>
            internal static double GetMapAngle1(object e)
            {
                return ((ChosaDataBase)e).MapAngle;
            }
            /// <summary>
            /// IsLasConvert1 through IsLasConvert4 read IsLASConvert, and the
            /// GetLasOriginCoordinate helpers return the LasOriginCoordinate float array.
            /// </summary>
            internal static bool IsLasConvert1(object e)
            {
                return ((ChosaDataBase)e).IsLASConvert;
            }
            internal static float[] GetLasOriginCoordinate1(object e)
            {
                return ((ChosaDataBase)e).LasOriginCoordinate;
            }
            internal static bool IsLasConvert2(object e)
            {
                return ((ChosaDataBase)e).IsLASConvert;
            }
            internal static float[] GetLasOriginCoordinate2(object e)
            {
                return ((ChosaDataBase)e).LasOriginCoordinate;
            }
            internal static double GetGpsX3(object e)
            {
                return ((GpsData)e).X;
            }
            /// <summary>
            /// Math.Round(value, digits) rounds midpoints to even: 2.5 at 0 digits gives 2, 3.5
            /// gives 4, and 0.125 at 2 digits gives 0.12. Digits outside 0 to 15 throw
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal static double Round1(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static double GetGpsY3(object e)
            {
                return ((GpsData)e).Y;
            }
            internal static double Round2(double e, int g)
            {
                return Math.Round(e, g);
            }
            /// <summary>
            /// GetGpsMx1 and GetGpsMx2 read Mx, and GetGpsMy1 and GetGpsMy2 read My.
            /// </summary>
            internal static double GetGpsMx1(object e)
            {
                return ((GpsData)e).Mx;
            }
            internal static double Round3(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static double GetGpsMy1(object e)
            {
                return ((GpsData)e).My;
            }
            internal static double Round4(double e, int g)
            {
                return Math.Round(e, g);
            }
            /// <summary>
            /// Round5 through Round8 apply the same midpoint-to-even rounding as Round1.
            /// </summary>
            internal static double Round5(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static double Round6(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static double Round7(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static double Round8(double e, int g)
            {
                return Math.Round(e, g);
            }
            /// <summary>
            /// Returns the GpsData comment, which can be null. A null argument in a format call is
            /// printed as empty.
            /// </summary>
            internal static string GetGpsComment(object e)
            {
                return ((GpsData)e).Comment;
            }
            /// <summary>
            /// Composite formatting fills {0}, {1} and so on from h, using the writer's
            /// FormatProvider. A placeholder index at or beyond h.Length throws FormatException.
            /// </summary>
            internal static void WriteLineFormat(object e, string g, object[] h)
            {
                ((TextWriter)e).WriteLine(g, h);
            }
            internal static double GetGpsX4(object e)
            {
                return ((GpsData)e).X;
            }
            internal static double GetGpsY4(object e)
            {
                return ((GpsData)e).Y;
            }
            internal static double GetGpsMx2(object e)
            {
                return ((GpsData)e).Mx;
            }
            internal static double GetGpsMy2(object e)
            {
                return ((GpsData)e).My;
            }
            /// <summary>
            /// Writes only the line terminator, which produces a blank line in the output.
            /// </summary>
            internal static void WriteEmptyLine1(object e)
            {
                ((TextWriter)e).WriteLine();
            }
            /// <summary>
            /// Calls ToString on each element and skips nulls, so {"A", 1, null, 2} gives "A12".
            /// Doubles follow the current culture's decimal separator.
            /// </summary>
            internal static string ConcatValues1(object[] e)
            {
                return string.Concat(e);
            }
            internal static void WriteLine2(object e, string g)
            {
                ((TextWriter)e).WriteLine(g);
            }
            /// <summary>
            /// Same as ConcatValues1. ConcatValues3 through ConcatValues6 also match it.
            /// </summary>
            internal static string ConcatValues2(object[] e)
            {
                return string.Concat(e);
            }
            internal static void WriteLine3(object e, string g)
            {
                ((TextWriter)e).WriteLine(g);
            }
            internal static string ConcatValues3(object[] e)
            {
                return string.Concat(e);
            }
            /// <summary>
            /// Writes one full line like WriteLine1.
            /// </summary>
            internal static void WriteLine4(object e, string g)
            {
                ((TextWriter)e).WriteLine(g);
            }
            internal static void WriteEmptyLine2(object e)
            {
                ((TextWriter)e).WriteLine();
            }
            internal static string ConcatValues4(object[] e)
            {
                return string.Concat(e);
            }
            internal static void WriteLine5(object e, string g)
            {
                ((TextWriter)e).WriteLine(g);
            }
            internal static string ConcatValues5(object[] e)
            {
                return string.Concat(e);
            }
            internal static void WriteLine6(object e, string g)
            {
                ((TextWriter)e).WriteLine(g);
            }
            internal static string ConcatValues6(object[] e)
            {
                return string.Concat(e);
            }
            internal static void WriteLine7(object e, string g)
            {
                ((TextWriter)e).WriteLine(g);
            }
            /// <summary>
            /// Flushes before closing. After Close, a StreamWriter rejects further writes with
            /// ObjectDisposedException.
            /// </summary>
            internal static void Flush2(object e)
            {
                ((TextWriter)e).Flush();
            }
            internal static void Close1(object e)
            {
                ((TextWriter)e).Close();
            }
            /// <summary>
            /// Same encoding lookup as GetEncoding1.
            /// </summary>
            internal static object GetEncoding2(string e)
            {
                return Encoding.GetEncoding(e);
            }
            /// <summary>
            /// GetGridColumns2 through GetGridColumns11 return the grid's column collection for
            /// indexing by position.
            /// </summary>
            internal static object GetGridColumns2(object e)
            {
                return ((DataGridView)e).Columns;
            }
            /// <summary>
            /// Indexes columns by position, from 0 to Count-1. Other indexes throw
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal static object GetColumnAt1(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            /// <summary>
            /// Returns the column's programmatic Name. That is the key used by GetCellByName and
            /// GetColumnByName.
            /// </summary>
            internal static string GetColumnName1(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual33(string e, string g)
            {
                return e == g;
            }
            internal static object GetGridColumns3(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt2(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            internal static string GetColumnName2(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual34(string e, string g)
            {
                return e == g;
            }
            internal static object GetGridColumns4(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt3(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            internal static string GetColumnName3(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual35(string e, string g)
            {
                return e == g;
            }
            internal static object GetGridColumns5(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt4(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            internal static string GetColumnName4(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual36(string e, string g)
            {
                return e == g;
            }
            internal static object GetGridColumns6(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt5(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            internal static string GetColumnName5(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual37(string e, string g)
            {
                return e == g;
            }
            internal static object GetGridColumns7(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt6(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            internal static string GetColumnName6(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual38(string e, string g)
            {
                return e == g;
            }
            internal static object GetGridColumns8(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt7(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            /// <summary>
            /// Returns HeaderText, the caption shown to the user. It can differ from Name.
            /// </summary>
            internal static string GetColumnHeaderText(object e)
            {
                return ((DataGridViewColumn)e).HeaderText;
            }
            /// <summary>
            /// Same Checked read as IsChecked1.
            /// </summary>
            internal static bool IsChecked14(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static object GetGridColumns9(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt8(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            internal static string GetColumnName7(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual39(string e, string g)
            {
                return e == g;
            }
            internal static bool IsChecked15(object e)
            {
                return ((CheckBox)e).Checked;
            }
            internal static object GetGridColumns10(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt9(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            internal static string GetColumnName8(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual40(string e, string g)
            {
                return e == g;
            }
            /// <summary>
            /// Writes without a line terminator, so several Write calls build one line until
            /// WriteEmptyLine3 ends it.
            /// </summary>
            internal static void Write1(object e, string g)
            {
                ((TextWriter)e).Write(g);
            }
            internal static void Write2(object e, string g)
            {
                ((TextWriter)e).Write(g);
            }
            internal static object GetGridColumns11(object e)
            {
                return ((DataGridView)e).Columns;
            }
            internal static object GetColumnAt10(object e, int g)
            {
                return ((DataGridViewColumnCollection)e)[g];
            }
            internal static string GetColumnName9(object e)
            {
                return ((DataGridViewColumn)e).Name;
            }
            internal static bool AreEqual41(string e, string g)
            {
                return e == g;
            }
            internal static string Concat4(string e, string g)
            {
                return e + g;
            }
            internal static void Write3(object e, string g)
            {
                ((TextWriter)e).Write(g);
            }
            /// <summary>
            /// ColumnCount counts every column, hidden ones included. Filtering by Visible or name
            /// has to be done by the caller.
            /// </summary>
            internal static int GetColumnCount(object e)
            {
                return ((DataGridView)e).ColumnCount;
            }
            /// <summary>
            /// Same string-array join as ConcatStrings1.
            /// </summary>
            internal static string ConcatStrings2(string[] e)
            {
                return string.Concat(e);
            }
            internal static void Write4(object e, string g)
            {
                ((TextWriter)e).Write(g);
            }
            internal static void Write5(object e, string g)
            {
                ((TextWriter)e).Write(g);
            }
            internal static void WriteEmptyLine3(object e)
            {
                ((TextWriter)e).WriteLine();
            }
            internal static void Flush3(object e)
            {
                ((TextWriter)e).Flush();
            }
            /// <summary>
            /// Closes the writer. A StreamWriter then also releases the file it wrote to.
            /// </summary>
            internal static void Close2(object e)
            {
                ((TextWriter)e).Close();
            }
            /// <summary>
            /// Same encoding lookup as GetEncoding1. Unknown names throw ArgumentException.
            /// </summary>
            internal static object GetEncoding3(string e)
            {
                return Encoding.GetEncoding(e);
            }
            internal static string ConcatStrings3(string[] e)
            {
                return string.Concat(e);
            }
            internal static void WriteLine8(object e, string g)
            {
                ((TextWriter)e).WriteLine(g);
            }
            internal static void Flush4(object e)
            {
                ((TextWriter)e).Flush();
            }
            /// <summary>
            /// Returns the Kui PosX and PosY floats unchanged.
            /// </summary>
            internal static float GetKuiPosX(object e)
            {
                return ((Kui)e).PosX;
            }
            internal static float GetKuiPosY(object e)
            {
                return ((Kui)e).PosY;
            }
            internal static double GetMapAngle2(object e)
            {
                return ((ChosaDataBase)e).MapAngle;
            }
            internal static bool IsLasConvert3(object e)
            {
                return ((ChosaDataBase)e).IsLASConvert;
            }
            internal static float[] GetLasOriginCoordinate3(object e)
            {
                return ((ChosaDataBase)e).LasOriginCoordinate;
            }
            internal static bool IsLasConvert4(object e)
            {
                return ((ChosaDataBase)e).IsLASConvert;
            }
            internal static float[] GetLasOriginCoordinate4(object e)
            {
                return ((ChosaDataBase)e).LasOriginCoordinate;
            }
            /// <summary>
            /// GetKuiLon1 through GetKuiLon3 return the Kui Lon double, and GetKuiLat1 through
            /// GetKuiLat3 return Lat.
            /// </summary>
            internal static double GetKuiLon1(object e)
            {
                return ((Kui)e).Lon;
            }
            internal static double GetKuiLat1(object e)
            {
                return ((Kui)e).Lat;
            }
            internal static double GetKuiLon2(object e)
            {
                return ((Kui)e).Lon;
            }
            internal static double GetKuiLat2(object e)
            {
                return ((Kui)e).Lat;
            }
            /// <summary>
            /// Reads KuiId as an int.
            /// </summary>
            internal static int GetKuiId(object e)
            {
                return ((Kui)e).KuiId;
            }
            /// <summary>
            /// StringBuilder.Append returns the same builder, so the returned object can take the
            /// next Append. A null string appends nothing.
            /// </summary>
            internal static object Append1(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append2(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            /// <summary>
            /// Returns the Kui Height float unchanged.
            /// </summary>
            internal static float GetKuiHeight(object e)
            {
                return ((Kui)e).Height;
            }
            internal static object Append3(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append4(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append5(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append6(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append7(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append8(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            /// <summary>
            /// Returns the Kui GroundZ float unchanged.
            /// </summary>
            internal static float GetKuiGroundZ(object e)
            {
                return ((Kui)e).GroundZ;
            }
            internal static object Append9(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append10(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static double GetKuiLon3(object e)
            {
                return ((Kui)e).Lon;
            }
            /// <summary>
            /// Same midpoint-to-even rounding as Round1: 0.125 at 2 digits gives 0.12.
            /// </summary>
            internal static double Round9(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static object Append11(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append12(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static double GetKuiLat3(object e)
            {
                return ((Kui)e).Lat;
            }
            internal static double Round10(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static object Append13(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append14(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            /// <summary>
            /// Reads the Kui Mx double. GetKuiMy reads My.
            /// </summary>
            internal static double GetKuiMx(object e)
            {
                return ((Kui)e).Mx;
            }
            internal static double Round11(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static object Append15(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append16(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static double GetKuiMy(object e)
            {
                return ((Kui)e).My;
            }
            internal static double Round12(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static object Append17(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append18(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            /// <summary>
            /// Round13 and Round14 apply the same rounding and digit limit as Round1.
            /// </summary>
            internal static double Round13(double e, int g)
            {
                return Math.Round(e, g);
            }
            internal static object Append19(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static object Append20(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
            internal static double Round14(double e, int g)
            {
                return Math.Round(e, g);
            }
            /// <summary>
            /// Appends to the shared builder like Append1 and returns it for further chaining.
            /// </summary>
            internal static object Append21(object e, string g)
            {
                return ((StringBuilder)e).Append(g);
            }
        }
    }
}
