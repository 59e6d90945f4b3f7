/*
 * Holds stateless static forwarders. Each one takes its target typed as object, casts it to a
 * concrete framework or domain type, and calls a single member, so text output, rounding, grid,
 * list and data-row lookups, check-box reads and file, process and form calls can all be reached
 * from this one nested class. A method's result is exactly that of the member it wraps. A target
 * of the wrong type throws InvalidCastException, and a null target of an instance member throws
 * NullReferenceException once the member is reached. Many methods have the same body as another
 * and differ only in name, so they behave identically. A writer passed to the Write and WriteLine
 * forwarders can be written to until one of the Close forwarders runs, and the Flush forwarders
 * push buffered text out before that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Microsoft.CSharp.RuntimeBinder;

using OWLBasicClass;

using System.Diagnostics;

namespace OWLManager.UT
{
    public partial class OWLRyubokuChart : UserControl
    {
        internal partial class Calls
        {
            /// <summary>
            /// StringBuilder.Append returns the same builder it was called on, so the boxed result
            /// can be cast back and chained. A null text appends nothing.
            /// </summary>
            internal static object Append1(object builder, string text) => ((StringBuilder)builder).Append(text);
            /// <summary>
            /// Math.Round with only a digit count rounds midpoints to even. For example, 0.125
            /// rounded to 2 digits gives 0.12, not 0.13, because 0.125 is exact in binary and sits
            /// on the midpoint. A digit count outside 0 to 15 throws ArgumentOutOfRangeException.
            /// </summary>
            internal static double Round1(double value, int digits) => Math.Round(value, digits);
            /// <summary>
            /// Append2, Append3 and Append4 share Append1's body and also return the same builder.
            /// </summary>
            internal static object Append2(object builder, string text) => ((StringBuilder)builder).Append(text);
            internal static object Append3(object builder, string text) => ((StringBuilder)builder).Append(text);
            internal static double Round2(double value, int digits) => Math.Round(value, digits);
            internal static object Append4(object builder, string text) => ((StringBuilder)builder).Append(text);
            /// <summary>
            /// Calls the virtual ToString, so a null value throws NullReferenceException. Numbers
            /// are formatted with the current culture, so 1.5 comes out as "1,5" where the comma is
            /// the decimal separator.
            /// </summary>
            internal static string ToText1(object value) => value.ToString();
            /// <summary>
            /// WriteLine writes the text followed by the writer's NewLine string. A null text
            /// writes only the line break.
            /// </summary>
            internal static void WriteLine1(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            /// <summary>
            /// Clear sets Length to zero and returns the same builder, so one StringBuilder can be
            /// refilled for each line instead of allocating a new one.
            /// </summary>
            internal static object ClearBuilder(object builder) => ((StringBuilder)builder).Clear();
            /// <summary>
            /// Flush pushes buffered text to the underlying stream. With a stream-backed writer,
            /// text written but not yet flushed or closed may not have reached the file.
            /// </summary>
            internal static void Flush1(object writer) => ((TextWriter)writer).Flush();
            /// <summary>
            /// Close releases the writer and its stream. For a StreamWriter, any later Write or
            /// Flush throws ObjectDisposedException, so Close must come after the last write.
            /// </summary>
            internal static void Close1(object writer) => ((TextWriter)writer).Close();
            /// <summary>
            /// Encoding.GetEncoding looks the name up among the encodings the runtime knows and
            /// throws ArgumentException for an unknown name. The Encoding comes back boxed as
            /// object and must be cast back before it is used.
            /// </summary>
            internal static object GetEncoding1(string name) => Encoding.GetEncoding(name);
            /// <summary>
            /// string.Concat over an array treats null elements as empty strings, so { "a", null,
            /// "b" } gives "ab". A null array throws ArgumentNullException.
            /// </summary>
            internal static string ConcatStrings1(string[] parts) => string.Concat(parts);
            internal static void WriteLine2(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            /// <summary>
            /// The cast to Ryuboku comes first, so any other type throws InvalidCastException
            /// instead of returning false.
            /// </summary>
            internal static bool IsRyubokuDeleted1(object ryuboku) => ((Ryuboku)ryuboku).IsDeleted();
            internal static bool IsRyubokuSelected1(object ryuboku) => ((Ryuboku)ryuboku).IsSelected();
            /// <summary>
            /// GetYachoRyubokuNo2 and GetYachoRyubokuNo3 read the same property and return the same
            /// number for the same object.
            /// </summary>
            internal static int GetYachoRyubokuNo1(object ryuboku) => ((Ryuboku)ryuboku).YachoRyubokuNo;
            internal static int GetYachoRyubokuNo2(object ryuboku) => ((Ryuboku)ryuboku).YachoRyubokuNo;
            internal static int GetYachoRyubokuNo3(object ryuboku) => ((Ryuboku)ryuboku).YachoRyubokuNo;
            /// <summary>
            /// The mode decides ties. For example, 2.5 rounded to 0 digits gives 3 with
            /// MidpointRounding.AwayFromZero and 2 with MidpointRounding.ToEven. A non-midpoint
            /// value such as 2.4 gives 2 under both modes.
            /// </summary>
            internal static double RoundMidpoint1(double value, int digits, MidpointRounding mode) => Math.Round(value, digits, mode);
            internal static double RoundMidpoint2(double value, int digits, MidpointRounding mode) => Math.Round(value, digits, mode);
            /// <summary>
            /// Current is valid only after MoveNext has returned true, and false means the sequence
            /// is exhausted. Changing a standard collection while it is being enumerated makes the
            /// next MoveNext throw InvalidOperationException.
            /// </summary>
            internal static bool MoveNext1(object enumerator) => ((IEnumerator)enumerator).MoveNext();
            /// <summary>
            /// Accepts any IDisposable, such as an enumerator left before its end.
            /// </summary>
            internal static void Dispose1(object disposable) => ((IDisposable)disposable).Dispose();
            internal static void WriteLine3(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void WriteLine4(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void WriteLine5(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void Flush2(object writer) => ((TextWriter)writer).Flush();
            internal static void Close2(object writer) => ((TextWriter)writer).Close();
            /// <summary>
            /// Returns the grid's row collection boxed, in the form GetGridRow1 expects as its
            /// first argument.
            /// </summary>
            internal static object GetGridRows1(object grid) => ((DataGridView)grid).Rows;
            /// <summary>
            /// The row indexer throws ArgumentOutOfRangeException for an index below zero or at or
            /// past Count. Reading a row through this indexer also makes a shared row unshared.
            /// </summary>
            internal static object GetGridRow1(object rows, int index) => ((DataGridViewRowCollection)rows)[index];
            /// <summary>
            /// DataGridViewBand is the common base of DataGridViewRow and DataGridViewColumn, so
            /// either can be passed. Tag is whatever object was stored there, or null if none was
            /// set.
            /// </summary>
            internal static object GetBandTag1(object band) => ((DataGridViewBand)band).Tag;
            /// <summary>
            /// GetGridColumns1 through GetGridColumns14 all return the same collection for the same
            /// grid.
            /// </summary>
            internal static object GetGridColumns1(object grid) => ((DataGridView)grid).Columns;
            /// <summary>
            /// Looks a column up by position, in collection order rather than display order. An
            /// index out of range throws ArgumentOutOfRangeException.
            /// </summary>
            internal static object GetGridColumn1(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            /// <summary>
            /// Name is the column's programmatic name, not its HeaderText. Comparisons against it
            /// therefore stay valid when the header caption changes.
            /// </summary>
            internal static string GetColumnName1(object column) => ((DataGridViewColumn)column).Name;
            /// <summary>
            /// String == compares by value, ordinally and case-sensitively, so "Dbh" and "DBH"
            /// differ. Two nulls are equal, and null against any text is false.
            /// </summary>
            internal static bool StringEquals1(string left, string right) => left == right;
            internal static object GetGridColumns2(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn2(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName2(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals2(string left, string right) => left == right;
            internal static object GetGridColumns3(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn3(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName3(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals3(string left, string right) => left == right;
            /// <summary>
            /// DataGridView's two-integer indexer takes the column index first and the row index
            /// second. Swapping them addresses another cell, or throws ArgumentOutOfRangeException
            /// when one is out of range.
            /// </summary>
            internal static object GetGridCell1(object grid, int columnIndex, int rowIndex) => ((DataGridView)grid)[columnIndex, rowIndex];
            /// <summary>
            /// Value is null for a cell never set, and a data-bound cell may hold DBNull.Value. A
            /// following ToText2 call throws on the first and returns an empty string for the
            /// second.
            /// </summary>
            internal static object GetCellValue1(object cell) => ((DataGridViewCell)cell).Value;
            internal static string ToText2(object value) => value.ToString();
            internal static object GetGridColumns4(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn4(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            /// <summary>
            /// CellType is the Type of the column's cell template, for example
            /// DataGridViewCheckBoxCell for a check-box column.
            /// </summary>
            internal static object GetColumnCellType1(object column) => ((DataGridViewColumn)column).CellType;
            /// <summary>
            /// Type.GetTypeFromHandle turns a runtime type handle, such as one behind a typeof
            /// expression, into its Type object.
            /// </summary>
            internal static object GetTypeFromHandle1(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
            /// <summary>
            /// Compares the two Type objects for exact identity, so a subclass of the wanted cell
            /// type does not match. Both arguments must be Type or null, or the cast throws.
            /// </summary>
            internal static bool TypeEquals1(object left, object right) => (Type)left == (Type)right;
            /// <summary>
            /// bool.Parse accepts "True" or "False" in any letter case, with surrounding white
            /// space. Anything else throws FormatException, including "1" and "", and null throws
            /// ArgumentNullException.
            /// </summary>
            internal static bool ParseBool1(string text) => bool.Parse(text);
            /// <summary>
            /// Write adds no line break, so successive Write calls build one output line field by
            /// field until a WriteLine or WriteEmptyLine call ends it.
            /// </summary>
            internal static void Write1(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static object GetGridColumns5(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn5(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName4(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals4(string left, string right) => left == right;
            internal static void Write2(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static bool IsRyubokuFilterDbh1(object ryuboku) => ((Ryuboku)ryuboku).IsFilterDBH();
            internal static bool IsRyubokuFilterHeight1(object ryuboku) => ((Ryuboku)ryuboku).IsFilterHeight();
            /// <summary>
            /// String + treats null as empty, so ConcatTwo1("x", null) gives "x" without throwing.
            /// </summary>
            internal static string ConcatTwo1(string first, string second) => first + second;
            internal static void Write3(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static object GetGridColumns6(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn6(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName5(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals5(string left, string right) => left == right;
            /// <summary>
            /// int.Parse reads the text with the current culture. It throws FormatException for
            /// text such as "12.5" or "", OverflowException beyond the Int32 range (for example
            /// "3000000000"), and ArgumentNullException for null.
            /// </summary>
            internal static int ParseInt1(string text) => int.Parse(text);
            /// <summary>
            /// ArrayList returns its items as object, so the caller casts or calls ToString on
            /// them. An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
            /// </summary>
            internal static object GetListItem1(object list, int index) => ((ArrayList)list)[index];
            internal static string ToText3(object value) => value.ToString();
            internal static void Write4(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static object GetGridColumns7(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn7(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName6(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals6(string left, string right) => left == right;
            internal static int ParseInt2(string text) => int.Parse(text);
            /// <summary>
            /// Gives the DataTable's row collection boxed, to be indexed by GetTableRow1.
            /// </summary>
            internal static object GetTableRows1(object table) => ((DataTable)table).Rows;
            internal static object GetTableRow1(object rows, int index) => ((DataRowCollection)rows)[index];
            /// <summary>
            /// The DataRow indexer by column position returns DBNull.Value for a database null.
            /// Because DBNull's ToString is an empty string, ToText4 then yields "" instead of
            /// throwing.
            /// </summary>
            internal static object GetRowItem1(object row, int index) => ((DataRow)row)[index];
            internal static string ToText4(object value) => value.ToString();
            internal static void Write5(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static object GetGridColumns8(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn8(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName7(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals7(string left, string right) => left == right;
            internal static object GetGridColumns9(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn9(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName8(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals8(string left, string right) => left == right;
            /// <summary>
            /// CheckBox.Checked is true for both the Checked and the Indeterminate state, so a
            /// three-state box cannot be told apart from a checked one through this value alone.
            /// </summary>
            internal static bool IsChecked1(object checkBox) => ((CheckBox)checkBox).Checked;
            internal static object GetGridColumns10(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn10(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName9(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals9(string left, string right) => left == right;
            internal static bool IsChecked2(object checkBox) => ((CheckBox)checkBox).Checked;
            internal static object GetGridColumns11(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn11(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName10(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals10(string left, string right) => left == right;
            internal static object GetGridColumns12(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn12(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName11(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals11(string left, string right) => left == right;
            /// <summary>
            /// PosX is a float, and widening it to double keeps its binary error. For example, 1.1f
            /// becomes 1.100000023841858, and Round3 with 3 digits on that double gives back 1.1
            /// for output.
            /// </summary>
            internal static float GetPosX1(object ryuboku) => ((Ryuboku)ryuboku).PosX;
            /// <summary>
            /// MapAngle is read as a double from the ChosaDataBase instance passed in.
            /// </summary>
            internal static double GetMapAngle1(object chosaData) => ((ChosaDataBase)chosaData).MapAngle;
            internal static float GetPosX2(object ryuboku) => ((Ryuboku)ryuboku).PosX;
            internal static float GetPosY1(object ryuboku) => ((Ryuboku)ryuboku).PosY;
            /// <summary>
            /// IsLASConvert is read from ChosaDataBase, and LasOriginCoordinate is read separately
            /// through GetLasOrigin1.
            /// </summary>
            internal static bool IsLasConvert1(object chosaData) => ((ChosaDataBase)chosaData).IsLASConvert;
            /// <summary>
            /// The float array is returned as the property holds it. Indexing past its length
            /// throws IndexOutOfRangeException, and a null array throws NullReferenceException when
            /// indexed.
            /// </summary>
            internal static float[] GetLasOrigin1(object chosaData) => ((ChosaDataBase)chosaData).LasOriginCoordinate;
            internal static double Round3(double value, int digits) => Math.Round(value, digits);
            /// <summary>
            /// TextWriter.Write(double) formats the number with the writer's FormatProvider, so the
            /// decimal separator follows that writer's culture; 12.346 may be written as "12,346".
            /// </summary>
            internal static void WriteNumber1(object writer, double value) => ((TextWriter)writer).Write(value);
            internal static object GetGridColumns13(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn13(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName12(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals12(string left, string right) => left == right;
            internal static float GetPosX3(object ryuboku) => ((Ryuboku)ryuboku).PosX;
            internal static double GetMapAngle2(object chosaData) => ((ChosaDataBase)chosaData).MapAngle;
            internal static float GetPosX4(object ryuboku) => ((Ryuboku)ryuboku).PosX;
            internal static float GetPosY2(object ryuboku) => ((Ryuboku)ryuboku).PosY;
            internal static bool IsLasConvert2(object chosaData) => ((ChosaDataBase)chosaData).IsLASConvert;
            internal static float[] GetLasOrigin2(object chosaData) => ((ChosaDataBase)chosaData).LasOriginCoordinate;
            internal static double Round4(double value, int digits) => Math.Round(value, digits);
            internal static void WriteNumber2(object writer, double value) => ((TextWriter)writer).Write(value);
            internal static object GetGridColumns14(object grid) => ((DataGridView)grid).Columns;
            internal static object GetGridColumn14(object columns, int index) => ((DataGridViewColumnCollection)columns)[index];
            internal static string GetColumnName13(object column) => ((DataGridViewColumn)column).Name;
            internal static bool StringEquals13(string left, string right) => left == right;
            internal static bool IsLasConvert3(object chosaData) => ((ChosaDataBase)chosaData).IsLASConvert;
            /// <summary>
            /// GroundZ is a float like PosX and PosY, so widening it to double for rounding shows
            /// the same binary error.
            /// </summary>
            internal static float GetGroundZ1(object ryuboku) => ((Ryuboku)ryuboku).GroundZ;
            internal static float[] GetLasOrigin3(object chosaData) => ((ChosaDataBase)chosaData).LasOriginCoordinate;
            internal static double Round5(double value, int digits) => Math.Round(value, digits);
            internal static void WriteNumber3(object writer, double value) => ((TextWriter)writer).Write(value);
            internal static void Write6(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static void Write7(object writer, string text) => ((TextWriter)writer).Write(text);
            /// <summary>
            /// ColumnCount counts every column, hidden ones included.
            /// </summary>
            internal static int GetColumnCount1(object grid) => ((DataGridView)grid).ColumnCount;
            /// <summary>
            /// The name indexer takes the column name and then the row index. A name with no
            /// matching column throws ArgumentException.
            /// </summary>
            internal static object GetNamedCell1(object grid, string columnName, int rowIndex) => ((DataGridView)grid)[columnName, rowIndex];
            internal static object GetCellValue2(object cell) => ((DataGridViewCell)cell).Value;
            internal static int GetRyubokuId1(object ryuboku) => ((Ryuboku)ryuboku).RyubokuId;
            /// <summary>
            /// Lon and Lat are read as doubles. GetLon1 to GetLon3 and GetLat1 to GetLat3 are
            /// identical pairs.
            /// </summary>
            internal static double GetLon1(object ryuboku) => ((Ryuboku)ryuboku).Lon;
            internal static double GetLat1(object ryuboku) => ((Ryuboku)ryuboku).Lat;
            internal static double GetLon2(object ryuboku) => ((Ryuboku)ryuboku).Lon;
            internal static double GetLat2(object ryuboku) => ((Ryuboku)ryuboku).Lat;
            internal static double GetLon3(object ryuboku) => ((Ryuboku)ryuboku).Lon;
            /// <summary>
            /// string.Concat(object, object) calls ToString on each argument with the current
            /// culture and treats null as empty. For example, ConcatObjects1(",", 35.1235) gives
            /// ",35.1235" where the period is the decimal separator.
            /// </summary>
            internal static double Round6(double value, int digits) => Math.Round(value, digits);
            internal static string ConcatObjects1(object first, object second) => string.Concat(first, second);
            internal static void Write8(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static double GetLat3(object ryuboku) => ((Ryuboku)ryuboku).Lat;
            internal static double Round7(double value, int digits) => Math.Round(value, digits);
            internal static string ConcatObjects2(object first, object second) => string.Concat(first, second);
            internal static void Write9(object writer, string text) => ((TextWriter)writer).Write(text);
            /// <summary>
            /// Mx and My are read as doubles from the Ryuboku, and GetMy1 mirrors GetMx1.
            /// </summary>
            internal static double GetMx1(object ryuboku) => ((Ryuboku)ryuboku).Mx;
            internal static double Round8(double value, int digits) => Math.Round(value, digits);
            internal static string ConcatObjects3(object first, object second) => string.Concat(first, second);
            internal static void Write10(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static double GetMy1(object ryuboku) => ((Ryuboku)ryuboku).My;
            internal static double Round9(double value, int digits) => Math.Round(value, digits);
            internal static string ConcatObjects4(object first, object second) => string.Concat(first, second);
            internal static void Write11(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static double Round10(double value, int digits) => Math.Round(value, digits);
            internal static string ConcatObjects5(object first, object second) => string.Concat(first, second);
            internal static void Write12(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static double Round11(double value, int digits) => Math.Round(value, digits);
            internal static string ConcatObjects6(object first, object second) => string.Concat(first, second);
            internal static void Write13(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static double Round12(double value, int digits) => Math.Round(value, digits);
            internal static string ConcatObjects7(object first, object second) => string.Concat(first, second);
            internal static void Write14(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static double Round13(double value, int digits) => Math.Round(value, digits);
            internal static string ConcatObjects8(object first, object second) => string.Concat(first, second);
            internal static void Write15(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static bool StringEquals14(string left, string right) => left == right;
            /// <summary>
            /// GetFloorChokei is a method call on the Ryuboku that returns a float.
            /// </summary>
            internal static float GetFloorChokei1(object ryuboku) => ((Ryuboku)ryuboku).GetFloorChokei();
            internal static void Write16(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static void Write17(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static bool StringEquals15(string left, string right) => left == right;
            internal static float GetFloorChokei2(object ryuboku) => ((Ryuboku)ryuboku).GetFloorChokei();
            internal static void Write18(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static void Write19(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static void Write20(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static void Write21(object writer, string text) => ((TextWriter)writer).Write(text);
            /// <summary>
            /// IsJoso, IsKaso and IsHiatu are separate Ryuboku predicates, each read through its
            /// own cast here.
            /// </summary>
            internal static bool IsJoso1(object ryuboku) => ((Ryuboku)ryuboku).IsJoso();
            internal static void Write22(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static bool IsKaso1(object ryuboku) => ((Ryuboku)ryuboku).IsKaso();
            internal static void Write23(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static bool IsHiatu1(object ryuboku) => ((Ryuboku)ryuboku).IsHiatu();
            internal static void Write24(object writer, string text) => ((TextWriter)writer).Write(text);
            internal static void Write25(object writer, string text) => ((TextWriter)writer).Write(text);
            /// <summary>
            /// WriteLine with no argument writes only the NewLine string. It either ends a line
            /// built with Write calls or produces an empty line.
            /// </summary>
            internal static void WriteEmptyLine1(object writer) => ((TextWriter)writer).WriteLine();
            /// <summary>
            /// RowCount includes the new-row placeholder when AllowUserToAddRows is true, so a loop
            /// running to RowCount also reaches that empty row.
            /// </summary>
            internal static int GetRowCount1(object grid) => ((DataGridView)grid).RowCount;
            /// <summary>
            /// EnableJyukoHoseiKinou is read as a bool from the ChosaDataBase instance.
            /// </summary>
            internal static bool IsJyukoHoseiEnabled1(object chosaData) => ((ChosaDataBase)chosaData).EnableJyukoHoseiKinou;
            internal static void WriteEmptyLine2(object writer) => ((TextWriter)writer).WriteLine();
            internal static void WriteLine6(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void WriteLine7(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static string ConcatStrings2(string[] parts) => string.Concat(parts);
            internal static void WriteLine8(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            /// <summary>
            /// string.Concat(object[]) converts each element with ToString and writes null elements
            /// as nothing, so mixed numbers and strings can be joined in one call.
            /// </summary>
            internal static string ConcatValues1(object[] parts) => string.Concat(parts);
            internal static void WriteLine9(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void WriteEmptyLine3(object writer) => ((TextWriter)writer).WriteLine();
            /// <summary>
            /// The parameter string is returned as stored. A null result handed to a WriteLine
            /// forwarder writes only a line break.
            /// </summary>
            internal static string GetJyukoHoseiParameter1(object chosaData) => ((ChosaDataBase)chosaData).JyukoHoseiCalcParameter;
            internal static void WriteLine10(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void Flush3(object writer) => ((TextWriter)writer).Flush();
            internal static object GetEncoding2(string name) => Encoding.GetEncoding(name);
            /// <summary>
            /// String + treats each null part as empty, so ConcatThree1("a", null, "c") gives "ac".
            /// </summary>
            internal static string ConcatThree1(string first, string second, string third) => first + second + third;
            internal static void WriteLine11(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static string ConcatThree2(string first, string second, string third) => first + second + third;
            internal static void WriteLine12(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static object GetTypeFromHandle2(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
            /// <summary>
            /// CSharpArgumentInfo.Create describes one argument of a dynamic operation for the C#
            /// runtime binder. The flags tell the binder how to treat the argument, for example
            /// UseCompileTimeType, Constant or IsStaticType. The name is null for an argument that
            /// is not named.
            /// </summary>
            internal static object CreateArgumentInfo1(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static object CreateArgumentInfo2(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static object GetTypeFromHandle3(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
            internal static object CreateArgumentInfo3(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static object CreateArgumentInfo4(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static string ConcatTwo2(string first, string second) => first + second;
            internal static object GetTypeFromHandle4(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
            internal static object CreateArgumentInfo5(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static object GetTypeFromHandle5(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
            internal static object CreateArgumentInfo6(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static object CreateArgumentInfo7(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static object GetTypeFromHandle6(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
            internal static object CreateArgumentInfo8(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static object CreateArgumentInfo9(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            internal static string ConcatTwo3(string first, string second) => first + second;
            internal static object GetTypeFromHandle7(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
            internal static object CreateArgumentInfo10(CSharpArgumentInfoFlags flags, string name) => CSharpArgumentInfo.Create(flags, name);
            /// <summary>
            /// ListViewItem.ListView is null when the item belongs to no ListView, and passing that
            /// null to GetListViewItems1 throws NullReferenceException.
            /// </summary>
            internal static object GetOwnerListView1(object item) => ((ListViewItem)item).ListView;
            internal static object GetListViewItems1(object listView) => ((ListView)listView).Items;
            /// <summary>
            /// The item collection indexer throws ArgumentOutOfRangeException for an index outside
            /// 0 to Count - 1.
            /// </summary>
            internal static object GetListViewItem1(object items, int index) => ((ListView.ListViewItemCollection)items)[index];
            internal static object GetItemTag1(object item) => ((ListViewItem)item).Tag;
            internal static object GetOwnerListView2(object item) => ((ListViewItem)item).ListView;
            internal static object GetListViewItems2(object listView) => ((ListView)listView).Items;
            internal static object GetListViewItem2(object items, int index) => ((ListView.ListViewItemCollection)items)[index];
            /// <summary>
            /// SubItems[0] is the item itself and carries the item's Text, so the first added
            /// column is at index 1.
            /// </summary>
            internal static object GetSubItems1(object item) => ((ListViewItem)item).SubItems;
            internal static object GetSubItem1(object subItems, int index) => ((ListViewItem.ListViewSubItemCollection)subItems)[index];
            internal static string GetSubItemText1(object subItem) => ((ListViewItem.ListViewSubItem)subItem).Text;
            internal static object GetSubItem2(object subItems, int index) => ((ListViewItem.ListViewSubItemCollection)subItems)[index];
            internal static string GetSubItemText2(object subItem) => ((ListViewItem.ListViewSubItem)subItem).Text;
            internal static string ConcatThree3(string first, string second, string third) => first + second + third;
            internal static void WriteLine13(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static object GetOwnerListView3(object item) => ((ListViewItem)item).ListView;
            internal static object GetListViewItems3(object listView) => ((ListView)listView).Items;
            /// <summary>
            /// Count is the number of items in the ListView's collection, whether or not they are
            /// visible.
            /// </summary>
            internal static int GetListViewItemCount1(object items) => ((ListView.ListViewItemCollection)items).Count;
            internal static void WriteEmptyLine4(object writer) => ((TextWriter)writer).WriteLine();
            internal static bool IsChecked3(object checkBox) => ((CheckBox)checkBox).Checked;
            /// <summary>
            /// SelectedValue is the ValueMember value of the selected item, or the item itself when
            /// ValueMember is empty. It is null when nothing is selected.
            /// </summary>
            internal static object GetSelectedValue1(object listControl) => ((ListControl)listControl).SelectedValue;
            /// <summary>
            /// The cast needs a DataRowView, which is the item type of a ListControl bound to a
            /// DataTable or DataView. Row then gives the underlying DataRow.
            /// </summary>
            internal static object GetDataRow1(object rowView) => ((DataRowView)rowView).Row;
            /// <summary>
            /// As with GetRowItem1, a database null comes back as DBNull.Value, which
            /// ConcatObjects9 writes as nothing.
            /// </summary>
            internal static object GetRowItem2(object row, int index) => ((DataRow)row)[index];
            internal static string ConcatObjects9(object first, object second) => string.Concat(first, second);
            internal static void WriteLine14(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void WriteLine15(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void WriteEmptyLine5(object writer) => ((TextWriter)writer).WriteLine();
            internal static void WriteEmptyLine6(object writer) => ((TextWriter)writer).WriteLine();
            internal static bool IsRyubokuSelected2(object ryuboku) => ((Ryuboku)ryuboku).IsSelected();
            internal static bool IsRyubokuDeleted2(object ryuboku) => ((Ryuboku)ryuboku).IsDeleted();
            internal static bool IsRyubokuFilter1(object ryuboku) => ((Ryuboku)ryuboku).IsFilter();
            /// <summary>
            /// JyushuId is an int read straight from the Ryuboku.
            /// </summary>
            internal static int GetJyushuId1(object ryuboku) => ((Ryuboku)ryuboku).JyushuId;
            internal static bool IsChecked4(object checkBox) => ((CheckBox)checkBox).Checked;
            internal static float GetFloorChokei3(object ryuboku) => ((Ryuboku)ryuboku).GetFloorChokei();
            /// <summary>
            /// UseKatuyakuType comes back as an int, while GetKatuyakuChokei1 takes a
            /// Ryuboku.KatuyakuType. An int converted to the enum is accepted even when no enum
            /// member has that value.
            /// </summary>
            internal static int GetUseKatuyakuType1(object chosaData) => ((ChosaDataBase)chosaData).UseKatuyakuType;
            internal static int GetKatuyakuChokei1(object ryuboku, Ryuboku.KatuyakuType type) => ((Ryuboku)ryuboku).GetKatuyakuChokei(type);
            /// <summary>
            /// GetRyubokuCount is a method call on ChosaDataBase that returns the count as an int.
            /// </summary>
            internal static int GetRyubokuCount1(object chosaData) => ((ChosaDataBase)chosaData).GetRyubokuCount();
            internal static string ConcatThree4(string first, string second, string third) => first + second + third;
            internal static void WriteLine16(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static string ConcatStrings3(string[] parts) => string.Concat(parts);
            internal static void WriteLine17(object writer, string text) => ((TextWriter)writer).WriteLine(text);
            internal static void Flush4(object writer) => ((TextWriter)writer).Flush();
            internal static void Close3(object writer) => ((TextWriter)writer).Close();
            /// <summary>
            /// Assigns DataName on the ChosaDataBase instance passed in; the cast fails for any
            /// other type.
            /// </summary>
            internal static void SetDataName1(object chosaData, string name) => ((ChosaDataBase)chosaData).DataName = name;
            /// <summary>
            /// Process.Start with a file name returns the new Process boxed. It returns null when
            /// no new process is started, for example when an already running one takes the file.
            /// </summary>
            internal static object StartProcess1(string fileName) => Process.Start(fileName);
            internal static string ConcatThree5(string first, string second, string third) => first + second + third;
            /// <summary>
            /// File.Exists returns false instead of throwing for a null, empty or invalid path or a
            /// path the caller may not read. False therefore does not prove that the file is
            /// absent.
            /// </summary>
            internal static bool FileExists1(string path) => File.Exists(path);
            /// <summary>
            /// File.Delete does not throw when the file itself is missing. It throws
            /// DirectoryNotFoundException when the folder is missing and IOException when the file
            /// is in use.
            /// </summary>
            internal static void DeleteFile1(string path) => File.Delete(path);
            internal static bool IsChecked5(object checkBox) => ((CheckBox)checkBox).Checked;
            internal static bool IsChecked6(object checkBox) => ((CheckBox)checkBox).Checked;
            /// <summary>
            /// Setting Enabled to false also makes every child control of that control unable to
            /// take input.
            /// </summary>
            internal static void SetEnabled1(object control, bool enabled) => ((Control)control).Enabled = enabled;
            internal static object GetControlTag1(object control) => ((Control)control).Tag;
            internal static bool IsChecked7(object checkBox) => ((CheckBox)checkBox).Checked;
            /// <summary>
            /// Sets the menu item's check mark directly, whatever its CheckOnClick setting is.
            /// </summary>
            internal static void SetMenuChecked1(object menuItem, bool isChecked) => ((ToolStripMenuItem)menuItem).Checked = isChecked;
            internal static bool IsChecked8(object checkBox) => ((CheckBox)checkBox).Checked;
            internal static bool IsChecked9(object checkBox) => ((CheckBox)checkBox).Checked;
            internal static object GetControlTag2(object control) => ((Control)control).Tag;
            internal static bool IsChecked10(object checkBox) => ((CheckBox)checkBox).Checked;
            internal static void SetMenuChecked2(object menuItem, bool isChecked) => ((ToolStripMenuItem)menuItem).Checked = isChecked;
            internal static int GetSelectedRyubokuCount1(object chosaData, bool flag) => ((ChosaDataBase)chosaData).GetSelectedRyubokuCount(flag);
            /// <summary>
            /// Form.Close raises FormClosing, and a handler there can cancel it, so the form may
            /// stay open after this call.
            /// </summary>
            internal static void CloseForm1(object form) => ((Form)form).Close();
            internal static bool IsChecked11(object checkBox) => ((CheckBox)checkBox).Checked;
            internal static string GetText1(object control) => ((Control)control).Text;
            internal static string GetText2(object control) => ((Control)control).Text;
            /// <summary>
            /// String + joins the four parts in order and treats each null part as empty.
            /// </summary>
            internal static string ConcatFour1(string first, string second, string third, string fourth) => first + second + third + fourth;
            internal static void SetText1(object control, string text) => ((Control)control).Text = text;
            /// <summary>
            /// Show sets the control's Visible property to true.
            /// </summary>
            internal static void ShowControl1(object control) => ((Control)control).Show();
            /// <summary>
            /// MessageBox.Show blocks until the user closes the box and returns the button clicked
            /// as a DialogResult.
            /// </summary>
            internal static DialogResult ShowMessage1(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
            /// <summary>
            /// Width and Height are the control's outer size in pixels, borders included.
            /// </summary>
            internal static int GetWidth1(object control) => ((Control)control).Width;
            internal static int GetHeight1(object control) => ((Control)control).Height;
            internal static int GetWidth2(object control) => ((Control)control).Width;
            internal static int GetHeight2(object control) => ((Control)control).Height;
            /// <summary>
            /// DrawToBitmap renders the control into the given Bitmap within bounds. Parts of
            /// bounds lying outside the bitmap are lost, so the bitmap should be at least as large
            /// as the control's Width and Height.
            /// </summary>
            internal static void DrawToBitmap1(object control, object bitmap, Rectangle bounds) => ((Control)control).DrawToBitmap((Bitmap)bitmap, bounds);
            internal static int GetWidth3(object control) => ((Control)control).Width;
            internal static int GetHeight3(object control) => ((Control)control).Height;
            /// <summary>
            /// Reads the same outer width as GetWidth1 through GetWidth3.
            /// </summary>
            internal static int GetWidth4(object control) => ((Control)control).Width;
        }
    }
}
