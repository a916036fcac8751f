/*
 * Edits the patient referral carried by a message. The control takes a Message, then binds its
 * base data object to the referral's patient–provider relationship, which the docked
 * outbound-referral child control shows and edits. Before saving, SaveData reads the care type and
 * active dates from that child. It rejects a start date later than the end date and may ask the
 * user to confirm inactivating an earlier relationship. InitDOControl must run before SaveData,
 * because SaveData and ReferToProviderCareTypeValid both read the message field that it sets.
 */
#region Dependencies
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
using Message = cyviRix.Prm.BusinessObject.Message;
#endregion

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	///		Summary description for ControlMessagePatientReferral.
	///	</summary>
	public class ControlMessagePatientReferral : PrmDOUserControl
	{
		/// <summary>
		/// Message taken from the data object in InitDOControl; its Visit.PatientUid keys the
		/// relationship queries.
		/// </summary>
		private Message message;
		private Guid originalHistoryGuid;

		/// <summary>
		/// Supplies the care type and the active-from and active-until dates read by SaveData and
		/// ReferToProviderCareTypeValid.
		/// </summary>
		private ControlPatientOutboundReferral controlPatientOutboundReferral;
		private System.ComponentModel.IContainer components;

		#region Constructors
		public ControlMessagePatientReferral()
		{
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.controlPatientOutboundReferral = new ControlPatientOutboundReferral();
			this.SuspendLayout();
			// 
			// controlPatientOutboundReferral
			// 
			this.controlPatientOutboundReferral.AutoScroll = true;
			this.controlPatientOutboundReferral.AutoSize = true;
			this.controlPatientOutboundReferral.CurrentCareTypeActiveFrom = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
			this.controlPatientOutboundReferral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlPatientOutboundReferral.Location = new System.Drawing.Point(0, 0);
			this.controlPatientOutboundReferral.Name = "controlPatientOutboundReferral";
			this.controlPatientOutboundReferral.Size = new System.Drawing.Size(603, 557);
			this.controlPatientOutboundReferral.TabIndex = 0;
			// 
			// ControlMessagePatientReferral
			// 
			this.AutoScroll = true;
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.controlPatientOutboundReferral);
			this.Name = "ControlMessagePatientReferral";
			this.Size = new System.Drawing.Size(603, 557);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Set the DataObject.
		/// The PrmDataObject.GO must be of Message type.
		/// </summary>
		/// <param name="dataObject">PrmDataObject</param>
		public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
		{
			// A GO that is not a Message throws InvalidCastException here; a null GO gives a null
			// message, and the next line then throws.
			message = (Message)(object)dataObject.GO;

			// The base control is bound to the referral's PatientProviderRelationship, not to the
			// message itself; a null link anywhere in this chain throws here.
			base.InitDOControl(new PrmDataObject(message.MessagePatientReferralMessage.PatientReferral.PatientProviderRelationship));
			controlPatientOutboundReferral.LockVisit();
			originalHistoryGuid = message.MessagePatientReferralMessage.PatientReferral.ReferralTrackingStatusUid;
		}
	   

		/// <summary>
		/// Override <see cref="PrmDOUserControl.SaveData"/>
		/// </summary>
		/// <returns>True if save succeeds, false otherwise</returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Either date may equal PrmDateTime.InvalidPrmDateTime, which every check below treats
			// as no date.
			DateTime activeFrom = controlPatientOutboundReferral.CurrentCareTypeActiveFrom;
			DateTime activeUntil = controlPatientOutboundReferral.CurrentCareTypeActiveUntil;
			// A reversed range is only caught when both ends are set. For example, a start of 5
			// March and an end of 1 March shows the warning and returns false before anything is
			// saved. An unset end skips this check.
			if(!activeFrom.Equals(PrmDateTime.InvalidPrmDateTime) && 
					!activeUntil.Equals(PrmDateTime.InvalidPrmDateTime) && activeFrom > activeUntil)
			{
				MessageBox.Show(this, "The Role Active start date must be less than the end date.","Patient Provider Tracking Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Check the referral type to make sure there is only one record for that type that is active
			if( !this.ReferToProviderCareTypeValid() && !activeFrom.Equals(PrmDateTime.InvalidPrmDateTime) )
				if(MessageBox.Show(this, "A Patient Provider Relationship record is already defined for these active "
						+"dates and this role.  Do you want to inactivate the previous Patient Provider Relationship record?",
						"Patient Provider Relationship Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
					return false;
			else
			{
				System.Guid careType = controlPatientOutboundReferral.CurrentReferToCareType;

				PatientProviderRelationshipFactory factory = new PatientProviderRelationshipFactory(Context);
				IEntityObjectList<PatientProviderRelationship> prpList = factory.Find( "PatientUid = {0} AND ProviderUid != NULL AND ProviderCareTypeUid = {1} AND ((CareTypeActiveFrom = NULL AND CareTypeActiveUntil = NULL) OR (CareTypeActiveFrom = NULL AND (CareTypeActiveUntil > {2} AND CareTypeActiveUntil < {3})) OR (CareTypeActiveUntil = NULL AND (CareTypeActiveFrom > {2} AND CareTypeActiveFrom < {3})) OR (CareTypeActiveFrom < {3} AND CareTypeActiveUntil > {2}))", 
					message.Visit.PatientUid, careType, activeFrom, activeUntil );
			}
			
			// Reached unless a check above returned false; the bypass flag goes straight to the
			// base save, and its result is returned unchanged.
			bool results = base.SaveData(bBypassRequiredCheck);

			return results;
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Returns false only when both dates are set and the start is after the end; in every
		/// other case it returns true. For the primary-care and referring care types, it also
		/// queries relationships of the same patient and care type that overlap the chosen range.
		/// </summary>
		private bool ReferToProviderCareTypeValid()
		{
			System.Guid careType = controlPatientOutboundReferral.CurrentReferToCareType;
			DateTime activeFrom = controlPatientOutboundReferral.CurrentCareTypeActiveFrom;
			DateTime activeUntil = controlPatientOutboundReferral.CurrentCareTypeActiveUntil;

			if(!activeFrom.Equals(PrmDateTime.InvalidPrmDateTime) && 
				!activeUntil.Equals(PrmDateTime.InvalidPrmDateTime) && activeFrom > activeUntil)
				return false;

			// Unset ends become 1900-01-01 and 2300-12-31, so an open range acts as a wide closed
			// range in the query.
			if (activeFrom.Equals(PrmDateTime.InvalidPrmDateTime))
				activeFrom = new DateTime(1900,01,01);
			if (activeUntil.Equals(PrmDateTime.InvalidPrmDateTime))
				activeUntil = new DateTime(2300,12,31);

			if( careType.Equals(SystemGuid.ProviderCareTypePrimaryCare) 
				|| careType.Equals(SystemGuid.ProviderCareTypeReferring))
			{
				PatientProviderRelationshipFactory factory = new PatientProviderRelationshipFactory(Context);
				// An existing record matches in three cases: both of its ends are null; only one
				// end is set and it falls strictly inside the range; or its range overlaps
				// strictly. For example, a new range of 1 Jan–30 Jun matches an existing 1 Mar–31
				// Dec, because 1 Mar < 30 Jun and 31 Dec > 1 Jan.
				IEntityObjectList<PatientProviderRelationship> prpList = factory.Find( "PatientUid = {0} AND ProviderUid != NULL AND ProviderCareTypeUid = {1} AND ((CareTypeActiveFrom = NULL AND CareTypeActiveUntil = NULL) OR (CareTypeActiveFrom = NULL AND (CareTypeActiveUntil > {2} AND CareTypeActiveUntil < {3})) OR (CareTypeActiveUntil = NULL AND (CareTypeActiveFrom > {2} AND CareTypeActiveFrom < {3})) OR (CareTypeActiveFrom < {3} AND CareTypeActiveUntil > {2}))", 
					message.Visit.PatientUid, careType, activeFrom, activeUntil );
			}

			return true;
		}

		
	}
}
