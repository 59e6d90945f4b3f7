using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using OWLManager.Acquisition;
using OWLManager.Properties;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// The chart's menu jobs: the map's context menu, the button menus, CSV output, images, survey
    /// area, map rotation, numbering, stakes and trees, quick change.
    /// </summary>
    public partial class OWLRyubokuChart
    {
        private bool m_IsKizyuntenLocked;
        private bool m_IsShowMeasure;

        /// <summary>Map edits (add a tree, delete a stake, scan positions) are locked.</summary>
        public bool IsReadOnly
        {
            get { return this.m_IsKizyuntenLocked; }
        }

        #region context menu of the map

        private void ChosaContextMenuStrip_Opening(ToolStripMenuItem kokeisuItem, ToolStripMenuItem kizyuntenItem, ToolStripMenuItem measureItem, CancelEventArgs e)
        {
            kokeisuItem.Checked = this.RyubokuPlot.IsEnableJyukoHosei;
            kizyuntenItem.Checked = this.m_IsKizyuntenLocked;
            measureItem.Enabled = this.MasterMeasureChosaData != null;
            measureItem.Checked = this.m_IsShowMeasure;
        }

        private void subMenuWalkThroughDeploy_Click(object sender, EventArgs e)
        {
            this.OutputWalkthrough(true);
        }

        private void CSVOutputFunctionListOnClick(object sender, EventArgs e)
        {
            using (SelectOutputCSVFileDialog dialog = new SelectOutputCSVFileDialog())
            {
                dialog.OutputPath = this.m_ParentChosaNode != null ? this.m_ParentChosaNode.FolderPath : string.Empty;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    this.OutputCSV(dialog.OutputPath, dialog.IsRyubokuChecked, dialog.IsChosaAreaChecked,
                        dialog.IsScanPosChecked, dialog.IsKuiChecked, dialog.IsTakasaChokeiChecked);
                    MessageBox.Show(ResourceOWLRyubokuChart.Msg_CSVOutputText, ResourceOWLRyubokuChart.Msg_CSVOutput, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ResourceOWLRyubokuChart.Msg_CSVOutputError + ex.Message, ResourceOWLRyubokuChart.Msg_CSVOutput, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void mi_PrintOutput_Click(object sender, EventArgs e)
        {
            using (Bitmap map = CaptureImage(this.RyubokuPlot))
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                document.PrintPage += (s, args) =>
                {
                    Rectangle bounds = args.MarginBounds;
                    float scale = Math.Min((float)bounds.Width / map.Width, (float)bounds.Height / map.Height);
                    args.Graphics.DrawImage(map, bounds.X, bounds.Y, map.Width * scale, map.Height * scale);
                };
                preview.Document = document;
                preview.ShowDialog(this);
            }
        }

        private void mi_DataOutput_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = this.m_ParentChosaNode != null ? this.m_ParentChosaNode.FolderPath : string.Empty;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.SaveImages(dialog.SelectedPath);
            }
        }

        /// <summary>Writes the map, the tree list and the survey status list as PNG files.</summary>
        public void SaveImages(string folder)
        {
            string name = this.m_ChosaData.ChosaName;
            using (Bitmap bitmap = CaptureImage(this.RyubokuPlot))
                bitmap.Save(Path.Combine(folder, name + "_" + ResourceOWLRyubokuChart.Menu_CaptureTreeMap + ".png"), ImageFormat.Png);
            using (Bitmap bitmap = CaptureImage(this.dataGridView))
                bitmap.Save(Path.Combine(folder, name + "_" + ResourceOWLRyubokuChart.Menu_CatureTreeList + ".png"), ImageFormat.Png);
            using (Bitmap bitmap = CaptureImage(this.ListViewEquipment))
                bitmap.Save(Path.Combine(folder, name + "_" + ResourceOWLRyubokuChart.Menu_CaptureSurveyStatusList + ".png"), ImageFormat.Png);
        }

        private void mi_DisplayLength_Click(object sender, EventArgs e)
        {
            this.DisplayLengthCheckBox.Checked = !this.DisplayLengthCheckBox.Checked;
        }

        private void mi_DisplayDiameter_Click(object sender, EventArgs e)
        {
            this.DisplayDiameterCheckBox.Checked = !this.DisplayDiameterCheckBox.Checked;
        }

        private void mi_DisplayTree_Click(object sender, EventArgs e)
        {
            this.DisplayTreeOnlyCheckBox.Checked = !this.DisplayTreeOnlyCheckBox.Checked;
        }

        private void mi_DisplayLengthColumn_Click(object sender, EventArgs e)
        {
            this.DiameterColumnCheckBox.Checked = false;
            this.SetColumnGroup((ToolStripMenuItem)sender);
        }

        private void mi_DisplayDiameterColumn_Click(object sender, EventArgs e)
        {
            this.DiameterColumnCheckBox.Checked = true;
            this.SetColumnGroup((ToolStripMenuItem)sender);
        }

        /// <summary>
        /// The two column-group items of the menu act as a pair of radio items (the list follows
        /// DiameterColumnCheckBox's own CheckedChanged).
        /// </summary>
        private void SetColumnGroup(ToolStripMenuItem item)
        {
            ToolStrip strip = item.Owner;
            int index = strip.Items.IndexOf(item);
            bool isDiameter = this.DiameterColumnCheckBox.Checked;
            ToolStripMenuItem lengthItem = (ToolStripMenuItem)strip.Items[isDiameter ? index - 1 : index];
            ToolStripMenuItem diameterItem = (ToolStripMenuItem)strip.Items[isDiameter ? index : index + 1];
            lengthItem.Checked = !isDiameter;
            diameterItem.Checked = isDiameter;
        }

        private void subMenuKokeisuMenu_Open(object sender, EventArgs e)
        {
            this.RyubokuPlot.IsEnableJyukoHosei = !this.RyubokuPlot.IsEnableJyukoHosei;
            this.RyubokuPlot.Invalidate();
        }

        private void mi_PermitNotEditKizyunten_Click(object sender, EventArgs e)
        {
            this.SetKizyuntenLock(!this.m_IsKizyuntenLocked);
        }

        private void mi_PermitNotEditMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = !item.Checked;
            this.SetEditLock(item.Checked);
        }

        /// <summary>準拠点データ以外修正不可: the map's edits stop.</summary>
        public void SetKizyuntenLock(bool isLocked)
        {
            this.m_IsKizyuntenLocked = isLocked;
        }

        /// <summary>編集中は修正不可: the tree list can't be edited.</summary>
        public void SetEditLock(bool isLocked)
        {
            this.dataGridView.ReadOnly = isLocked;
        }

        private void subMenuShowChokeiHistogram_Click(object sender, EventArgs e)
        {
            this.ShowChokeiHistgram();
        }

        /// <summary>Opens the DBH histogram of the survey (one window at a time).</summary>
        public ChokeiHistgramDialog ShowChokeiHistgram()
        {
            if (this.m_ChosaData.RyubokuList.Count(r => !r.IsDeleted()) == 0)
            {
                MessageBox.Show(ResourceOWLRyubokuChart.Msg_DBHDistributionMaps, ResourceOWLRyubokuChart.Menu_DBHDistributionMaps, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            if (this.m_ChokeiHistgramDialog != null)
                this.m_ChokeiHistgramDialog.Close();
            this.m_ChokeiHistgramDialog = new ChokeiHistgramDialog();
            this.m_ChokeiHistgramDialog.SetChosaData(this.m_ChosaData, this.DisplayDiameterCheckBox.Checked);
            this.m_ChokeiHistgramDialog.Text += " " + this.m_ChosaData.ChosaName;
            this.m_ChokeiHistgramDialog.Show(this);
            return this.m_ChokeiHistgramDialog;
        }

        /// <summary>
        /// 現在測量位置で表示: the map shows the trees of the master measurement instead of the
        /// survey's own, and back.
        /// </summary>
        private void ShowMeasureChosaDataMenuOnClick(object sender, EventArgs e)
        {
            this.m_IsShowMeasure = !this.m_IsShowMeasure && this.MasterMeasureChosaData != null;
            ChosaData shown = this.m_IsShowMeasure ? this.MasterMeasureChosaData : this.m_ChosaData;
            this.RyubokuPlot.Initialize(shown, OWLRyubokuPlot.ControlMode.Normal, this.m_InitList);
            this.RyubokuPlot.SetExtent();
        }

        #endregion

        #region button menus

        /// <summary>Shows the drop-down menu of a tool button below it.</summary>
        private void ShowButtonMenu(Button button)
        {
            ContextMenuStrip menu = this.CreateButtonMenu(button);
            menu.Show(button, new System.Drawing.Point(0, button.Height));
        }

        /// <summary>The items of a tool button's menu (button1: data, button4: display, button8: map).</summary>
        internal ContextMenuStrip CreateButtonMenu(Button button)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            if (button == this.button1)
            {
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_Save, null, (s, e) => this.Save());
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_OpenFolder, null, (s, e) => ((MainForm)this.FindForm()).OpenFolder(this.m_ParentChosaNode.FolderPath));
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_OpenWalkThrough, null, (s, e) => this.OutputWalkthrough(true));
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_OutputCSV, null, this.CSVOutputFunctionListOnClick);
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_CaptureTreeMap, null, (s, e) => this.CopyImage(CaptureImage(this.RyubokuPlot)));
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_CatureTreeList, null, (s, e) => this.CopyImage(CaptureImage(this.dataGridView)));
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_CaptureSurveyStatusList, null, (s, e) => this.CopyImage(CaptureImage(this.ListViewEquipment)));
            }
            else if (button == this.button4)
            {
                menu.Items.Add(new ToolStripMenuItem(ResourceOWLRyubokuChart.Menu_VisibleDeleteTree, null,
                    (s, e) => { this.RyubokuPlot.ShowDeleteRyuboku = !this.RyubokuPlot.ShowDeleteRyuboku; }) { Checked = this.RyubokuPlot.ShowDeleteRyuboku });
                menu.Items.Add(new ToolStripMenuItem(ResourceOWLRyubokuChart.Menu_StakePos, null,
                    (s, e) => { this.RyubokuPlot.ShowKui = !this.RyubokuPlot.ShowKui; }) { Checked = this.RyubokuPlot.ShowKui });
                bool isNumber = this.RyubokuPlot.RyubokuViewState == OWLRyubokuPlot.RyubokuView.Number;
                menu.Items.Add(new ToolStripMenuItem(ResourceOWLRyubokuChart.Menu_TreeNumberDisplay, null,
                    (s, e) => { this.RyubokuPlot.RyubokuViewState = isNumber ? OWLRyubokuPlot.RyubokuView.None : OWLRyubokuPlot.RyubokuView.Number; }) { Checked = isNumber });
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_DBHDistributionMaps, null, (s, e) => this.ShowChokeiHistgram());
                menu.Items.Add(new ToolStripMenuItem(ResourceOWLRyubokuChart.Msg_QuickChange, null,
                    (s, e) => { this.QuickChangePanel.Visible = !this.QuickChangePanel.Visible; this.QuickChangePanel.BringToFront(); }) { Checked = this.QuickChangePanel.Visible });
            }
            else if (button == this.button8)
            {
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_SetSurveyArea, null, (s, e) => this.SetChosaArea());
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_DeleteSurveyArea, null, (s, e) => this.DeleteChosaArea(true));
                menu.Items.Add("地図の回転...", null, (s, e) => this.ShowMapRotateDialog());
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(ResourceOWLRyubokuChart.Menu_StakePoint, null, (s, e) => this.ConvertAllKuisToRyubokus(true));
                menu.Items.Add("立木を杭に変換", null, (s, e) => this.ConvertSelectedRyubokuToKui());
                menu.Items.Add("立木番号採番...", null, (s, e) => this.SetDataGridYachoRyubokuNo());
                menu.Items.Add("断面データ...", null, (s, e) => this.ShowHosoriDataDialog());
            }
            return menu;
        }

        /// <summary>A picture of a control as it is shown (the caller disposes it).</summary>
        private static Bitmap CaptureImage(Control control)
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height));
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            // Mono's DrawToBitmap leaves a list's rows out: they are drawn here.
            if (control is ListView list && Type.GetType("Mono.Runtime") != null)
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    foreach (ListViewItem item in list.Items)
                        foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
                            TextRenderer.DrawText(g, sub.Text, list.Font, sub.Bounds, list.ForeColor, TextFormatFlags.Left);
            }
            return bitmap;
        }

        /// <summary>立木番号採番 from the numbering dialog; the list follows.</summary>
        public void SetDataGridYachoRyubokuNo()
        {
            if (!this.AssignYachoRyubokuNo())
                return;
            this.IsEdited = true;
            this.DisplayChosaData();
        }

        private void CopyImage(Bitmap image)
        {
            Clipboard.SetImage(image);
            image.Dispose();
        }

        #endregion

        #region CSV

        /// <summary>
        /// Writes the chosen CSV kinds into folder: tree list, survey status, scan positions,
        /// stakes, height-diameter. Each file has a header line and one line per tree, scan
        /// position, stake or list item.
        /// </summary>
        public void OutputCSV(string folder, bool ryuboku, bool chosaArea, bool scanPos, bool kui, bool takasaChokei)
        {
            Directory.CreateDirectory(folder);
            if (ryuboku)
                this.WriteCSV(Path.Combine(folder, ResourceOWLRyubokuChart.FileName_TreeList), this.CSVTreeList());
            if (chosaArea)
                this.WriteCSV(Path.Combine(folder, ResourceOWLRyubokuChart.FileName_SurveyStatus), this.CSVSurveyStatus());
            if (scanPos)
                this.WriteCSV(Path.Combine(folder, ResourceOWLRyubokuChart.FileName_ScanPos), this.CSVScanPos());
            if (kui)
                this.WriteCSV(Path.Combine(folder, ResourceOWLRyubokuChart.FileName_KuiPos), this.CSVKui());
            if (takasaChokei)
                this.WriteCSV(Path.Combine(folder, ResourceOWLRyubokuChart.FileName_HeightDiameter), this.CSVTakasaChokei());
        }

        private void WriteCSV(string path, IEnumerable<string[]> lines)
        {
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                foreach (string[] line in lines)
                    writer.WriteLine(string.Join(",", line.Select(CSVField)));
            }
        }

        private static string CSVField(string value)
        {
            value = value ?? string.Empty;
            if (value.IndexOfAny(new[] { ',', '"', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private static string Flag01(bool value)
        {
            return value ? "1" : "0";
        }

        private IEnumerable<string[]> CSVTreeList()
        {
            Ryuboku.KatuyakuType katuyaku = (Ryuboku.KatuyakuType)this.m_ChosaData.KatuyakuType;
            Polygon area = this.GetChosaAreaPolygon();
            yield return new[]
            {
                ResourceOWLRyubokuChart.Header_ID, ResourceOWLRyubokuChart.Header_TreeNo,
                ResourceOWLRyubokuChart.Header_X, ResourceOWLRyubokuChart.Header_Y, ResourceOWLRyubokuChart.Header_Z,
                ResourceOWLRyubokuChart.Header_Treespecies, ResourceOWLRyubokuChart.Header_DBH, ResourceOWLRyubokuChart.Header_Round2cmDBH,
                ResourceOWLRyubokuChart.Header_Height, ResourceOWLRyubokuChart.Header_CorrectedHeight,
                ResourceOWLRyubokuChart.Header_MesuredDBH, ResourceOWLRyubokuChart.Header_MesuredHeight,
                ResourceOWLRyubokuChart.Header_HBLC, ResourceOWLRyubokuChart.Header_Camber,
                ResourceOWLRyubokuChart.Header_RingMesuredDBHLong, ResourceOWLRyubokuChart.Header_RingMesuredDBHShort,
                ResourceOWLRyubokuChart.Header_Volume, ResourceOWLRyubokuChart.Header_Biomass,
                ResourceOWLRyubokuChart.Header_Status, ResourceOWLRyubokuChart.Header_Thinning, ResourceOWLRyubokuChart.Header_Delete,
                ResourceOWLRyubokuChart.Header_Pending, ResourceOWLRyubokuChart.Header_Boundary, ResourceOWLRyubokuChart.Header_SurveyRange,
                ResourceOWLRyubokuChart.Header_ReflectorMarkCount, ResourceOWLRyubokuChart.Header_Comment,
            };
            foreach (Ryuboku r in this.m_ChosaData.RyubokuList)
            {
                yield return new[]
                {
                    r.RyubokuId.ToString(), r.YachoRyubokuNo.ToString(),
                    r.PosX.ToString("F2"), r.PosY.ToString("F2"), r.GroundZ.ToString("F2"),
                    r.JyushuName, r.GetFloorChokeiString(), r.GetKatuyakuChokeiString(katuyaku),
                    r.GetFloorJyukoString(), r.GetFloorHoseiJyukoString(),
                    r.GetFloorMeasuredChokeiString(), r.GetFloorMeasuredJyukoString(),
                    r.GetFloorEdashitakoString(), r.GetFloorYadakaString(),
                    r.GetFloorRinjyakuChoString(), r.GetFloorRinjyakuTanString(),
                    r.GetFloorZaisekiString(), r.GetFloorBiomassString(),
                    r.StatusId.ToString(), Flag01(r.IsKanbatu()), Flag01(r.IsDeleted()),
                    Flag01(r.IsPending()), Flag01(r.IsKyokai()), Flag01(IsInArea(area, r.PosX, r.PosY)),
                    r.MarkCount.ToString(), r.Comment,
                };
            }
        }

        /// <summary>The survey status list (item, value) as it stands in the chart.</summary>
        private IEnumerable<string[]> CSVSurveyStatus()
        {
            yield return new[] { ResourceOWLRyubokuChart.Text_Parameter, ResourceOWLRyubokuChart.Text_MeasuredValue };
            foreach (ListViewItem item in this.ListViewEquipment.Items)
                yield return new[] { item.SubItems[0].Text, item.SubItems.Count > 1 ? item.SubItems[1].Text : string.Empty };
        }

        private IEnumerable<string[]> CSVScanPos()
        {
            yield return new[]
            {
                ResourceOWLRyubokuChart.Text_ScanOrder, ResourceOWLRyubokuChart.Text_LonWGS84, ResourceOWLRyubokuChart.Text_LatWGS84,
                ResourceOWLRyubokuChart.Text_MercatorXWGS84, ResourceOWLRyubokuChart.Text_MercatorYWGS84, ResourceOWLRyubokuChart.Text_Comment,
            };
            List<GpsData> list = this.m_ChosaData.gpsDataList;
            for (int i = 0; i < list.Count; i++)
            {
                yield return new[] { (i + 1).ToString(), list[i].X.ToString("F8"), list[i].Y.ToString("F8"),
                    list[i].Mx.ToString("F3"), list[i].My.ToString("F3"), list[i].Comment };
            }
        }

        private IEnumerable<string[]> CSVKui()
        {
            yield return new[]
            {
                ResourceOWLRyubokuChart.Text_StakeID, ResourceOWLRyubokuChart.Text_StakeXUnit, ResourceOWLRyubokuChart.Text_StakeYUnit,
                ResourceOWLRyubokuChart.Text_StakeZUnit, ResourceOWLRyubokuChart.Text_StakeHeightUnit,
                ResourceOWLRyubokuChart.Text_LonWGS84, ResourceOWLRyubokuChart.Text_LatWGS84,
                ResourceOWLRyubokuChart.Text_MercatorXWGS84, ResourceOWLRyubokuChart.Text_MercatorYWGS84,
            };
            foreach (Kui k in this.m_ChosaData.KuiList)
            {
                yield return new[] { k.KuiId.ToString(), k.PosX.ToString("F2"), k.PosY.ToString("F2"), k.GroundZ.ToString("F2"),
                    k.Height.ToString("F2"), k.Lon.ToString("F8"), k.Lat.ToString("F8"), k.Mx.ToString("F3"), k.My.ToString("F3") };
            }
        }

        /// <summary>Height-diameter: one line per tree (ID, height, DBH).</summary>
        private IEnumerable<string[]> CSVTakasaChokei()
        {
            yield return new[] { ResourceOWLRyubokuChart.Header_ID, ResourceOWLRyubokuChart.Header_Height, ResourceOWLRyubokuChart.Header_DBH };
            foreach (Ryuboku r in this.m_ChosaData.RyubokuList)
                yield return new[] { r.RyubokuId.ToString(), r.GetFloorJyukoString(), r.GetFloorChokeiString() };
        }

        #endregion

        #region survey area

        /// <summary>The survey area as a polygon; null when the survey has none.</summary>
        public Polygon GetChosaAreaPolygon()
        {
            List<VertexList> vertexes = this.m_ChosaData.getGeometryInfos();
            if (vertexes == null || vertexes.Count < 3)
                return null;
            List<Coordinate> coordinates = vertexes.Select(v => new Coordinate(v.PosX, v.PosY)).ToList();
            coordinates.Add(coordinates[0]);
            return new GeometryFactory().CreatePolygon(coordinates.ToArray());
        }

        private static bool IsInArea(Polygon area, float x, float y)
        {
            return area != null && area.IsWithinDistance(new GeometryFactory().CreatePoint(new Coordinate(x, y)), 0.0);
        }

        /// <summary>調査エリア設定: the survey-area dialog edits the survey's area.</summary>
        public void SetChosaArea()
        {
            using (ChosaAreaDialog dialog = new ChosaAreaDialog())
            {
                dialog.Initialize(this.m_ChosaData);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.OnChosaAreaChanged();
            }
        }

        /// <summary>調査エリア削除 (after the confirmation when asked).</summary>
        public void DeleteChosaArea(bool confirm)
        {
            if (this.m_ChosaData.getGeometryInfos().Count == 0)
            {
                MessageBox.Show(ResourceOWLRyubokuChart.Msg_ErrorNoChosaArea, ResourceOWLRyubokuChart.Msg_SurveyAreaDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (confirm && MessageBox.Show(ResourceOWLRyubokuChart.Msg_SurveyAreaDeleteConfirm, ResourceOWLRyubokuChart.Msg_SurveyAreaDelete,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            this.m_ChosaData.getGeometryInfos().Clear();
            this.m_ChosaData.IsInputArea = false;
            this.OnChosaAreaChanged();
        }

        private void OnChosaAreaChanged()
        {
            this.IsEdited = true;
            this.DisplayChosaData();
        }

        #endregion

        #region rotation

        public DialogResult ShowMapRotateDialog()
        {
            using (MapRotateDialog dialog = new MapRotateDialog(this))
            {
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                    this.RotateEnded();
                return result;
            }
        }

        /// <summary>Turns the map (trees, stakes, scan positions) to the given north angle.</summary>
        public void RotateLayer(double degree)
        {
            // Relative turn, as MapRotate does: by (NorthAngle - new angle).
            double angle = Math.PI * (this.m_ChosaData.NorthAngle - degree) / 180.0;
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            (float X, float Y) Turn(double x, double y) => ((float)(x * cos - y * sin), (float)(x * sin + y * cos));
            foreach (Ryuboku r in this.m_ChosaData.RyubokuList)
                (r.PosX, r.PosY) = Turn(r.PosX, r.PosY);
            foreach (Kui k in this.m_ChosaData.KuiList)
                (k.PosX, k.PosY) = Turn(k.PosX, k.PosY);
            foreach (VertexList v in this.m_ChosaData.getGeometryInfos())
                (v.PosX, v.PosY) = Turn(v.PosX, v.PosY);
            foreach (CoordinateZM p in this.m_ChosaData.PositionList)
                (p.X, p.Y) = Turn(p.X, p.Y);
            this.m_ChosaData.NorthAngle = degree;
            this.RyubokuPlot.Invalidate();
        }

        /// <summary>The end of a turn: the list follows the new positions.</summary>
        public void RotateEnded()
        {
            this.IsEdited = true;
            this.DisplayChosaData();
        }

        #endregion

        #region numbering, cross-sections

        /// <summary>
        /// 立木番号採番: numbers the field-note tree No. of the undeleted trees (in ID order) as
        /// the numbering dialog says: from 1, after the highest number already given, or from the
        /// tree's own No.; a numeric prefix goes in front of the chosen number of digits.
        /// </summary>
        private bool AssignYachoRyubokuNo()
        {
            using (RyubokuNumberingDialog dialog = new RyubokuNumberingDialog())
            {
                dialog.Initialize(this.m_ChosaData);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return false;
                AssignYachoRyubokuNo(this.m_ChosaData, dialog.IsNumberingRyubokuNo, dialog.NumberingMethod, dialog.Digit, dialog.Prefix);
                return true;
            }
        }

        internal static void AssignYachoRyubokuNo(ChosaData chosaData, bool isNumbering, int method, int digit, string prefix)
        {
            if (!isNumbering)
                return;
            int head = 0;
            int.TryParse(prefix, out head);
            int limit = (int)Math.Pow(10, digit);
            List<Ryuboku> trees = chosaData.RyubokuList.Where(r => !r.IsDeleted()).OrderBy(r => r.RyubokuId).ToList();
            int next = 1;
            if (method == 1)
                next = Math.Max(0, chosaData.RyubokuList.Select(r => r.YachoRyubokuNo % limit).DefaultIfEmpty(0).Max()) + 1;
            foreach (Ryuboku r in trees)
            {
                if (method == 1 && r.YachoRyubokuNo > 0)
                    continue;
                int no = method == 2 ? r.RyubokuId : next++;
                r.YachoRyubokuNo = head * limit + no % limit;
            }
        }

        /// <summary>断面データ: the cross-sections (hosori.xml) of the tree selected in the list.</summary>
        public void ShowHosoriDataDialog()
        {
            if (this.dataGridView.CurrentRow == null || !(this.dataGridView.CurrentRow.Tag is Ryuboku))
            {
                MessageBox.Show(ResourceOWLRyubokuChart.Msg_TreeSelectError, ResourceOWLRyubokuChart.Msg_TreeSelect, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (HosoriDataDialog dialog = new HosoriDataDialog())
            {
                dialog.RyubokuId = ((Ryuboku)this.dataGridView.CurrentRow.Tag).RyubokuId;
                dialog.ChosaDataFilePath = Path.Combine(this.m_ParentChosaNode.FolderPath, Owl.Walker.FormMain.HOSORI_FILENAME);
                dialog.ShowDialog(this);
            }
        }

        #endregion

        #region stakes and trees

        /// <summary>杭→立木: each stake becomes a tree (after the confirmation when asked).</summary>
        public void ConvertAllKuisToRyubokus(bool confirm)
        {
            if (this.m_ChosaData.KuiList.Count == 0)
                return;
            if (confirm && MessageBox.Show(ResourceOWLRyubokuChart.Msg_StakeChangeConfirme, ResourceOWLRyubokuChart.Msg_StakeChange,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            this.KuisToRyubokus(this.m_ChosaData.KuiList.ToList());
            this.IsEdited = true;
            this.DisplayChosaData();
        }

        /// <summary>
        /// Each stake becomes a tree at its place (IDs go on from the highest, with the default
        /// diameter and height of a new tree, flagged as added) and leaves the stake list.
        /// </summary>
        internal void KuisToRyubokus(List<Kui> kuis)
        {
            foreach (Kui kui in kuis)
            {
                int id = this.m_ChosaData.RyubokuList.Select(r => r.RyubokuId).DefaultIfEmpty(0).Max() + 1;
                Ryuboku ryuboku = new Ryuboku(kui.PosX, kui.PosY, this.m_CurveArea, this.m_StraightArea);
                ryuboku.RyubokuId = id;
                ryuboku.GroundZ = kui.GroundZ;
                ryuboku.SetStatusFlag(Ryuboku.Flag.ADDED, true);
                this.m_ChosaData.KuiList.Remove(kui);
                this.m_ChosaData.RyubokuList.Add(ryuboku);
            }
        }

        /// <summary>立木→杭: the tree selected in the list becomes a stake at its place.</summary>
        public void ConvertSelectedRyubokuToKui()
        {
            Ryuboku ryuboku = this.dataGridView.CurrentRow != null ? this.dataGridView.CurrentRow.Tag as Ryuboku : null;
            if (ryuboku == null)
            {
                MessageBox.Show(ResourceOWLRyubokuChart.Msg_TreeSelectError, ResourceOWLRyubokuChart.Msg_TreeSelect, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.RyubokuToKui(ryuboku);
            this.IsEdited = true;
            this.DisplayChosaData();
        }

        internal void RyubokuToKui(Ryuboku ryuboku)
        {
            Kui kui = new Kui();
            kui.KuiId = this.m_ChosaData.KuiList.Select(k => k.KuiId).DefaultIfEmpty(0).Max() + 1;
            kui.PosX = ryuboku.PosX;
            kui.PosY = ryuboku.PosY;
            kui.GroundZ = ryuboku.GroundZ;
            this.m_ChosaData.KuiList.Add(kui);
            this.m_ChosaData.RyubokuList.Remove(ryuboku);
        }

        #endregion

        #region map events

        /// <summary>Wires the tool buttons, the quick-change panel and the plot's edit events.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.QuickChangePanel.Initialize(0, this.m_InitList ?? new System.Collections.ArrayList());
            this.button1.Click += (s, e) => this.ShowButtonMenu(this.button1);
            this.button4.Click += (s, e) => this.ShowButtonMenu(this.button4);
            this.button8.Click += (s, e) => this.ShowButtonMenu(this.button8);
            this.QuickChangePanel.RyubokuQuickChangeEventHandler += (s, e) => this.QuickChange(e.Type, true);
            this.RyubokuPlot.RyubokuShokurinHandler += this.Plot_RyubokuShokurin;
            this.RyubokuPlot.KuiHitTestHandler += this.Plot_KuiClick;
            this.RyubokuPlot.ScanPosHitTestHandler += this.Plot_ScanPosHitTest;
            foreach (CheckBox box in new[] { this.DisplayLengthCheckBox, this.DisplayDiameterCheckBox, this.DisplayTreeOnlyCheckBox })
                box.CheckedChanged += (s, e) => this.ApplyDisplayToggles(s == this.DisplayTreeOnlyCheckBox);
            this.ApplyDisplayToggles(true);
            this.rangeBar1.RangeBarDoubleClick += this.RangeBar_DoubleClick;
            this.rangeBar2.RangeBarDoubleClick += this.RangeBar_DoubleClick;
            this.rangeBar3.RangeBarDoubleClick += this.RangeBar_DoubleClick;
        }

        /// <summary>
        /// The display check boxes (and their menu items): 周囲長 and 胸高直径 switch the map's
        /// perimeter and diameter pictures; 立木のみ hides the stakes on the map (when it is the box that changed) and the deleted trees' rows.
        /// </summary>
        internal void ApplyDisplayToggles(bool treeOnlyChanged)
        {
            foreach (CheckBox box in new[] { this.DisplayLengthCheckBox, this.DisplayDiameterCheckBox, this.DisplayTreeOnlyCheckBox })
            {
                if (box.Tag is ToolStripMenuItem item)
                    item.Checked = box.Checked;
            }
            bool treeOnly = this.DisplayTreeOnlyCheckBox.Checked;
            this.RyubokuPlot.ShowChokei2Image = this.DisplayLengthCheckBox.Checked;
            this.RyubokuPlot.ShowChokeiImage = this.DisplayDiameterCheckBox.Checked;
            if (treeOnlyChanged)
                this.RyubokuPlot.ShowKui = !treeOnly;
            if (treeOnly)
                this.dataGridView.CurrentCell = null;
            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                if (row.Tag is Ryuboku ryuboku && ryuboku.IsDeleted() && !row.IsNewRow)
                    row.Visible = !treeOnly;
            }
        }

        /// <summary>A double click on a range bar opens its settings: limits and range.</summary>
        private void RangeBar_DoubleClick(object sender, MouseEventArgs e)
        {
            RangeBar bar = (RangeBar)sender;
            using (RangeBarSettingDialog dialog = new RangeBarSettingDialog())
            {
                dialog.Text = bar == this.rangeBar1 ? ResourceOWLRyubokuChart.Title_DBHFilterAreaSetting
                    : bar == this.rangeBar2 ? ResourceOWLRyubokuChart.Title_HeightFilterAreaSetting : ResourceOWLRyubokuChart.Title_CamberFilterAreaSetting;
                dialog.RangeBarInsedeColor = bar.InsideColor;
                dialog.MinValue = bar.MinValue;
                dialog.MaxValue = bar.MaxValue;
                dialog.Minimum = bar.Minimum;
                dialog.Maximum = bar.Maximum;
                dialog.Inilialize();
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                bar.Minimum = (int)dialog.Minimum;
                bar.Maximum = (int)dialog.Maximum;
                bar.MinValue = (int)dialog.MinValue;
                bar.MaxValue = (int)dialog.MaxValue;
                bar.Refresh();
                this.FilterRyuboku();
            }
        }

        /// <summary>A click on the map in add mode: a new tree there, numbered after the highest ID.</summary>
        private void Plot_RyubokuShokurin(object sender, EventArgs e)
        {
            if (this.IsReadOnly)
                return;
            int newNo = this.m_ChosaData.RyubokuList.Select(r => r.RyubokuId).DefaultIfEmpty(0).Max() + 1;
            using (RyubokuPropertyDialog dialog = new RyubokuPropertyDialog())
            {
                dialog.Initialize(newNo, ((RyubokuShokurinEventArgs)e).AddPos, this.m_InitList);
                dialog.Text = this.m_ChosaData.ChosaName;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.AddRyuboku(dialog.RyubokuList[0]);
            }
        }

        /// <summary>Adds a tree to the survey (flagged as added), shows it and works out its row as a grid edit does.</summary>
        public void AddRyuboku(Ryuboku ryuboku)
        {
            ryuboku.SetStatusFlag(Ryuboku.Flag.ADDED, true);
            this.m_ChosaData.RyubokuList.Add(ryuboku);
            this.IsEdited = true;
            this.DisplayChosaData();
            DataGridViewRow row = this.dataGridView.Rows.Cast<DataGridViewRow>().First(r => r.Tag == ryuboku);
            this.DataGridView_CellValueChanged(this.dataGridView, new DataGridViewCellEventArgs(this.dataGridView.Columns[Const.DATAGRID_COLUMN_CHOKEI].Index, row.Index));
        }

        /// <summary>A stake clicked on the map is deleted after the confirmation.</summary>
        private void Plot_KuiClick(object sender, EventArgs e)
        {
            Kui kui = ((KuiHitTestEventArgs)e).Kui;
            if (this.IsReadOnly || kui == null)
                return;
            if (MessageBox.Show(ResourceOWLRyubokuChart.Menu_StakePos + " " + kui.KuiId, ResourceOWLRyubokuChart.Msg_StakeChange,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.RemoveKui(kui);
        }

        public void RemoveKui(Kui kui)
        {
            this.m_ChosaData.KuiList.Remove(kui);
            this.IsEdited = true;
            this.RyubokuPlot.Invalidate();
        }

        private void Plot_ScanPosHitTest(object sender, EventArgs e)
        {
            if (this.IsReadOnly)
                return;
            using (ScanPosProperty property = new ScanPosProperty())
            {
                if (!property.Initialize(this, (ScanPosHitTestEventArgs)e, this.m_ChosaData.ChosaName))
                {
                    MessageBox.Show(ResourceScanPosProperty.Msg_InvalidScanPosInfo, ResourceScanPosProperty.Msg_Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (property.ShowDialog(this) == DialogResult.OK)
                    this.RefreshListView();
            }
        }

        #endregion

        #region quick change

        /// <summary>
        /// The trees a quick change names: all, inside or outside the survey area, filtered or not
        /// filtered (CSV names none here).
        /// </summary>
        internal List<Ryuboku> GetQuickChangeTargets(RyubokuQuickChangeType type)
        {
            Polygon area = this.GetChosaAreaPolygon();
            List<Ryuboku> list = this.m_ChosaData.RyubokuList;
            switch (type)
            {
                case RyubokuQuickChangeType.ALL: return list.ToList();
                case RyubokuQuickChangeType.INSIDE_CHOSA_AREA: return area == null ? new List<Ryuboku>() : list.Where(r => IsInArea(area, r.PosX, r.PosY)).ToList();
                case RyubokuQuickChangeType.OUTSIDE_CHOSA_AREA: return area == null ? new List<Ryuboku>() : list.Where(r => !IsInArea(area, r.PosX, r.PosY)).ToList();
                case RyubokuQuickChangeType.FILTER: return list.Where(r => !r.IsFilter()).ToList();
                case RyubokuQuickChangeType.OUTOF_FILTER: return list.Where(r => r.IsFilter()).ToList();
                default: return new List<Ryuboku>();
            }
        }

        private static string QuickChangeMessage(RyubokuQuickChangeType type)
        {
            switch (type)
            {
                case RyubokuQuickChangeType.ALL: return ResourceOWLRyubokuChart.Msg_QuickChangeConfirmAllTrees;
                case RyubokuQuickChangeType.INSIDE_CHOSA_AREA: return ResourceOWLRyubokuChart.Msg_QuickChangeConfirmSurveyAreaTreen;
                case RyubokuQuickChangeType.OUTSIDE_CHOSA_AREA: return ResourceOWLRyubokuChart.Msg_QuickChangeConfirmOutsideSurveyAreaTreen;
                case RyubokuQuickChangeType.FILTER: return ResourceOWLRyubokuChart.Msg_QuickChangeConfirmFilterTrees;
                case RyubokuQuickChangeType.OUTOF_FILTER: return ResourceOWLRyubokuChart.Msg_QuickChangeConfirmUnfilterTrees;
                default: return ResourceOWLRyubokuChart.Msg_QuickChangeConfirmCSV;
            }
        }

        /// <summary>
        /// Applies the quick-change panel's status to the trees the type names, after the
        /// confirmation; false when nothing was changed.
        /// </summary>
        public bool QuickChange(RyubokuQuickChangeType type, bool confirm)
        {
            if (!this.QuickChangePanel.ValidateQuickChange())
                return false;
            List<Ryuboku> targets = this.GetQuickChangeTargets(type);
            if (targets.Count == 0)
            {
                MessageBox.Show(ResourceOWLRyubokuChart.Msg_QuickChangeError, ResourceOWLRyubokuChart.Msg_QuickChange, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (confirm && MessageBox.Show(QuickChangeMessage(type), ResourceOWLRyubokuChart.Msg_QuickChange,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            foreach (Ryuboku ryuboku in targets)
                this.QuickChangePanel.ChangeRyubokuStatus(ryuboku);
            this.IsEdited = true;
            this.DisplayChosaData();
            return true;
        }

        #endregion
    }
}
