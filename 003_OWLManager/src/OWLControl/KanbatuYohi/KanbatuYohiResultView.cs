/*
 * Sorts the rows of a KanbatuYohiResult into three list views and shows each list's share of the
 * total row count. The constructor builds the controls, and the caller then calls Initialize with
 * the result before showing the form. Initialize sends every row through registerListView, which
 * turns the row into one colored item in the chosen list. The close button handler closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OWLPlugin.BasicObject;
using OWLPlugin;
using System.Drawing.Imaging;

namespace OWLManager.OWLControl.KanbatuYohi
{
    public partial class KanbatuYohiResultView : Form
    {
        string jyushName;

        public KanbatuYohiResultView()
        {
            InitializeComponent();
        }

        public void Initialize(KanbatuYohiResult kanbatuYohiResult, string jyushName, bool isJyukoHosei, string physicalPath, string pluginLocation)
        {
            this.jyushName = jyushName;
         
            // total is the row count and is the divisor for all three rates. Each row lands in
            // exactly one list, so on a first call the three rates add up to 100.
            int total = kanbatuYohiResult.KanbatuYohiRowDataList.Count;
            foreach(var item in kanbatuYohiResult.KanbatuYohiRowDataList)
            {
                // The overlap test is checked before the in-area test, so a row with both fields
                // set goes only to overlapListView. Because the test is against "", a null field
                // also counts as set.
                if (item.jyukoOverlapArea != "")
                {
                    registerListView(item, overlapListView, System.Drawing.Color.LightGray);
                }
                else if (item.jyukoInArea != "")
                {
                    registerListView(item, jyukoInListView, System.Drawing.Color.LightCyan);
                }
                else
                {
                    registerListView(item, notOverlapListView, System.Drawing.Color.Lavender);
                }
            }

            // Rates are unformatted percentages: 3 of 8 rows gives 37.5. With no rows, 0 / 0.0 is
            // NaN, and that text is shown. Items are appended, so on a second Initialize call the
            // counts include the earlier items while total covers only the new result.
            notOverlapRateTextBox.Text = (notOverlapListView.Items.Count / (double)total * 100).ToString(); 
            jyukoInRateTextBox.Text = (jyukoInListView.Items.Count/(double)total * 100).ToString();
            overlapRateTextBox.Text = (overlapListView.Items.Count/(double)total * 100).ToString();
            totalTextBox.Text = (total).ToString();
          
            // Each column is sized to fit its header text, not the row values.
            overlapListView.AutoResizeColumns(System.Windows.Forms.ColumnHeaderAutoResizeStyle.HeaderSize);
            jyukoInListView.AutoResizeColumns(System.Windows.Forms.ColumnHeaderAutoResizeStyle.HeaderSize);
            notOverlapListView.AutoResizeColumns(System.Windows.Forms.ColumnHeaderAutoResizeStyle.HeaderSize);

        }

        private System.Windows.Forms.ListView registerListView( KanbatuYohiRowData KanbatuYohiRowData, System.Windows.Forms.ListView listView, System.Drawing.Color backGroundColor)
        {
            System.Windows.Forms.ListViewItem li;

            // No is the item text, followed by 27 subitems in a fixed order that decides which
            // value falls under which column. In Details view only as many values as the list has
            // columns are displayed.
            li = new System.Windows.Forms.ListViewItem(KanbatuYohiRowData.No.ToString());
            li.SubItems.Add(KanbatuYohiRowData.diplayNo.ToString());
            // Midpoints round away from zero, so 2.5 shows as 3 and -2.5 as -3, where the default
            // Math.Round would give 2 and -2.
            li.SubItems.Add(((int)Math.Round(KanbatuYohiRowData.Area, 0, MidpointRounding.AwayFromZero)).ToString());
            li.SubItems.Add(((int)Math.Round(KanbatuYohiRowData.postZoneArea, 0, MidpointRounding.AwayFromZero)).ToString());
            li.SubItems.Add(((int)Math.Round(KanbatuYohiRowData.OverlapRate, 0, MidpointRounding.AwayFromZero)).ToString());
            li.SubItems.Add(((int)Math.Round(KanbatuYohiRowData.hosyokuArea, 0, MidpointRounding.AwayFromZero)).ToString());
            li.SubItems.Add(KanbatuYohiRowData.areaName);
            li.SubItems.Add(KanbatuYohiRowData.banti);
            li.SubItems.Add(KanbatuYohiRowData.beforeArbeiterName);
            li.SubItems.Add(KanbatuYohiRowData.beforeArbeiterAdd);
            li.SubItems.Add(KanbatuYohiRowData.jyukoOverlapAreaFinal.ToString());
            li.SubItems.Add(KanbatuYohiRowData.postZone);
            li.SubItems.Add(KanbatuYohiRowData.jyukoOverlapArea);
            li.SubItems.Add(KanbatuYohiRowData.JyushoOverlapFlagString);
            li.SubItems.Add(KanbatuYohiRowData.jyukoInArea);
            li.SubItems.Add(KanbatuYohiRowData.beforeNameFix);
            li.SubItems.Add(KanbatuYohiRowData.BeforeNameFixImportFlagsString);
            li.SubItems.Add(KanbatuYohiRowData.createHosyokuArea);
            li.SubItems.Add(KanbatuYohiRowData.HosyokuImportFlagsString);
            li.SubItems.Add(KanbatuYohiRowData.seikyuAreaName);
            li.SubItems.Add(KanbatuYohiRowData.seikyuArea);
            li.SubItems.Add(KanbatuYohiRowData.postZoneName);
            li.SubItems.Add(KanbatuYohiRowData.postZone7);
            li.SubItems.Add(KanbatuYohiRowData.houmonZone);
            li.SubItems.Add(KanbatuYohiRowData.motokobetu);
            li.SubItems.Add(KanbatuYohiRowData.houmonZoneCount.ToString());
            li.SubItems.Add(KanbatuYohiRowData.posiX.ToString());
            li.SubItems.Add(KanbatuYohiRowData.posiY.ToString());
            // The color marks which of the three lists the row was sorted into.
            li.BackColor = backGroundColor;

            listView.Items.Add(li);
            // Returns the same list it was given, now one item longer.
            return listView;

        }
        
        private void contentCloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void contentOptionBtn_Click(object sender, EventArgs e)
        {
        }
    }
}
