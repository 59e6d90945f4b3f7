/*
 * Shows one item of a Hosori file as an editable grid and writes edits back to that file. Load
 * deserializes the file at ChosaDataFilePath, picks the item matching RyubokuId, fills each row's
 * string properties with scaled values and binds the rows to the grid. Only the
 * JissokuChokeiString column can be edited: CellValidating rejects non-numeric text, and
 * CellValueChanged recomputes the difference and sets isModified. The Update button, or a
 * confirmed close, converts the edited text back into stored numbers and saves the whole Hosori.
 * RyubokuId and ChosaDataFilePath must be set before the form loads.
 */
using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OWLManager.Properties;
using OWLManagerViewer;
using OWLSerialization;
using OWLHeight.HosoriData;

namespace OWLManager.Acquisition
{
	public class HosoriDataDialog : Form
	{
		/// <summary>
		/// Chooses which HosoriItem is shown and saved.
		/// </summary>
		public int RyubokuId;
		public string ChosaDataFilePath;
		/// <summary>
		/// Set by any edit in grid column 2 and cleared only after the Update button saves; both
		/// save paths check it.
		/// </summary>
		private bool isModified;
		/// <summary>
		/// Stays null if loading fails; the grid then has no rows, so isModified stays false and
		/// SaveChosaData is not reached.
		/// </summary>
		private Hosori hosori;
        private System.ComponentModel.IContainer components;
		private SplitContainer splitContainerMain;
		private Button buttonUpdate;
		private DataGridView dataGridViewChosaData;
		private BindingSource bindingSource;
		private Label labelInstruction;

		public HosoriDataDialog()
		{
			this.InitializeComponent();
		}

		private void HosoriDataDialog_Load(Object sender, System.EventArgs e)
		{
            // Because of the as cast, a result of another type also gives null.
            this.hosori = Serializer.Deserialize(ChosaDataFilePath, typeof(Hosori)) as Hosori;
            if (this.hosori == null)
            {
                this.ShowInstruction();
                return;
            }
            // Only the first item with a matching id is used; SaveChosaData repeats this lookup,
            // so it writes to the same item.
            HosoriItem hosoriItem = this.hosori.HosoriItems.FirstOrDefault(x => x.RyubokuId == this.RyubokuId);
            if (hosoriItem == null || hosoriItem.TakasaChokeis.Count() == 0)
            {
                this.ShowInstruction();
                return;
            }
            // The items are changed in place. The returned list is not used. Every stored value is
            // divided by 4 for display, so a JissokuChokei of 10 shows as 2.5, and a Chokei of
            // 18 shows as 4.5.
            hosoriItem.TakasaChokeis.ConvertAll(chokei =>
            {
                // Takasa is rounded to a whole number, with ties going to the even value: a Takasa
                // of 42 gives 10.5, which shows as 10.
                float takasa = (float)Math.Round(chokei.Takasa / 4f, 0),
                    chokeiValue = (float)Math.Round(chokei.Chokei / 4f, 1),
                    jissokuChokei = (float)Math.Round(chokei.JissokuChokei / 4f, 1);
                chokei.TakasaString = Convert.ToString(takasa);
                chokei.ChokeiString = Convert.ToString(chokeiValue);
                // A JissokuChokei of 3 means "no value" and is shown as empty in both derived
                // columns. With the numbers above, the difference column shows 4.5 - 2.5 = 2.
                chokei.JissokuChokeiString = chokei.JissokuChokei == 3f ? string.Empty : Convert.ToString(jissokuChokei);
                chokei.ChokeiSa = chokei.JissokuChokei == 3f ? string.Empty : Convert.ToString(chokeiValue - jissokuChokei);
                return chokei;
            });

            // Without this, the grid would also add a column for every other public property of
            // the rows.
            this.dataGridViewChosaData.AutoGenerateColumns = false;
            this.dataGridViewChosaData.DataSource = hosoriItem.TakasaChokeis;
            // The order of these columns sets the grid indexes used in CellValueChanged: 1 is
            // ChokeiString, 2 is the editable JissokuChokeiString and 3 is the difference.
            this.dataGridViewChosaData.Columns.Add(this.CreateColumn(nameof(TakasaChokei.TakasaString), nameof(TakasaChokei.TakasaString), true));
            this.dataGridViewChosaData.Columns.Add(this.CreateColumn(nameof(TakasaChokei.ChokeiString), nameof(TakasaChokei.ChokeiString), true));
            this.dataGridViewChosaData.Columns.Add(this.CreateColumn(nameof(TakasaChokei.JissokuChokeiString), nameof(TakasaChokei.JissokuChokeiString), false));
            this.dataGridViewChosaData.Columns.Add(this.CreateColumn(nameof(TakasaChokei.ChokeiSa), nameof(TakasaChokei.ChokeiSa), true));
            // Leaves no cell highlighted when the dialog opens.
            this.dataGridViewChosaData.CurrentCell = null;
            this.dataGridViewChosaData.ClearSelection();
		}

		private void dataGridViewChosaData_CellValueChanged(Object sender, DataGridViewCellEventArgs e)
		{
            float jissokuChokei;
            // Only edits to the JissokuChokeiString column recalculate the difference.
            if (e.ColumnIndex != 2)
                return;
            // Reads the rounded display text, not the stored number, so the difference uses
            // rounded values: a shown 4.5 and a typed 2 give 2.5.
            float chokeiValue = float.Parse(Convert.ToString(this.dataGridViewChosaData[1, e.RowIndex].Value));
            // Empty or unparsable text gives an empty difference, as does a typed 3.
            if (float.TryParse(Convert.ToString(this.dataGridViewChosaData[2, e.RowIndex].Value), out jissokuChokei))
                this.dataGridViewChosaData[3, e.RowIndex].Value = jissokuChokei != 3f ? Convert.ToString(chokeiValue - jissokuChokei) : string.Empty;
            else
                this.dataGridViewChosaData[3, e.RowIndex].Value = string.Empty;
            this.isModified = true;
		}

		private void dataGridViewChosaData_DataError(Object sender, DataGridViewDataErrorEventArgs e)
		{
            // Attaching a handler stops the grid from showing its default error dialog.
            e.Cancel = false;
        }

		private void dataGridViewChosaData_CellValidating(Object sender, DataGridViewCellValidatingEventArgs e)
		{
            float number = 0;
            DataGridView grid = (DataGridView)sender;
            // Skips validation when the cell was not actually being edited, such as when focus
            // moves across cells.
            if (e.RowIndex == grid.NewRowIndex || !grid.IsCurrentCellInEditMode)
                return;
            string value = Convert.ToString(e.FormattedValue);
            // An empty cell is accepted; SaveChosaData stores it as 3.
            if (value == string.Empty)
                return;
            // Cancelling keeps the cell in edit mode until the text parses as a float in the
            // current culture.
            if (!float.TryParse(value, out number))
                e.Cancel = true;
        }

		private void buttonUpdate_Click(Object sender, System.EventArgs e)
		{
            if (!this.isModified)
                return;
            this.SaveChosaData();
            this.isModified = false;
		}

		private void HosoriDataDialog_FormClosing(Object sender, FormClosingEventArgs e)
		{
            if (!this.isModified)
                return;
            // Answering No closes without saving; the close itself is never cancelled.
            if (MessageBox.Show(Resources.HosoriFormClosingConfirmation,
                        Resources.HosoriFormClosingSaveAlertTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                    == DialogResult.Yes)
                this.SaveChosaData();
        }

		/// <summary>
		/// Binds the column to the named row property and uses the same text as its header.
		/// </summary>
		private DataGridViewColumn CreateColumn(string name, string headerText, bool readOnly)
		{
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn =
                new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn.DataPropertyName = name;
            dataGridViewTextBoxColumn.HeaderText = headerText;
            dataGridViewTextBoxColumn.ReadOnly = readOnly;
            dataGridViewTextBoxColumn.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.ColumnHeader;
            return (DataGridViewColumn)dataGridViewTextBoxColumn;
        }

		private void ShowInstruction()
		{
			// The instruction label replaces the update action when there is nothing to edit.
			this.buttonUpdate.Enabled = false;
			this.labelInstruction.Visible = true;
		}

		private void SaveChosaData()
		{
			HosoriItem hosoriItem =
				this.hosori.HosoriItems.FirstOrDefault(
                    item => item.RyubokuId == this.RyubokuId);
			hosoriItem.TakasaChokeis.ConvertAll(chokei =>
				{
					float result;
					// Rows whose text still matches what was shown on load keep their stored value.
					string shown = chokei.JissokuChokei == 3f ? string.Empty
						: Convert.ToString((float)Math.Round(chokei.JissokuChokei / 4f, 1));
					if (chokei.JissokuChokeiString == shown)
						return chokei;
					// Reverses the display scaling: a typed 2.5 is stored as 10, while unparsable
					// text is stored as 3.
					if (float.TryParse(chokei.JissokuChokeiString, out result))
						result *= 4f;
					else
						result = 3f;
					chokei.JissokuChokei = result;
					return chokei;
				});
			// Writes the whole Hosori back to the path it was loaded from, passing the resource
			// text used as the save error message.
			Serializer.Save(this.ChosaDataFilePath, typeof(Hosori), this.hosori,
				Resources.SettingFileSaveErrorMessageText);
		}

		protected override void Dispose(bool disposing)
		{
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

		/// <summary>
		/// Besides layout, this wires the Load, FormClosing, button and grid event handlers that
		/// the rest of the class relies on.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.splitContainerMain = new SplitContainer();
            this.labelInstruction = new Label();
            this.buttonUpdate = new Button();
            this.dataGridViewChosaData = new DataGridView();
            this.bindingSource = new BindingSource(this.components);
            ((ISupportInitialize)this.splitContainerMain).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewChosaData).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = DockStyle.Fill;
            this.splitContainerMain.FixedPanel = FixedPanel.Panel1;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new Point(0, 0);
            this.splitContainerMain.Name = "splitContainerHosoriForm_Panel1";
            this.splitContainerMain.Orientation = Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add((Control)this.labelInstruction);
            this.splitContainerMain.Panel1.Controls.Add((Control)this.buttonUpdate);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add((Control)this.dataGridViewChosaData);
            this.splitContainerMain.Size = new Size(196, 197);
            this.splitContainerMain.SplitterDistance = 198;
            this.splitContainerMain.TabIndex = 0;
            // 
            // labelInstruction
            // 
            this.labelInstruction.AutoSize = true;
            this.labelInstruction.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelInstruction.ForeColor = Color.Red;
            this.labelInstruction.Location = new Point(199, 10);
            this.labelInstruction.Name = "labelHosoriInstruction";
            this.labelInstruction.Size = new Size(200, 76);
            this.labelInstruction.TabIndex = 0;
            this.labelInstruction.Text = Resources.HosoriFormInstruction;
            this.labelInstruction.Visible = false;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new Point(13, 16);
            this.buttonUpdate.Name = "buttonUpdateChosaData";
            this.buttonUpdate.Size = new Size(201, 155);
            this.buttonUpdate.TabIndex = 2;
            this.buttonUpdate.Text = Resources.HosoriFormButtonUpdate;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new EventHandler(this.buttonUpdate_Click);
            // 
            // dataGridViewChosaData
            // 
            this.dataGridViewChosaData.AllowUserToAddRows = false;
            this.dataGridViewChosaData.AllowUserToDeleteRows = false;
            this.dataGridViewChosaData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewChosaData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewChosaData.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewChosaData.ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)dataGridViewCellStyle1;
            this.dataGridViewChosaData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewChosaData.DefaultCellStyle = (DataGridViewCellStyle)dataGridViewCellStyle2;
            this.dataGridViewChosaData.Dock = DockStyle.Fill;
            this.dataGridViewChosaData.Location = new Point(0, 0);
            this.dataGridViewChosaData.Name = "dataGridViewChosaData";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("MS UI Gothic", 14f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewChosaData.RowHeadersDefaultCellStyle = (DataGridViewCellStyle)dataGridViewCellStyle3;
            this.dataGridViewChosaData.RowHeadersVisible = false;
            this.dataGridViewChosaData.RowHeadersWidth = 62;
            this.dataGridViewChosaData.RowTemplate.Height = 21;
            this.dataGridViewChosaData.Size = new Size(388, 360);
            this.dataGridViewChosaData.TabIndex = 1;
            this.dataGridViewChosaData.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridViewChosaData_CellValidating);
            this.dataGridViewChosaData.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewChosaData_CellValueChanged);
            this.dataGridViewChosaData.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewChosaData_DataError);
            // 
            // HosoriDataDialog
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(196, 197);
            this.Controls.Add((Control)this.splitContainerMain);
            this.Name = "HosoriDataForm";
            this.ShowIcon = false;
            this.Text = "HosoriData";
            this.FormClosing += new FormClosingEventHandler(this.HosoriDataDialog_FormClosing);
            this.Load += new EventHandler(this.HosoriDataDialog_Load);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainerMain).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewChosaData).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.ResumeLayout(false);
        }
	}
}
