/*
 * Shows an Urgent check box, a label and a transcriptionist search box in one row, and exposes
 * their state as the Urgent and TranscriptionistUid properties. A change to either the check box
 * or the search selection raises Changed, so a parent can react to edits without watching the
 * child controls. Entering either input first stops any voice capture in progress through
 * VoiceCapture.ForceStop. At design time the Uid property neither queries nor loads the search
 * box.
 */
using System;
using System.ComponentModel;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Voice;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
	/// <summary>
	/// Summary description for ControlVoiceTranscriptionist.
	/// </summary>
	public class ControlVoiceTranscriptionist : PrmUserControl
	{
		public PrmLabel labelTranscriptionist;
		private FindTextControl findTranscriptionist;
		public PrmCheckBox checkUrgent;
		private System.ComponentModel.Container components = null;

		#region ctor and dtor
		public ControlVoiceTranscriptionist()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkUrgent = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.labelTranscriptionist = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findTranscriptionist = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			(( System.ComponentModel.ISupportInitialize) (this.findTranscriptionist)).BeginInit();
			this.SuspendLayout();
			// 
			// checkUrgent
			// 
			this.checkUrgent.AutoSize = true;
			this.checkUrgent.Location = new System.Drawing.Point(0, 1);
			this.checkUrgent.Name = "checkUrgent";
			this.checkUrgent.Size = new System.Drawing.Size(76, 22);
			this.checkUrgent.TabIndex = 365;
			this.checkUrgent.Text = "Urgent";
			this.checkUrgent.CheckedChanged += new System.EventHandler(this.checkUrgent_CheckedChanged);
			this.checkUrgent.Enter += new System.EventHandler(this.checkUrgent_Enter);
			// 
			// labelTranscriptionist
			// 
			this.labelTranscriptionist.Location = new System.Drawing.Point(80, 0);
			this.labelTranscriptionist.Name = "labelTranscriptionist";
			this.labelTranscriptionist.Size = new System.Drawing.Size(116, 23);
			this.labelTranscriptionist.TabIndex = 366;
			this.labelTranscriptionist.Text = "Transcriptionist";
			this.labelTranscriptionist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findTranscriptionist
			// 
			this.findTranscriptionist.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.findTranscriptionist.BackColor = System.Drawing.SystemColors.Control;
			this.findTranscriptionist.FindTableName = "Transcriptionist";
			this.findTranscriptionist.Location = new System.Drawing.Point(203, 1);
			this.findTranscriptionist.Name = "findTranscriptionist";
			this.findTranscriptionist.Size = new System.Drawing.Size(132, 22);
			this.findTranscriptionist.TabIndex = 368;
			this.findTranscriptionist.ToolTipText = "";
			this.findTranscriptionist.SelectionChanged += new System.EventHandler(this.findTranscriptionist_SelectionChanged);
			this.findTranscriptionist.Enter += new System.EventHandler(this.findTranscriptionist_Enter);
			// 
			// ControlVoiceTranscriptionist
			// 
			this.Controls.Add(this.findTranscriptionist);
			this.Controls.Add(this.labelTranscriptionist);
			this.Controls.Add(this.checkUrgent);
			this.Name = "ControlVoiceTranscriptionist";
			this.Size = new System.Drawing.Size(339, 24);
			(( System.ComponentModel.ISupportInitialize) (this.findTranscriptionist)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region event handling
		public event EventHandler Changed;
		/// <summary>
		/// Both change handlers route here, and the event's sender is always this control rather
		/// than the child that changed, so subscribers cannot tell which value moved.
		/// </summary>
		protected void OnChanged()
		{
			if ( this.Changed != null )
				this.Changed( this, EventArgs.Empty );
		}

		private void findTranscriptionist_SelectionChanged(object sender, System.EventArgs e)
		{
			OnChanged();
		}

		private void findTranscriptionist_Enter(object sender, System.EventArgs e)
		{
			// Moving focus to the transcriptionist search stops any recording in progress.
			VoiceCapture.ForceStop();
		}

		private void checkUrgent_Enter(object sender, System.EventArgs e)
		{
			// Same as above for the urgency box.
			VoiceCapture.ForceStop();
		}

		private void checkUrgent_CheckedChanged(object sender, System.EventArgs e)
		{
			OnChanged();
		}

		#endregion

		#region public properties
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool Urgent
		{
			// Reads the check box directly, so there is no separate stored flag that could drift
			// from what the user sees.
			get { return checkUrgent.Checked; }
			set { checkUrgent.Checked = value; }
		}

		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Guid TranscriptionistUid
		{
			get
			{
				// In the designer the find control is not queried and Guid.Empty is returned.
				if ( DesignMode )
					return Guid.Empty;
				return findTranscriptionist.SelectedGuid;
			}
			set
			{
				// Setting is ignored at design time; at run time it loads the selection for the
				// given Uid.
				if ( !DesignMode )
					findTranscriptionist.LoadData( value );
			}
		}
		#endregion
	}
}
