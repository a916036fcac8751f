/*
 * Edits a patient referral request message by adding a visit picker, grouped in its own box, to
 * the inherited message fields. InitDOControl keeps the message so LoadData can show the linked
 * visit's date in the picker. The picker starts disabled: choosing a patient enables it and limits
 * its lookup to that patient's Uid. Choosing a visit checks that visit for referral orders, and
 * clears the choice when there are none. Here the reason box is bound to the referral message's
 * note column and the visit picker to VisitUid.
 */
#region Dependencies
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Framework;
using Message = cyviRix.Prm.BusinessObject.Message;
#endregion

namespace cyviRix.Prm.Client.UI.Messaging
{
	public class ControlMessagePatientReferralReq : ControlMessage
	{
		private Message msg;
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
		/// <summary>
		/// Bound to the message's VisitUid column. It searches ViewFindVisit and shows
		/// Visit.VisitDate as its text.
		/// </summary>
		public cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findVisit;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelVisit;

		#region Constructors
		public ControlMessagePatientReferralReq()
		{
			InitializeComponent();
		}
		#endregion

		public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
		{
			// The base gets the data object before the cast, so a GO that is not a Message throws
			// only after the base has been initialised.
			base.InitDOControl(dataObject);
			// LoadData reads msg, so InitDOControl must run before LoadData.
			this.msg = (Message)dataObject.GO;
		}

		/// <summary>
		/// Override LoadData. Call base, and reload the find controls back to there
		/// correct values
		/// </summary>
		public override void LoadData()
		{
			base.LoadData ();

			// An empty VisitUid means no visit is linked yet, and the visit picker is left
			// untouched.
			if (msg.VisitUid != Guid.Empty)
			{
				this._findVisit.LoadData(msg.VisitUid);
				// Replaces the picker text with the visit's date in the current culture's short
				// date format.
				this._findVisit.Text = this.msg.Visit.VisitDate.ToShortDateString();
			}

			// Calls the patient handler directly so the visit picker is enabled and scoped to the
			// patient already on the message.
			_findTextPatient_SelectionChanged(this,System.EventArgs.Empty);
			
			// Skipped when no visit is selected or the text is empty. Otherwise the text is parsed
			// and written back as a short date.
			if(_findVisit.SelectedGuid != Guid.Empty && _findVisit.Text.Length > 0)
			{
				// Parsed with the current culture. The text must be a date, or a FormatException
				// is thrown.
				DateTime d = DateTime.Parse(this._findVisit.Text);
				this._findVisit.Text = d.ToShortDateString();
			}
		}

		/// <summary>
		/// This handler only ever enables the visit picker. Its context is cleared and then set to
		/// the selected patient's Uid.
		/// </summary>
		private void _findTextPatient_SelectionChanged(object sender, System.EventArgs e)
		{
			if (this._findTextPatient.SelectedGuid != Guid.Empty && !_findVisit.Enabled)
				_findVisit.Enabled = true;

			if (_findVisit.Enabled && this._findTextPatient.SelectedGuid != Guid.Empty) 
			{
				// Clearing first removes an earlier patient's PatientUid before the new one is
				// added.
				this._findVisit.ControlContext.Clear();
				_findVisit.ControlContext.Add("PatientUid", this._findTextPatient.SelectedGuid);
			}
		}

		/// <summary>
		/// A visit counts as having a referral order when any of its procedures has at least one
		/// RelProcedureTypeofVaccineProcedure entry. Otherwise the user is warned and the selection
		/// is cleared.
		/// </summary>
		private void _findVisit_SelectionChanged(object sender, System.EventArgs e)
		{
			if (_findVisit.SelectedGuid != Guid.Empty)
			{
				bool hasPatientReferral = false;

				VisitFactory vfactory = new VisitFactory(this.DataObject.Context);
				Visit visit = vfactory.FindObject(_findVisit.SelectedGuid);
				// A Uid that no longer finds a visit counts as having no referral orders, so the
				// warning is shown and the picker cleared.
				if (visit != null)
				{
					foreach (VisitProcedure p in visit.VisitProcedureVisit)
					{
						if (p.Procedure.RelProcedureTypeofVaccineProcedure.Count > 0)
						{
							hasPatientReferral = true;
						}
					}
				}

				if (!hasPatientReferral)
				{
					MessageBox.Show("No patient referral orders were created for the specified visit!","Patient Referral",MessageBoxButtons.OK);
					this._findVisit.Clear();
				}
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose. The base dispose
			// runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.components = new System.ComponentModel.Container();
			this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this._findVisit = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._labelVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
			this.prmGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._findVisit)).BeginInit();
			this.SuspendLayout();
			// 
			// _findViewUserPrmUserGroup
			// 
			this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(647, 24);
			// 
			// _textBoxReason
			// 
			this._textBoxReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxReason.ColumnName = "MessagePatientReferralMessage.Note";
			this._textBoxReason.ControlContextKey = "MessagePatientReferralMessage.Note";
			this._textBoxReason.Size = new System.Drawing.Size(644, 68);
			// 
			// _findMessageSubType
			// 
			this._findMessageSubType.Enabled = false;
			// 
			// _findTextPatient
			// 
			this._findTextPatient.Required = true;
			this._findTextPatient.SelectionChanged += new System.EventHandler(this._findTextPatient_SelectionChanged);
			// 
			// _labelDueDate
			// 
			this._labelDueDate.Location = new System.Drawing.Point(463, 32);
			// 
			// _findDueDate
			// 
			this._findDueDate.Size = new System.Drawing.Size(122, 22);
			// 
			// prmGroupBox1
			// 
			this.prmGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.prmGroupBox1.Controls.Add(this._findVisit);
			this.prmGroupBox1.Controls.Add(this._labelVisit);
			this.prmGroupBox1.Location = new System.Drawing.Point(8, 162);
			this.prmGroupBox1.Name = "prmGroupBox1";
			this.prmGroupBox1.Size = new System.Drawing.Size(640, 57);
			this.prmGroupBox1.TabIndex = 80;
			this.prmGroupBox1.TabStop = false;
			this.prmGroupBox1.Text = "Patient Referral Information";
			// 
			// _findVisit
			// 
			this._findVisit.BackColor = System.Drawing.Color.White;
			this._findVisit.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._findVisit.ColumnName = "VisitUid";
			this._findVisit.ControlContextKey = "VisitUid";
			this._findVisit.DisplayOrderColumn = null;
			this._findVisit.Enabled = false;
			this._findVisit.FindTableName = "ViewFindVisit";
			this._findVisit.Label = this._labelVisit;
			this._findVisit.Location = new System.Drawing.Point(501, 25);
			this._findVisit.Margin = new System.Windows.Forms.Padding(20);
			this._findVisit.Name = "_findVisit";
			this._findVisit.NameColumnName = "Visit.VisitDate";
			this._findVisit.Required = true;
			this._findVisit.Size = new System.Drawing.Size(135, 25);
			this._findVisit.TabIndex = 78;
			this._findVisit.ToolTipText = "";
			this._findVisit.SelectionChanged += new System.EventHandler(this._findVisit_SelectionChanged);
			// 
			// _labelVisit
			// 
			this._labelVisit.AutoSize = true;
			this._labelVisit.Location = new System.Drawing.Point(8, 29);
			this._labelVisit.Name = "_labelVisit";
			this._labelVisit.Size = new System.Drawing.Size(480, 17);
			this._labelVisit.TabIndex = 77;
			this._labelVisit.Text = "Specify the patient\'s visit date when the Patient Referral Order was created";
			this._labelVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlMessagePatientReferralReq
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.Controls.Add(this.prmGroupBox1);
			this.Name = "ControlMessagePatientReferralReq";
			this.PatientRequired = true;
			this.Size = new System.Drawing.Size(652, 228);
			this.Controls.SetChildIndex(this._textBoxReason, 0);
			this.Controls.SetChildIndex(this._findMessageSubType, 0);
			this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
			this.Controls.SetChildIndex(this._findUrgency, 0);
			this.Controls.SetChildIndex(this._findTextPatient, 0);
			this.Controls.SetChildIndex(this._labelDueDate, 0);
			this.Controls.SetChildIndex(this._findDueDate, 0);
			this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
			this.Controls.SetChildIndex(this._textPracticeProvider, 0);
			this.Controls.SetChildIndex(this.prmGroupBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
			this.prmGroupBox1.ResumeLayout(false);
			this.prmGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._findVisit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
