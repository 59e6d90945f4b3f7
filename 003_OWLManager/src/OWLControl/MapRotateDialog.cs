/*
 * Lets the user set a chart's north angle in tenths of a degree with two sliders: trackBar1 for
 * whole degrees 0 to 359 and trackBarKakudo for the tenth, 0 to 9. Each slider change rotates the
 * chart at once through RotateLayer and updates the angle label. OK stores the combined angle in
 * ChosaData.NorthAngle. Cancel moves the sliders back to the starting angle so their handlers
 * rotate the chart back, and NorthAngle is left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NetTopologySuite;
using NetTopologySuite.Geometries;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
    public partial class MapRotateDialog : Form
    {
        /// <summary>
        /// The angle read when the dialog opens; Cancel uses it to restore the sliders.
        /// </summary>
        private double beginAngle;
        private OWLRyubokuChart ryubokuChart;

        public MapRotateDialog(OWLRyubokuChart owlRyubokuChart)
        {
            int angle;
            int index;
            int validCount;
            List<GpsData> gpsList;

            InitializeComponent();

            beginAngle = owlRyubokuChart.ChosaData.NorthAngle;
            // The angle is truncated to tenths and split across the two sliders, e.g. 123.45
            // becomes 1234, giving trackBar1 = 123 and trackBarKakudo = 4.
            angle = (int)(beginAngle * 10);
            labelNorthAngle.Text = beginAngle.ToString("F1") + "°";
            trackBar1.Value = angle / 10;
            trackBarKakudo.Value = angle - trackBar1.Value * 10;
            ryubokuChart = owlRyubokuChart;

            // イベント
            trackBar1.ValueChanged += new EventHandler(trackBar1_ValueChanged);
            // Handlers are attached only after the initial slider values are set, so opening the
            // dialog does not rotate the chart.
            trackBarKakudo.ValueChanged += new EventHandler(trackBarKakudo_ValueChanged);

            index = 0;
            validCount = 0;

            gpsList = ryubokuChart.ChosaData.gpsDataList;

            for (index = 0; index < gpsList.Count; index++)
            {
                if (gpsList[index].Y == 0.0 || gpsList[index].X == 0.0)
                    continue;

                validCount++;
            }
        }

        // OK
        private void buttonOK_Click(object sender, EventArgs e)
        {
            double degree;

            // Whole degrees plus tenths, e.g. 45 and 7 give 45.7.
            degree = trackBar1.Value + (double)trackBarKakudo.Value / 10;

            // 回転後の度数
            ryubokuChart.ChosaData.NorthAngle = degree;

            DialogResult = DialogResult.OK;
            Close();
        }

        // 取消
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            int degree; // 度

            // Setting each slider fires its handler, so with a start of 123.4 and sliders at
            // 200.7, the chart rotates to 123.7 and then to 123.4.
            degree = (int)(beginAngle * 10);
            trackBar1.Value = degree / 10;
            trackBarKakudo.Value = degree % 10;

            DialogResult = DialogResult.Cancel;
            Close();
        }

        // 回転
        void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            double degree; // 度
            TrackBar trackBar = (TrackBar)sender;

            degree = trackBar.Value + (double)trackBarKakudo.Value / 10;
            ryubokuChart.RotateLayer(degree);

            // RotateEnded is called only if the left mouse button is held when the value changes.
            if ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
            {
                ryubokuChart.RotateEnded();
            }

            labelNorthAngle.Text = degree.ToString("F1") + "°";
        }

        // 回転角度
        void trackBarKakudo_ValueChanged(object sender, EventArgs e)
        {
            double degree;
            TrackBar trackBar = (TrackBar)sender;

            // Same combination as the other handler, with the whole degrees taken from trackBar1.
            degree = trackBar1.Value + (double)trackBar.Value / 10;
            ryubokuChart.RotateLayer(degree);

            if ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
            {
                ryubokuChart.RotateEnded();
            }

            labelNorthAngle.Text = degree.ToString("F1") + "°";
        }
    }
}
