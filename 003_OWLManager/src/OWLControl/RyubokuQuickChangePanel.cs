/*
 * Lets the user change one record either by picking a mode with one of three radio buttons and
 * applying it to a Ryuboku, or by pressing a status button that raises
 * RyubokuQuickChangeEventHandler with a fixed change type. Initialize must run first to fill both
 * lists and set which inputs are enabled. Callers then use ValidateQuickChange before
 * ChangeRyubokuStatus, and both read the current checked state of the radio buttons and inputs.
 * The radio handlers keep input enabling in step with the checked mode.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using OWLManager.Acquisition;
using OWLManager.UT;

namespace OWLManager.OWLControl
{
	public delegate void RyubokuQuickChangeEventHandler( Object sender, RyubokuQuickChangeEventArgs e);
	
	public partial class RyubokuQuickChangePanel : UserControl
	{
        /// <summary>
        /// Raised by the five status buttons; the arguments set only Type, and what happens next is
        /// up to the subscriber.
        /// </summary>
        public event RyubokuQuickChangeEventHandler RyubokuQuickChangeEventHandler;
		
		public RyubokuQuickChangePanel()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		
		/// <summary>
		/// Each list gets a first row with value 0. Species rows take values i+1 in list order, so
		/// for three names the values are 1, 2 and 3. defaultJyushID is matched against these
		/// values: 0 selects the first row, 2 the second name.
		/// </summary>
		public void Initialize(int defaultJyushID, ArrayList jyushuArayList)
		{
			DataTable sensorTable = new DataTable();
			sensorTable.Columns.Add(Const.COLUMN_TYPE_DISPLAY, typeof(System.String));
			sensorTable.Columns.Add(Const.COLUMN_TYPE_VALUE, typeof(System.Int32));
			sensorTable.Rows.Add(new object[]{ "（指定しない）", 0 });
			this.sensorComboBox.DataSource = sensorTable;
			this.sensorComboBox.DisplayMember = Const.COLUMN_TYPE_DISPLAY;
			this.sensorComboBox.ValueMember = Const.COLUMN_TYPE_VALUE;
			// Only the single row with value 0 is added to this list here.
			this.sensorComboBox.SelectedValue = 0;
			DataTable listTable = new DataTable(Const.DATA_TABLE_JYUSHU_ID);
			listTable.Columns.Add(Const.COLUMN_TYPE_DISPLAY, typeof(System.String));
			listTable.Columns.Add(Const.COLUMN_TYPE_VALUE, typeof(System.Int32));
			listTable.Rows.Add(new object[]{ "（指定しない）", 0 });
			for( int i=0; i<jyushuArayList.Count; ++i )
			{
				listTable.Rows.Add(new object[]{ jyushuArayList[i], (i+1) });
			}
			this.jyushuComboBox.DataSource = listTable;
			this.jyushuComboBox.DisplayMember = Const.COLUMN_TYPE_DISPLAY;
			this.jyushuComboBox.ValueMember = Const.COLUMN_TYPE_VALUE;
			this.jyushuComboBox.SelectedValue = defaultJyushID;
			// Runs last so the enabled inputs match the radio buttons' checked state at this
			// point; with no radio checked, every mode input is disabled.
			ChangeEnableUsingSensors();
		}
		
		public bool ValidateQuickChange()
		{
			// The loop body runs once. A break leads to true, and each return leaves early with
			// false.
			while( 1==1 )
			{
				// Validate returns false when validation of the active control is cancelled; the
				// mode check is then skipped.
				if( !this.Validate() )
				{
					return( false );
				}
				if( onlyUsingJyushuRadioButton.Checked || onlyUsingSensorsRadioButton.Checked )
				{
					break;
				}
				if( notAllocatedRadioButton.Checked )
				{
					break;
				}
				// Reached only when none of the three radio buttons is checked.
				return( false );
			}
			return( true);
		}
		
		/// <summary>
		/// Changes only what the checked mode controls: species mode writes JyushuId, status mode
		/// writes StatusId, and flag mode sets or clears all four flags from the boxes. With no
		/// mode checked the ryuboku is left unchanged.
		/// </summary>
		public void ChangeRyubokuStatus( Ryuboku ryuboku)
		{
			while( 1==1 )
			{
				if( this.onlyUsingJyushuRadioButton.Checked )
				{
					ryuboku.JyushuId = (int)this.jyushuComboBox.SelectedValue;
					break;
				}
				if( this.onlyUsingSensorsRadioButton.Checked )
				{
					ryuboku.StatusId = (int)this.sensorComboBox.SelectedValue;
					break;
				}
				if( !this.notAllocatedRadioButton.Checked )
				{
					break;
				}
				// The checkbox names do not match the flags they set. enableOnlySomeSensors sets
				// KANBATU, onlyUsingTheBackSensors DELETE, onlyUsingSensors PENDING, and
				// forcedToCalculate KYOKAI.
				ryuboku.SetStatusFlag( Ryuboku.Flag.KANBATU, this.enableOnlySomeSensorsCheckBox.Checked);
				ryuboku.SetStatusFlag( Ryuboku.Flag.DELETE, this.onlyUsingTheBackSensorsCheckBox.Checked);
				ryuboku.SetStatusFlag( Ryuboku.Flag.PENDING, this.onlyUsingSensorsCheckBox.Checked);
				ryuboku.SetStatusFlag( Ryuboku.Flag.KYOKAI, this.forcedToCalculateCheckBox.Checked);
				break;
			}
		}
		
		/// <summary>
		/// Only the inputs of the checked mode can be used: the species list, the status list, or
		/// the four flag boxes.
		/// </summary>
		void ChangeEnableUsingSensors()
		{
			this.jyushuComboBox.Enabled = this.onlyUsingJyushuRadioButton.Checked;
			this.sensorComboBox.Enabled = this.onlyUsingSensorsRadioButton.Checked;
			bool flags = this.notAllocatedRadioButton.Checked;
			this.enableOnlySomeSensorsCheckBox.Enabled = flags;
			this.onlyUsingTheBackSensorsCheckBox.Enabled = flags;
			this.onlyUsingSensorsCheckBox.Enabled = flags;
			this.forcedToCalculateCheckBox.Enabled = flags;
		}

		/// <summary>
		/// The three radio handlers share one refresh. CheckedChanged fires both on the button
		/// being checked and on the one being unchecked, so the refresh can run twice per switch,
		/// with the same result.
		/// </summary>
		void OnOnlyUsingJyushuRadioButtonCheckChanged(object sender, EventArgs e)
		{
			ChangeEnableUsingSensors();
		}

		void OnOnlyUsingNSensorRadioButtonCheckChanged(object sender, EventArgs e)
		{
			ChangeEnableUsingSensors();
		}

		void OnNotAllocatedRadioButtonCheckChanged(object sender, EventArgs e)
		{
			ChangeEnableUsingSensors();
		}
		
		/// <summary>
		/// Only hides the panel; it raises no event and changes no data.
		/// </summary>
		void OnBackClicked(object sender, EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Each status button follows the same pattern and does nothing when there is no
		/// subscriber. Undecided sends ALL, stop sends INSIDE_CHOSA_AREA, right side sends
		/// OUTSIDE_CHOSA_AREA, back side sends FILTER, and front side sends OUTOF_FILTER.
		/// </summary>
		void OnUnDecidedButtonClicked(object sender, EventArgs e)
		{
			if( this.RyubokuQuickChangeEventHandler != null)
			{
				RyubokuQuickChangeEventArgs args;
				args = new RyubokuQuickChangeEventArgs();
				args.Type = RyubokuQuickChangeType.ALL;
				this.RyubokuQuickChangeEventHandler( this, args);
			}
		}
		void OnStopButtonClicked(object sender, EventArgs e)
		{
			if( this.RyubokuQuickChangeEventHandler != null)
			{
				RyubokuQuickChangeEventArgs args;
				args = new RyubokuQuickChangeEventArgs();
				args.Type = RyubokuQuickChangeType.INSIDE_CHOSA_AREA;
				this.RyubokuQuickChangeEventHandler( this, args);
			}
		}
		void OnRightSideNormalButtonClicked(object sender, EventArgs e)
		{
			if( this.RyubokuQuickChangeEventHandler != null)
			{
				RyubokuQuickChangeEventArgs args;
				args = new RyubokuQuickChangeEventArgs();
				args.Type = RyubokuQuickChangeType.OUTSIDE_CHOSA_AREA;
				this.RyubokuQuickChangeEventHandler( this, args);
			}
		}
		void OnBackSideNormalButtonClicked(object sender, EventArgs e)
		{
			if( this.RyubokuQuickChangeEventHandler != null)
			{
				RyubokuQuickChangeEventArgs args;
				args = new RyubokuQuickChangeEventArgs();
				args.Type = RyubokuQuickChangeType.FILTER;
				this.RyubokuQuickChangeEventHandler( this, args);
			}
		}
		
		
		void OnFrontSideNormalButtonClicked(object sender, EventArgs e)
		{
			if( this.RyubokuQuickChangeEventHandler != null)
			{
				RyubokuQuickChangeEventArgs args;
				args = new RyubokuQuickChangeEventArgs();
				args.Type = RyubokuQuickChangeType.OUTOF_FILTER;
				this.RyubokuQuickChangeEventHandler( this, args);
			}
		}

	}
}
