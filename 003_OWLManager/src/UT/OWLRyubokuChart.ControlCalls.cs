/*
 * Backs a user control that holds two free string settings and a nested static helper class. Each
 * helper takes its target as object, casts it to one Windows Forms or survey-data type and reads,
 * writes or calls a single member. The helpers fall into groups: checkbox and colour reads, grid
 * row and column access, per-item volume, biomass and shape-ratio values written into grid cells,
 * cursor switching, enum name lookup, disposal, and layout setup. The layout group covers
 * initialisation, layout suspension, resource application, docking children into split-container
 * panels, and list-view and grid styling. Calls chain by passing one helper's object result into
 * the next.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using OWLBasicClass;
using System.ComponentModel;

namespace OWLManager.UT
{
    /// <summary>
    /// 流木調査画面
    /// </summary>
    public partial class OWLRyubokuChart : UserControl
    {

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public OWLRyubokuChart()
        {
            // Keep this as the first statement in the constructor. By Windows Forms convention it
            // creates and places the child controls, so any code added below that touches those
            // controls relies on it having run.
            InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// アウトプットパス
        /// </summary>
        public string OutputPath { get; set; }

        /// <summary>
        /// Plain auto-property with no validation. It stays null until a caller assigns it, so code
        /// that reads it must handle null.
        /// </summary>
        public string WorkingDir { get; set; }

        #endregion

        /// <summary>
        /// 画面部品へのアクセス
        /// </summary>
        internal partial class Calls
        {
            /// <summary>
            /// Every helper casts its object argument before using it. A target of the wrong type
            /// throws InvalidCastException at the cast. A null target casts to null and then throws
            /// NullReferenceException at the member access. The colour getters return Color values,
            /// which are structs, so callers get copies and share no state.
            /// </summary>
            internal static Color GetControlColor() { return SystemColors.Control; }
            internal static Color GetCornflowerBlue() { return Color.CornflowerBlue; }
            /// <summary>
            /// The cast is to Control rather than CheckBox, so any control can be recoloured this
            /// way. SetForeColor below follows the same rule.
            /// </summary>
            internal static void SetBackColor(object target, Color value) { ((Control)target).BackColor = value; }
            /// <summary>
            /// CheckBox.Checked is true for both the Checked and Indeterminate states. A
            /// three-state box therefore reads true here unless it is fully unchecked.
            /// </summary>
            internal static bool IsChecked(object target) { return ((CheckBox)target).Checked; }
            internal static Color GetControlTextColor() { return SystemColors.ControlText; }
            internal static Color GetWhite() { return Color.White; }
            internal static void SetForeColor(object target, Color value) { ((Control)target).ForeColor = value; }
            /// <summary>
            /// IsChecked2, IsChecked3 and IsChecked4 run the same code as IsChecked. Editing one of
            /// them leaves the others unchanged.
            /// </summary>
            internal static bool IsChecked2(object target) { return ((CheckBox)target).Checked; }
            /// <summary>
            /// Writes a boolean flag on a ChosaDataBase instance. The cast also accepts any type
            /// derived from it.
            /// </summary>
            internal static void SetUseHoseiJyuko(object target, bool value) { ((ChosaDataBase)target).UseHoseiJyuko = value; }
            /// <summary>
            /// Returns the grid's row collection as object. Pass the result to GetRowCount or
            /// GetRowAt, which cast it back, as in GetRowCount(GetGridRows(grid)).
            /// </summary>
            internal static object GetGridRows(object target) { return ((DataGridView)target).Rows; }
            /// <summary>
            /// When AllowUserToAddRows is true, this count includes the blank new-row placeholder.
            /// For example, a grid holding three items with adding allowed reports 4.
            /// SetAllowUserToAddRows further down sets that flag.
            /// </summary>
            internal static int GetRowCount(object target) { return ((DataGridViewRowCollection)target).Count; }
            internal static bool IsChecked3(object target) { return ((CheckBox)target).Checked; }
            /// <summary>
            /// The column helpers chain as SetBandVisible(GetColumnByName(GetGridColumns(grid),
            /// name), flag). The lookup is by the column's Name, not by its header text.
            /// </summary>
            internal static object GetGridColumns(object target) { return ((DataGridView)target).Columns; }
            internal static object GetColumnByName(object target, string name) { return ((DataGridViewColumnCollection)target)[name]; }
            /// <summary>
            /// The argument is typed as DataGridViewBand, so it accepts a row as well as a column.
            /// Hiding a band keeps it and its values in the grid.
            /// </summary>
            internal static void SetBandVisible(object target, bool value) { ((DataGridViewBand)target).Visible = value; }
            internal static object GetGridColumns2(object target) { return ((DataGridView)target).Columns; }
            internal static object GetColumnByName2(object target, string name) { return ((DataGridViewColumnCollection)target)[name]; }
            internal static void SetBandVisible2(object target, bool value) { ((DataGridViewBand)target).Visible = value; }
            /// <summary>
            /// GetWaitCursor and SetCurrentCursor are meant to be used together:
            /// SetCurrentCursor(GetWaitCursor()) shows the busy cursor. GetDefaultCursor and
            /// SetCurrentCursor2 further down restore the normal cursor afterwards.
            /// </summary>
            internal static object GetWaitCursor() { return Cursors.WaitCursor; }
            internal static void SetCurrentCursor(object cursor) { Cursor.Current = (Cursor)cursor; }
            internal static object GetGridRows2(object target) { return ((DataGridView)target).Rows; }
            /// <summary>
            /// The index must lie from 0 to Count minus 1. Any other value throws
            /// ArgumentOutOfRangeException. The returned row comes back as object so it can go
            /// straight to GetBandTag.
            /// </summary>
            internal static object GetRowAt(object target, int index) { return ((DataGridViewRowCollection)target)[index]; }
            /// <summary>
            /// Returns the row's Tag exactly as stored. If the result goes to the Ryuboku helpers
            /// below, the Tag must hold a Ryuboku: a null Tag gives NullReferenceException and
            /// another type gives InvalidCastException.
            /// </summary>
            internal static object GetBandTag(object target) { return ((DataGridViewBand)target).Tag; }
            /// <summary>
            /// GetJyushuId and GetJyushuId2 run identical code and read the same integer from a
            /// Ryuboku.
            /// </summary>
            internal static int GetJyushuId(object target) { return ((Ryuboku)target).JyushuId; }
            internal static int GetJyushuId2(object target) { return ((Ryuboku)target).JyushuId; }
            /// <summary>
            /// Reads an ArrayList entry by position. An index outside 0 to Count minus 1 throws
            /// ArgumentOutOfRangeException. A stored null is returned as null, and passing it to
            /// ToText then throws NullReferenceException, because ToText calls ToString directly.
            /// </summary>
            internal static object GetListItem(object target, int index) { return ((ArrayList)target)[index]; }
            internal static string ToText(object target) { return target.ToString(); }
            /// <summary>
            /// Reads Chokei as float. The setters that follow store computed volume and biomass
            /// values back on the same Ryuboku instance.
            /// </summary>
            internal static float GetChokei(object target) { return ((Ryuboku)target).Chokei; }
            internal static void SetZaiseki(object target, float value) { ((Ryuboku)target).Zaiseki = value; }
            /// <summary>
            /// Returns the selection as an int, while GetKatuyakuChokei expects a
            /// Ryuboku.KatuyakuType. Casting the int to that enum accepts any integer, including
            /// values with no named member, so a caller doing that conversion gets no range check.
            /// </summary>
            internal static int GetUseKatuyakuType(object target) { return ((ChosaDataBase)target).UseKatuyakuType; }
            /// <summary>
            /// Passes the type straight to Ryuboku.GetKatuyakuChokei and returns its integer result
            /// unchanged.
            /// </summary>
            internal static int GetKatuyakuChokei(object target, Ryuboku.KatuyakuType type) { return ((Ryuboku)target).GetKatuyakuChokei(type); }
            /// <summary>
            /// KatuyakuZaiseki, Biomass and KatuyakuBiomass each have a float setter here and a
            /// float getter nearby. A value written through one helper can be read back through its
            /// partner on the same instance.
            /// </summary>
            internal static void SetKatuyakuZaiseki(object target, float value) { ((Ryuboku)target).KatuyakuZaiseki = value; }
            internal static float GetZaiseki(object target) { return ((Ryuboku)target).Zaiseki; }
            internal static void SetBiomass(object target, float value) { ((Ryuboku)target).Biomass = value; }
            internal static float GetKatuyakuZaiseki(object target) { return ((Ryuboku)target).KatuyakuZaiseki; }
            internal static void SetKatuyakuBiomass(object target, float value) { ((Ryuboku)target).KatuyakuBiomass = value; }
            /// <summary>
            /// The cell-writing helpers chain as SetCellValue(GetCell(grid, columnName, rowIndex),
            /// GetFloorZaisekiString(item)). The grid indexer takes the column name first and then
            /// the row index.
            /// </summary>
            internal static object GetCell(object target, string column, int row) { return ((DataGridView)target)[column, row]; }
            internal static string GetFloorZaisekiString(object target) { return ((Ryuboku)target).GetFloorZaisekiString(); }
            /// <summary>
            /// The value stored is the string returned by the Ryuboku formatter, not a number. If a
            /// grid column is sorted on these cells, the comparison is by text, so "10" sorts
            /// before "9".
            /// </summary>
            internal static void SetCellValue(object target, object value) { ((DataGridViewCell)target).Value = value; }
            /// <summary>
            /// Pairs 2 to 6 (GetCell2 with SetCellValue2, and so on up to 6) run the same code as
            /// GetCell and SetCellValue. Each pair sits next to the Ryuboku string formatter whose
            /// result it stores.
            /// </summary>
            internal static object GetCell2(object target, string column, int row) { return ((DataGridView)target)[column, row]; }
            internal static string GetFloorKatuyakuZaisekiString(object target) { return ((Ryuboku)target).GetFloorKatuyakuZaisekiString(); }
            internal static void SetCellValue2(object target, object value) { ((DataGridViewCell)target).Value = value; }
            internal static object GetCell3(object target, string column, int row) { return ((DataGridView)target)[column, row]; }
            internal static string GetFloorBiomassString(object target) { return ((Ryuboku)target).GetFloorBiomassString(); }
            internal static void SetCellValue3(object target, object value) { ((DataGridViewCell)target).Value = value; }
            internal static object GetCell4(object target, string column, int row) { return ((DataGridView)target)[column, row]; }
            internal static string GetFloorKatuyakuBiomassString(object target) { return ((Ryuboku)target).GetFloorKatuyakuBiomassString(); }
            internal static void SetCellValue4(object target, object value) { ((DataGridViewCell)target).Value = value; }
            /// <summary>
            /// GetChokei2 runs the same code as GetChokei. The shape-ratio setters that follow take
            /// double, while Chokei is a float, so a ratio computed from it is widened on
            /// assignment.
            /// </summary>
            internal static float GetChokei2(object target) { return ((Ryuboku)target).Chokei; }
            internal static void SetShapeRatio(object target, double value) { ((Ryuboku)target).ShapeRatio = value; }
            /// <summary>
            /// GetUseKatuyakuType2 and GetKatuyakuChokei2 repeat GetUseKatuyakuType and
            /// GetKatuyakuChokei exactly. The same int-to-enum conversion rule applies.
            /// </summary>
            internal static int GetUseKatuyakuType2(object target) { return ((ChosaDataBase)target).UseKatuyakuType; }
            internal static int GetKatuyakuChokei2(object target, Ryuboku.KatuyakuType type) { return ((Ryuboku)target).GetKatuyakuChokei(type); }
            internal static void SetKatuyakuShapeRatio(object target, double value) { ((Ryuboku)target).KatuyakuShapeRatio = value; }
            internal static object GetCell5(object target, string column, int row) { return ((DataGridView)target)[column, row]; }
            internal static string GetFloorShapeRatioString(object target) { return ((Ryuboku)target).GetFloorShapeRatioString(); }
            internal static void SetCellValue5(object target, object value) { ((DataGridViewCell)target).Value = value; }
            internal static object GetCell6(object target, string column, int row) { return ((DataGridView)target)[column, row]; }
            internal static string GetFloorKatuyakuShapeRatioString(object target) { return ((Ryuboku)target).GetFloorKatuyakuShapeRatioString(); }
            internal static void SetCellValue6(object target, object value) { ((DataGridViewCell)target).Value = value; }
            /// <summary>
            /// Reads DataGridView.RowCount, which matches Rows.Count, including the new-row
            /// placeholder when adding is allowed. It can bound a loop over GetRowAt, but then the
            /// last index may be the empty new row.
            /// </summary>
            internal static int GetGridRowCount(object target) { return ((DataGridView)target).RowCount; }
            /// <summary>
            /// Restores the normal cursor after the wait cursor shown by GetWaitCursor and
            /// SetCurrentCursor.
            /// </summary>
            internal static object GetDefaultCursor() { return Cursors.Default; }
            internal static void SetCurrentCursor2(object cursor) { Cursor.Current = (Cursor)cursor; }
            internal static bool IsChecked4(object target) { return ((CheckBox)target).Checked; }
            /// <summary>
            /// Chains as GetEnumNames(GetTypeFromHandle(typeof(X).TypeHandle)). Enum.GetNames
            /// returns the member names ordered by their underlying values. It throws
            /// ArgumentException if the Type is not an enum.
            /// </summary>
            internal static object GetTypeFromHandle(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
            internal static string[] GetEnumNames(object type) { return Enum.GetNames((Type)type); }
            /// <summary>
            /// Calls Dispose through IDisposable. A target that does not implement the interface
            /// throws InvalidCastException at the cast.
            /// </summary>
            internal static void DisposeObject(object target) { ((IDisposable)target).Dispose(); }
            /// <summary>
            /// Reaches the control's protected Dispose(bool) overload. This is allowed because a
            /// nested class can access protected members of its enclosing class through an instance
            /// of that class. Passing true runs the managed-resource branch of that overload.
            /// </summary>
            internal static void DisposeContainer(object target, bool disposing) { ((OWLRyubokuChart)target).Dispose(disposing); }
            internal static object GetTypeFromHandle2(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
            /// <summary>
            /// ISupportInitialize.BeginInit defers a component's property validation until the
            /// matching EndInit. Every BeginInit here, BeginInit2 and BeginInit3 included, must be
            /// paired with an EndInit after setup finishes.
            /// </summary>
            internal static void BeginInit(object target) { ((ISupportInitialize)target).BeginInit(); }
            /// <summary>
            /// Split containers expose their two SplitterPanel children only through Panel1 and
            /// Panel2. The First and Second getters hand those panels back as object, ready for
            /// SuspendControlLayout or GetControls.
            /// </summary>
            internal static object GetFirstPanel(object target) { return ((SplitContainer)target).Panel1; }
            /// <summary>
            /// SuspendLayout calls are counted, and layout resumes only after an equal number of
            /// ResumeLayout calls on the same control. Each of the eight suspend helpers therefore
            /// needs its own matching resume.
            /// </summary>
            internal static void SuspendControlLayout(object target) { ((Control)target).SuspendLayout(); }
            internal static object GetSecondPanel(object target) { return ((SplitContainer)target).Panel2; }
            internal static void SuspendControlLayout2(object target) { ((Control)target).SuspendLayout(); }
            internal static void SuspendControlLayout3(object target) { ((Control)target).SuspendLayout(); }
            internal static void SuspendControlLayout4(object target) { ((Control)target).SuspendLayout(); }
            internal static void BeginInit2(object target) { ((ISupportInitialize)target).BeginInit(); }
            internal static object GetFirstPanel2(object target) { return ((SplitContainer)target).Panel1; }
            internal static void SuspendControlLayout5(object target) { ((Control)target).SuspendLayout(); }
            internal static object GetSecondPanel2(object target) { return ((SplitContainer)target).Panel2; }
            internal static void SuspendControlLayout6(object target) { ((Control)target).SuspendLayout(); }
            internal static void SuspendControlLayout7(object target) { ((Control)target).SuspendLayout(); }
            internal static void BeginInit3(object target) { ((ISupportInitialize)target).BeginInit(); }
            internal static void SuspendControlLayout8(object target) { ((Control)target).SuspendLayout(); }
            /// <summary>
            /// Sets the split container's border style as a whole. It does not change the border
            /// style of its two panels.
            /// </summary>
            internal static void SetSplitBorderStyle(object target, BorderStyle value) { ((SplitContainer)target).BorderStyle = value; }
            /// <summary>
            /// ComponentResourceManager.ApplyResources copies each resource whose key begins with
            /// the given name and a dot onto the matching property of the target. For example, with
            /// the name "splitContainer1", an entry "splitContainer1.Location" sets Location.
            /// Entries are looked up for the current UI culture.
            /// </summary>
            internal static void ApplyResources(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            /// <summary>
            /// The fixed panel keeps its size when the container is resized. The other panel
            /// absorbs all of the change.
            /// </summary>
            internal static void SetFixedPanel(object target, FixedPanel value) { ((SplitContainer)target).FixedPanel = value; }
            internal static void SetName(object target, string name) { ((Control)target).Name = name; }
            internal static object GetFirstPanel3(object target) { return ((SplitContainer)target).Panel1; }
            /// <summary>
            /// The GetControls and AddControl helpers chain as AddControl(GetControls(panel),
            /// child). A control has only one parent, so adding it to a second collection removes
            /// it from the first. Add order decides the z-order and therefore which docked child
            /// claims an edge first.
            /// </summary>
            internal static object GetControls(object target) { return ((Control)target).Controls; }
            internal static void AddControl(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetFirstPanel4(object target) { return ((SplitContainer)target).Panel1; }
            internal static object GetControls2(object target) { return ((Control)target).Controls; }
            internal static void AddControl2(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel3(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls3(object target) { return ((Control)target).Controls; }
            internal static void AddControl3(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel4(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls4(object target) { return ((Control)target).Controls; }
            internal static void AddControl4(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            /// <summary>
            /// The GetSecondPanel, GetControls and AddControl triples numbered up to 19 run
            /// identical code. Each places one child into the second panel of the split container
            /// it is given.
            /// </summary>
            internal static object GetSecondPanel5(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls5(object target) { return ((Control)target).Controls; }
            internal static void AddControl5(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel6(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls6(object target) { return ((Control)target).Controls; }
            internal static void AddControl6(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel7(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls7(object target) { return ((Control)target).Controls; }
            internal static void AddControl7(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel8(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls8(object target) { return ((Control)target).Controls; }
            internal static void AddControl8(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel9(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls9(object target) { return ((Control)target).Controls; }
            internal static void AddControl9(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel10(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls10(object target) { return ((Control)target).Controls; }
            internal static void AddControl10(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel11(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls11(object target) { return ((Control)target).Controls; }
            internal static void AddControl11(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel12(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls12(object target) { return ((Control)target).Controls; }
            internal static void AddControl12(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel13(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls13(object target) { return ((Control)target).Controls; }
            internal static void AddControl13(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel14(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls14(object target) { return ((Control)target).Controls; }
            internal static void AddControl14(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel15(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls15(object target) { return ((Control)target).Controls; }
            internal static void AddControl15(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel16(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls16(object target) { return ((Control)target).Controls; }
            internal static void AddControl16(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel17(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls17(object target) { return ((Control)target).Controls; }
            internal static void AddControl17(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel18(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls18(object target) { return ((Control)target).Controls; }
            internal static void AddControl18(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel19(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls19(object target) { return ((Control)target).Controls; }
            internal static void AddControl19(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            /// <summary>
            /// ApplyResources2 through ApplyResources18 repeat ApplyResources exactly, so each
            /// applies resource entries keyed on its own name argument.
            /// </summary>
            internal static void ApplyResources2(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            /// <summary>
            /// GetControls20 to GetControls27 and their AddControl partners take any Control as the
            /// parent, not only a split-container panel.
            /// </summary>
            internal static object GetControls20(object target) { return ((Control)target).Controls; }
            internal static void AddControl20(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetControls21(object target) { return ((Control)target).Controls; }
            internal static void AddControl21(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetControls22(object target) { return ((Control)target).Controls; }
            internal static void AddControl22(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetControls23(object target) { return ((Control)target).Controls; }
            internal static void AddControl23(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetControls24(object target) { return ((Control)target).Controls; }
            internal static void AddControl24(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetControls25(object target) { return ((Control)target).Controls; }
            internal static void AddControl25(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetControls26(object target) { return ((Control)target).Controls; }
            internal static void AddControl26(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetControls27(object target) { return ((Control)target).Controls; }
            internal static void AddControl27(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            /// <summary>
            /// SetName2 through SetName16 repeat SetName. A control's Name is the key used by
            /// lookups such as GetColumnByName and by Controls collections.
            /// </summary>
            internal static void SetName2(object target, string name) { ((Control)target).Name = name; }
            internal static Color GetControlColor2() { return SystemColors.Control; }
            internal static void SetBackColor2(object target, Color value) { ((Control)target).BackColor = value; }
            internal static Color GetPink() { return Color.Pink; }
            internal static void ApplyResources3(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName3(object target, string name) { ((Control)target).Name = name; }
            internal static Color GetLightGray() { return Color.LightGray; }
            internal static void ApplyResources4(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName4(object target, string name) { ((Control)target).Name = name; }
            /// <summary>
            /// While UseVisualStyleBackColor is true, visual styles draw a button-style control's
            /// background, and a BackColor set on it may not show. Set it to false where a custom
            /// colour must appear.
            /// </summary>
            internal static void SetUseVisualStyleBackColor(object target, bool value) { ((ButtonBase)target).UseVisualStyleBackColor = value; }
            /// <summary>
            /// Each call adds one more subscription. Calling it twice with the same handler makes
            /// the handler run twice per change. The handler object must be an EventHandler, or the
            /// cast throws.
            /// </summary>
            internal static void AddCheckedChanged(object target, object handler) { ((CheckBox)target).CheckedChanged += (EventHandler)handler; }
            internal static Color GetControlColor3() { return SystemColors.Control; }
            internal static void SetBackColor3(object target, Color value) { ((Control)target).BackColor = value; }
            internal static Color GetMoccasin() { return Color.Moccasin; }
            internal static void ApplyResources5(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName5(object target, string name) { ((Control)target).Name = name; }
            internal static Color GetLightGray2() { return Color.LightGray; }
            internal static Color GetControlColor4() { return SystemColors.Control; }
            internal static void SetBackColor4(object target, Color value) { ((Control)target).BackColor = value; }
            internal static Color GetGold() { return Color.Gold; }
            internal static void ApplyResources6(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName6(object target, string name) { ((Control)target).Name = name; }
            internal static Color GetLightGray3() { return Color.LightGray; }
            internal static void ApplyResources7(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName7(object target, string name) { ((Control)target).Name = name; }
            internal static void SetUseVisualStyleBackColor2(object target, bool value) { ((ButtonBase)target).UseVisualStyleBackColor = value; }
            /// <summary>
            /// Subscribes through Control.Click, so it works for any control. As with
            /// CheckedChanged, repeated calls stack handlers.
            /// </summary>
            internal static void AddClick(object target, object handler) { ((Control)target).Click += (EventHandler)handler; }
            internal static void ApplyResources8(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName8(object target, string name) { ((Control)target).Name = name; }
            internal static void ApplyResources9(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName9(object target, string name) { ((Control)target).Name = name; }
            internal static void SetUseVisualStyleBackColor3(object target, bool value) { ((ButtonBase)target).UseVisualStyleBackColor = value; }
            internal static void AddCheckedChanged2(object target, object handler) { ((CheckBox)target).CheckedChanged += (EventHandler)handler; }
            internal static void ApplyResources10(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName10(object target, string name) { ((Control)target).Name = name; }
            internal static void SetUseVisualStyleBackColor4(object target, bool value) { ((ButtonBase)target).UseVisualStyleBackColor = value; }
            internal static void AddCheckedChanged3(object target, object handler) { ((CheckBox)target).CheckedChanged += (EventHandler)handler; }
            internal static Color GetFloralWhite() { return Color.FloralWhite; }
            internal static void SetBackColor5(object target, Color value) { ((Control)target).BackColor = value; }
            internal static void ApplyResources11(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName11(object target, string name) { ((Control)target).Name = name; }
            /// <summary>
            /// ResourceManager.GetObject returns null when no resource has the given key. Callers
            /// that cast the result should expect null for a missing entry.
            /// </summary>
            internal static object GetResourceObject(object resources, string name) { return ((System.Resources.ResourceManager)resources).GetObject(name); }
            internal static Color GetControlColor5() { return SystemColors.Control; }
            internal static void SetBackColor6(object target, Color value) { ((Control)target).BackColor = value; }
            /// <summary>
            /// With ComboBoxStyle.DropDownList the user can only pick existing items and cannot
            /// type text.
            /// </summary>
            internal static void SetDropDownStyle(object target, ComboBoxStyle value) { ((ComboBox)target).DropDownStyle = value; }
            internal static void ApplyResources12(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            /// <summary>
            /// FormattingEnabled lets the list control format each item with its format settings
            /// before showing it.
            /// </summary>
            internal static void SetFormattingEnabled(object target, bool value) { ((ListControl)target).FormattingEnabled = value; }
            internal static void SetName12(object target, string name) { ((Control)target).Name = name; }
            internal static void ApplyResources13(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetFixedPanel2(object target, FixedPanel value) { ((SplitContainer)target).FixedPanel = value; }
            internal static void SetName13(object target, string name) { ((Control)target).Name = name; }
            internal static object GetFirstPanel5(object target) { return ((SplitContainer)target).Panel1; }
            internal static Color GetActiveBorderColor() { return SystemColors.ActiveBorder; }
            internal static void SetBackColor7(object target, Color value) { ((Control)target).BackColor = value; }
            internal static object GetFirstPanel6(object target) { return ((SplitContainer)target).Panel1; }
            internal static object GetControls28(object target) { return ((Control)target).Controls; }
            internal static void AddControl28(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetFirstPanel7(object target) { return ((SplitContainer)target).Panel1; }
            internal static object GetControls29(object target) { return ((Control)target).Controls; }
            internal static void AddControl29(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetFirstPanel8(object target) { return ((SplitContainer)target).Panel1; }
            internal static object GetControls30(object target) { return ((Control)target).Controls; }
            internal static void AddControl30(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static object GetSecondPanel20(object target) { return ((SplitContainer)target).Panel2; }
            internal static object GetControls31(object target) { return ((Control)target).Controls; }
            internal static void AddControl31(object collection, object control) { ((Control.ControlCollection)collection).Add((Control)control); }
            internal static void ApplyResources14(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName14(object target, string name) { ((Control)target).Name = name; }
            internal static void SetUseVisualStyleBackColor5(object target, bool value) { ((ButtonBase)target).UseVisualStyleBackColor = value; }
            internal static void AddCheckedChanged4(object target, object handler) { ((CheckBox)target).CheckedChanged += (EventHandler)handler; }
            internal static void ApplyResources15(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void SetName15(object target, string name) { ((Control)target).Name = name; }
            internal static void ApplyResources16(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            /// <summary>
            /// The list-view helpers configure one ListView. AddColumnHeaders appends the whole
            /// array in order and throws ArgumentNullException for a null array.
            /// </summary>
            internal static void SetListViewBorderStyle(object target, BorderStyle value) { ((ListView)target).BorderStyle = value; }
            internal static object GetListViewColumns(object target) { return ((ListView)target).Columns; }
            internal static void AddColumnHeaders(object collection, ColumnHeader[] headers) { ((ListView.ColumnHeaderCollection)collection).AddRange(headers); }
            /// <summary>
            /// FullRowSelect and GridLines take effect only when View is Details, so SetView must
            /// choose Details for them to be visible.
            /// </summary>
            internal static void SetFullRowSelect(object target, bool value) { ((ListView)target).FullRowSelect = value; }
            internal static void SetGridLines(object target, bool value) { ((ListView)target).GridLines = value; }
            internal static void SetHeaderStyle(object target, ColumnHeaderStyle value) { ((ListView)target).HeaderStyle = value; }
            /// <summary>
            /// With HideSelection false, the selected items stay highlighted after the list view
            /// loses focus.
            /// </summary>
            internal static void SetHideSelection(object target, bool value) { ((ListView)target).HideSelection = value; }
            internal static void SetName16(object target, string name) { ((Control)target).Name = name; }
            internal static void SetUseCompatibleStateImageBehavior(object target, bool value) { ((ListView)target).UseCompatibleStateImageBehavior = value; }
            internal static void SetView(object target, View value) { ((ListView)target).View = value; }
            internal static void ApplyResources17(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            internal static void ApplyResources18(object resources, object target, string name) { ((ComponentResourceManager)resources).ApplyResources(target, name); }
            /// <summary>
            /// Turning off AllowUserToAddRows removes the blank new row. Rows.Count and RowCount
            /// then equal the number of real rows.
            /// </summary>
            internal static void SetAllowUserToAddRows(object target, bool value) { ((DataGridView)target).AllowUserToAddRows = value; }
            internal static void SetAllowUserToDeleteRows(object target, bool value) { ((DataGridView)target).AllowUserToDeleteRows = value; }
            internal static void SetAllowUserToResizeRows(object target, bool value) { ((DataGridView)target).AllowUserToResizeRows = value; }
            /// <summary>
            /// The auto-size mode decides how column widths follow their content or the grid width.
            /// Columns whose own AutoSizeMode is set override it.
            /// </summary>
            internal static void SetAutoSizeColumnsMode(object target, DataGridViewAutoSizeColumnsMode value) { ((DataGridView)target).AutoSizeColumnsMode = value; }
            internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value) { ((DataGridView)target).ColumnHeadersHeightSizeMode = value; }
            /// <summary>
            /// The cell-style helpers cast to DataGridViewCellStyle, so they act on a style object
            /// such as a grid's default cell style. Cells that do not override a property inherit
            /// it from that style.
            /// </summary>
            internal static void SetCellAlignment(object target, DataGridViewContentAlignment value) { ((DataGridViewCellStyle)target).Alignment = value; }
            internal static Color GetWindowColor() { return SystemColors.Window; }
            internal static void SetCellBackColor(object target, Color value) { ((DataGridViewCellStyle)target).BackColor = value; }
            internal static void SetCellFont(object target, object font) { ((DataGridViewCellStyle)target).Font = (Font)font; }
            internal static Color GetControlTextColor2() { return SystemColors.ControlText; }
            internal static void SetCellForeColor(object target, Color value) { ((DataGridViewCellStyle)target).ForeColor = value; }
            internal static Color GetHighlightColor() { return SystemColors.Highlight; }
            /// <summary>
            /// SystemColors.Highlight follows the user's Windows colour scheme, so the
            /// selected-cell background matches other selected items on the system.
            /// </summary>
            internal static void SetCellSelectionBackColor(object target, Color value) { ((DataGridViewCellStyle)target).SelectionBackColor = value; }
        }
    }
}
