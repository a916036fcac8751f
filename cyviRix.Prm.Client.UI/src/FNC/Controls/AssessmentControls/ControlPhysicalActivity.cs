/*
 * Two exercise answers, days of activity in the last 7 days and average minutes on those days, are
 * held as integer observation values under one observation order that the visit assessment form
 * points to by uid. InitParams must run first, because SaveData copies the visit and patient uids
 * from the stored visit note onto any new order. LoadData reads that order back from storage, and
 * SaveData validates the inputs and then creates or updates it. Each answer has a decline
 * checkbox, and a decline is saved and recognised as the value -1.
 */
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Core = Neo.Core;

namespace cyviRix.Prm.Client.UI.FNC.Controls.AssessmentControls
{
	public class ControlPhysicalActivity : System.Windows.Forms.UserControl, cyviRix.Prm.Client.Interfaces.IAssessmentForm, cyviRix.Prm.Client.Interfaces.IControl
	{
		#region Variables

		/// <summary>
		/// Set only by InitParams. Until then it is null, so the ReadOnly getter returns false.
		/// </summary>
		IVisitNote visitNote = null;

		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDays;
		private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown numericDays;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkDeclineDays;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkDeclineMinutes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown numericMinutes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMinutes;

		#endregion

		#region Properties

		/// <summary>
		/// Setting true disables all inputs, and setting false re-enables nothing. The getter
		/// reports whether the visit note is completed, not the last value set.
		/// </summary>
		public bool ReadOnly
		{
			set 
			{
				if(value == true)
				{
					numericDays.Enabled = false;
					numericMinutes.Enabled = false;
					checkDeclineDays.Enabled = false;
					checkDeclineMinutes.Enabled = false;
				}
			}
			get 
			{
				return this.visitNote != null && this.visitNote.IsCompleted;
			}
		}

		#endregion

		public ControlPhysicalActivity()
		{
			// Runs first because it creates the labels and numeric boxes and attaches the two
			// CheckedChanged handlers.
			InitializeComponent();
			// Set after InitializeComponent, so this overrides the designer's MiddleLeft
			// alignment.
			labelDays.TextAlign = ContentAlignment.TopLeft;
			labelMinutes.TextAlign = ContentAlignment.TopLeft;
		}

		#region Events

		/// <summary>
		/// Read-only rather than disabled, so the entered number stays visible and is kept while
		/// declined.
		/// </summary>
		private void checkDeclineMinutes_CheckedChanged(object sender, System.EventArgs e)
		{
			numericMinutes.ReadOnly = checkDeclineMinutes.Checked;
		}

		private void checkDeclineDays_CheckedChanged(object sender, System.EventArgs e)
		{
			// Matches the minutes handler: while declined, the days box keeps its number but
			// SaveData writes -1 instead.
			numericDays.ReadOnly = checkDeclineDays.Checked;
		}

		#endregion

		#region Methods

		public void InitParams(IVisitNote visitNote, Core.ObjectContext readOnlyContext, string formLayoutData)
		{
			this.visitNote = visitNote;
		}

		/// <summary>
		/// Use this method to load in your data
		/// </summary>
		/// <param name="vaf">assessment form holding the physical activity observation</param>
		public void LoadData(IVisitAssessmentForm vaf)
		{
			// Does nothing when no observation order exists yet, so the controls keep their
			// defaults of 0 and unchecked.
			using (new PrmCursor(this))
			{
				if(vaf.ObservationOrderUid != Guid.Empty)
				{
					// Clearing the loaded marks and forcing a reload reads the values from storage
					// instead of objects already cached in the context.
					vaf.Context.UnMarkAsLoaded(typeof(ObservationOrder));
					vaf.Context.UnMarkAsLoaded(typeof(ObservationValue));

					ObservationOrder obOrder = vaf.Context.GetObjectFromTable<ObservationOrder>(vaf.ObservationOrderUid, Core.ObjectContext.LoadRules.ForceReload);
				
					// Each value is looked up by a fixed system guid. A null result leaves that
					// control untouched.
					ObservationValue obValue = obOrder.GetObservationValue(SystemGuid.AssessmentForms_PhysicalActivity_Days);
					if(obValue != null)
					{
						// A value with no integer leaves the control at 0. -1 is the decline
						// marker written by SaveData.
						if(obValue.IntegerValueNull != null)
						{
							if(obValue.IntegerValue == -1)
							{
								// Checking the box raises checkDeclineDays_CheckedChanged, which
								// makes numericDays read-only right after the load.
								this.checkDeclineDays.Checked = true;
							}
							else
							{
								this.numericDays.Value = obValue.IntegerValue;
							}
						}
					}

					obValue = obOrder.GetObservationValue(SystemGuid.AssessmentForms_PhysicalActivity_Minutes);
					if(obValue != null)
					{
						if(obValue.IntegerValueNull != null)
						{
							if(obValue.IntegerValue == -1)
							{
								this.checkDeclineMinutes.Checked = true;
							}
							else
							{
								// For example, a stored 30 shows 30 minutes, while a stored -1
								// ticks the decline box and leaves the count at 0.
								this.numericMinutes.Value = obValue.IntegerValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns false only when validation runs and fails. Otherwise the days and minutes values
		/// are written onto a new or existing order in vaf.Context.
		/// </summary>
		public bool SaveData(bool bBypassRequiredCheck, VisitAssessmentForm vaf)
		{
			// Validation runs before any object is created, so a rejected save leaves the context
			// unchanged.
			if(bBypassRequiredCheck == false && this.CheckRequired() == false)
			{
				return false;
			}
			
			ObservationOrder obOrder = null;

			if(vaf.ObservationOrderUid == Guid.Empty)
			{
				// The new order is stamped with this visit's and patient's uids and a Final result
				// status.
				obOrder = vaf.Context.CreateObject<ObservationOrder>();
				// Recording the new uid on the form lets LoadData find this order next time.
				vaf.ObservationOrderUid = obOrder.ObservationOrderUid;
				
				obOrder.VisitUid = this.visitNote.VisitUid;
				obOrder.PatientUid = this.visitNote.PatientUid;
				obOrder.ObservationUid = SystemGuid.AssessmentForms_PhysicalActivity;
				obOrder.ResultStatusID = (short)ObservationOrder.ResultStatusEnum.Final;
				// All three dates come from one DateTime.Now, so the result, perform and order
				// dates match.
				Core.NeoDate recordDate = obOrder.ResultDate = (Core.NeoDate)(obOrder.ResultDateTime = (PrmDateTime)DateTime.Now);
				obOrder.PerformDate = (Core.NeoDate)(obOrder.PerformDateTime = (PrmDateTime)recordDate);
				obOrder.OrderDate = (Core.NeoDate)(obOrder.OrderDateTime = (PrmDateTime)obOrder.PerformDate);
			}
			else
			{
				// The existing order is taken from the form as it stands, not force-reloaded as in
				// LoadData.
				obOrder = vaf.ObservationOrder;
				// An existing order gets new result and perform dates, and its order date is kept.
				obOrder.PerformDate = (Core.NeoDate)(obOrder.PerformDateTime = (PrmDateTime)(obOrder.ResultDate = (Core.NeoDate)(obOrder.ResultDateTime = (PrmDateTime)DateTime.Now)));
			}

			// A decline is stored as -1 with the text "Decline to Specify". LoadData checks for
			// that -1.
			ObservationValue obValue = obOrder.SetObservationValue(SystemGuid.AssessmentForms_PhysicalActivity_Days, checkDeclineDays.Checked? -1 : this.numericDays.Value);
			// Example: with days declined, the value is -1 and its text is set. With 4 days, the
			// value is 4 and no text is set here.
			if(obValue != null && checkDeclineDays.Checked)
			{
				obValue.ObservationValue = "Decline to Specify";
			}

			// Minutes follow the same rule. Declined gives -1 plus the text, and 45 minutes gives
			// 45.
			obValue = obOrder.SetObservationValue(SystemGuid.AssessmentForms_PhysicalActivity_Minutes, checkDeclineMinutes.Checked ? -1 : this.numericMinutes.Value);
			if(obValue != null && checkDeclineMinutes.Checked)
			{
				obValue.ObservationValue = "Decline to Specify";
			}
			
			// Reached whenever validation passes or is bypassed.
			return true;
		}

		/// <summary>
		/// The addendum has no effect on this control.
		/// </summary>
		public void LoadAddendum(System.Xml.XmlElement addendum)
		{
			
		}

		/// <summary>
		/// Example: days 3 and minutes 0 with neither declined passes the days test, shows the
		/// minutes message and returns false. With minutes declined it returns true.
		/// </summary>
		private bool CheckRequired()
		{
			// Zero counts as unanswered unless declined. Days are checked first, so only one
			// message shows per save. The designer limits are 0-7 days and 0-1440 minutes.
			if(this.numericDays.Value == 0 && checkDeclineDays.Checked == false)
			{
				MessageBox.Show(this, "You must complete the number of days", "Required Field");
				// A false result makes SaveData return before any order is created or changed.
				return false;
			}
			else if(this.numericMinutes.Value == 0 && checkDeclineMinutes.Checked == false)
			{
				MessageBox.Show(this, "You must complete the number of minutes", "Required Field");
				return false;
			}
			return true;
		}

		#endregion

		#region Designer generated code

		/// <summary>
		/// The designer container is released only when disposing is true. Either way the base
		/// class disposes.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numericDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.checkDeclineDays = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkDeclineMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.numericMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDays
            // 
            this.labelDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDays.Location = new System.Drawing.Point(4, 4);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(468, 40);
            this.labelDays.TabIndex = 0;
            this.labelDays.Text = "How many days of moderate to strenuous exercise, like a brisk walk, did you do in" +
    " the last 7 days?";
            this.labelDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericDays
            // 
            this.numericDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericDays.IsZeroValidValue = false;
            this.numericDays.Location = new System.Drawing.Point(478, 3);
            this.numericDays.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericDays.Name = "numericDays";
            this.numericDays.Size = new System.Drawing.Size(57, 20);
            this.numericDays.TabIndex = 1;
            this.numericDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // checkDeclineDays
            // 
            this.checkDeclineDays.Actions = null;
            this.checkDeclineDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDeclineDays.AutoSize = true;
            this.checkDeclineDays.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkDeclineDays.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkDeclineDays.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkDeclineDays.Location = new System.Drawing.Point(542, 4);
            this.checkDeclineDays.Name = "checkDeclineDays";
            this.checkDeclineDays.Size = new System.Drawing.Size(109, 17);
            this.checkDeclineDays.TabIndex = 2;
            this.checkDeclineDays.Text = "Decline to Answer";
            this.checkDeclineDays.UseVisualStyleBackColor = true;
            this.checkDeclineDays.CheckedChanged += new System.EventHandler(this.checkDeclineDays_CheckedChanged);
            // 
            // checkDeclineMinutes
            // 
            this.checkDeclineMinutes.Actions = null;
            this.checkDeclineMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDeclineMinutes.AutoSize = true;
            this.checkDeclineMinutes.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkDeclineMinutes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkDeclineMinutes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkDeclineMinutes.Location = new System.Drawing.Point(541, 44);
            this.checkDeclineMinutes.Name = "checkDeclineMinutes";
            this.checkDeclineMinutes.Size = new System.Drawing.Size(109, 17);
            this.checkDeclineMinutes.TabIndex = 5;
            this.checkDeclineMinutes.Text = "Decline to Answer";
            this.checkDeclineMinutes.UseVisualStyleBackColor = true;
            this.checkDeclineMinutes.CheckedChanged += new System.EventHandler(this.checkDeclineMinutes_CheckedChanged);
            // 
            // numericMinutes
            // 
            this.numericMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMinutes.IsZeroValidValue = false;
            this.numericMinutes.Location = new System.Drawing.Point(477, 43);
            this.numericMinutes.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.numericMinutes.Name = "numericMinutes";
            this.numericMinutes.Size = new System.Drawing.Size(57, 20);
            this.numericMinutes.TabIndex = 4;
            this.numericMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelMinutes
            // 
            this.labelMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMinutes.Location = new System.Drawing.Point(3, 44);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(468, 40);
            this.labelMinutes.TabIndex = 3;
            this.labelMinutes.Text = "On those days that you engage in moderate to strenuous exercise, how many minut" +
    "es, on average, do you exercise?";
            this.labelMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlPhysicalActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkDeclineMinutes);
            this.Controls.Add(this.numericMinutes);
            this.Controls.Add(this.labelMinutes);
            this.Controls.Add(this.checkDeclineDays);
            this.Controls.Add(this.numericDays);
            this.Controls.Add(this.labelDays);
            this.Name = "ControlPhysicalActivity";
            this.Size = new System.Drawing.Size(662, 86);
            ((System.ComponentModel.ISupportInitialize)(this.numericDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        /// <summary>
        /// Maps the interface's Name onto Control.Name.
        /// </summary>
        string IControl.Name { get => Name; set => Name = value; }
        #endregion
    }
}
