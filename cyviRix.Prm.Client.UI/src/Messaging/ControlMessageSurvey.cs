/*
 * Extends the base ControlMessage editor with switches that hide the reason box and make the
 * subtype, urgency, patient and recipient fields read-only. While the message's IsCreated flag is
 * false, LoadData locks the patient and subtype fields for patient-question or user-defined
 * subtypes, then records the message's current users. SaveData compares that record with the
 * Assigned To list before letting the base class save. LoadData must therefore run before
 * SaveData. Striking out the message rewrites its Header from the reason text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// Summary description for ControlMessageSurvey.
	/// </summary>
	public class ControlMessageSurvey : ControlMessage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Non-empty UserUids of the message's users, captured in LoadData. SaveData reads them to
		/// see whether the selected patient was an original recipient.
		/// </summary>
		private List<Guid> _originalListOfMessageUserUserUids = new List<Guid>();

		public ControlMessageSurvey()
		{
			InitializeComponent();
		}

		public bool IsReasonVisible
		{
			get
			{
				return this._textBoxReason.Visible;
			}
			set
			{
				this._textBoxReason.Visible = value;

				// Turning rich text off when the box is hidden means the strikeout handler then
				// writes a plain-text Header instead of RTF.
				if (!value)
				{
					this._textBoxReason.UseRichTextBox = false;
				}
			}
		}

		public bool IsMessageSubTypeReadOnly
		{
			get
			{
				return this._findMessageSubType.ReadOnly;
			}
			set
			{
				this._findMessageSubType.ReadOnly = value;
			}
		}

		public bool IsUrgencyReadOnly
		{
			get
			{
				return this._findUrgency.ReadOnly;
			}
			set
			{
				this._findUrgency.ReadOnly = value;
			}
		}

		public bool IsPatientReadOnly
		{
			get
			{
				return this._findTextPatient.ReadOnly;
			}
			set
			{
				this._findTextPatient.ReadOnly = value;
			}
		}

		public bool IsUserPrmUserGroupReadOnly
		{
			get
			{
				return this._findViewUserPrmUserGroup.ReadOnly;
			}
			set
			{
				this._findViewUserPrmUserGroup.ReadOnly = value;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		public override void LoadData()
		{
			// The person uid goes into the recipient finder's context before base.LoadData runs.
			_findViewUserPrmUserGroup.ControlContext.Add("PersonWebUid", this._message.PersonUid);

			if (!_message.IsCreated)
			{
				// Special case for patient questions, which are NOT user defined, but the MessageSubType tho should be read only.
				if (_message.MessageSubTypeUid == SystemGuid.PatientGeneralQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientAppointmentQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientRxQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientDemographicsQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientBillingQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientSubmitLoginAssistanceType
					|| this._message.MessageSubType.UserDefined != 0)
				{
					// These switches are set before base.LoadData, so they are already in place
					// while the base class loads.
					this.IsReasonVisible = false;
					this.IsPatientReadOnly = true;
					this.IsMessageSubTypeReadOnly = true;
				}
			}

			base.LoadData();

			// The handler is added on every LoadData call.
			base.StrikeoutActivated += new EventHandler(ControlMessageSurvey_StrikeoutActivated);

			if (!_message.IsCreated)
			{
				foreach (MessageUser mu in _message.MessageUserMessage)
				{
					// Entries with Guid.Empty are skipped, so they can never match the selected
					// patient.
					if (mu.UserUid != Guid.Empty)
					{
						_originalListOfMessageUserUserUids.Add(mu.UserUid);
					}
				}
			}
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			bool result = true;

			if (!_message.IsCreated)
			{
				// If the message being created is a Patient Question type...
				if (_message.MessageSubTypeUid == SystemGuid.PatientGeneralQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientAppointmentQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientRxQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientDemographicsQuestionSubMessageType
					|| _message.MessageSubTypeUid == SystemGuid.PatientBillingQuestionSubMessageType)
				{
					// And if the patient was listed in the original message details window...
					bool originalMessageDetailsIncludedPatient = false;
					foreach (Guid userUid in this._originalListOfMessageUserUserUids)
					{
						if (userUid == this._findTextPatient.SelectedGuid)
						{
							originalMessageDetailsIncludedPatient = true;
							break;
						}
					}

					// But the patient is no longer included in the "to" list
					if (originalMessageDetailsIncludedPatient && !this.IsPatientInAssignedToList())
					{
						StringBuilder sb = new StringBuilder();
						sb.AppendFormat("{0}{1}{2}", "This message was originally sent to the selected patient '", this.GetSelectedPatientName(), "'.  ");
						sb.AppendFormat("{0}", "Please make sure this patient is still included in the Assigned To list.");

						MessageBox.Show(this.ParentDOForm, sb.ToString(), "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

						result = false;
					}
				}
			}

			// bBypassRequiredCheck is only passed to the base class, so it does not skip the
			// patient check above.
			if (result)
			{
				result = base.SaveData(bBypassRequiredCheck);
			}

			return result;
		}

		private void ControlMessageSurvey_StrikeoutActivated(object sender, EventArgs e)
		{
			string text = "Strike Out Message: ";

			// Header is "Strike Out Message: " plus the reason box text plus the event's
			// strikeOutReason. In rich-text mode, a temporary RichTextBox converts that combined
			// text to RTF. The event args must be a StrikeOutEventArgs, or the cast throws.
			if (this._textBoxReason.UseRichTextBox)
			{
				RichTextBox rtb = new RichTextBox();
				rtb.Text = text + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
			    this._message.Header = rtb.Rtf;
			}
			else
			{
				this._message.Header = text + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
			}
		}

		/// <summary>
		/// Points the recipient finder at its lookup table and disables the subtype finder.
		/// Recipient and urgency edits are saved when modified.
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.FindTableName = "ViewFindUserAndUserGroupAndPersonWeb";
            this._findViewUserPrmUserGroup.SaveWhenModified = true;
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Enabled = false;
            // 
            // _findUrgency
            // 
            this._findUrgency.SaveWhenModified = true;
            // 
            // ControlMessageSurvey
            // 
            this.Name = "ControlMessageSurvey";
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		public bool IsPatientInAssignedToList()
		{
			// Returns false when nothing is selected in Assigned To. Otherwise it returns true on
			// the first selected guid that equals the selected patient's guid.
			bool isInList = false;

			Guid[] guids = this._findViewUserPrmUserGroup.SelectedGuids;
			foreach (Guid guid in guids)
			{
				if (guid == this._findTextPatient.SelectedGuid)
				{
					isInList = true;
					break;
				}
			}

			return isInList;
		}

		public string GetSelectedPatientName()
		{
			return this._findTextPatient.SelectedName;
		}
	}
}
