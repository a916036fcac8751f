/*
 * Holds room and telehealth checks used by the appointment editor. It asks the user before keeping
 * a room that needs room-type verification, and it decides whether the video invite option is
 * available from the encounter, licensing, patient selection and configuration.
 */
#region using
using System;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Leadtools.Dicom;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread;
using Neo;
using System.Net.Http;
using System.ServiceModel;
#endregion
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler {
public partial class ControlAppointment : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl {

		/// <summary>
		/// Rooms that need no room-type verification pass without a prompt. Otherwise the user gets
		/// a Yes/No dialog: No returns false and the caller should drop the change, while Yes
		/// returns true.
		/// </summary>
		private bool ConfirmRoomChange(Guid viewFindRoomUid)
		{
			var existingListRoom = _inviteToCallAppointmentParticipants.GetListRoom(viewFindRoomUid);
			if (!_inviteToCallAppointmentParticipants.RequiresRoomTypeVerification(existingListRoom))
				return true;

			if (DialogResult.No == MessageBox.Show("The room you’ve selected is not a video room.\r\n\r\nYou will need to notify the patient that this appointment is no longer a video telehealth appointment.  Any invited video participants will be sent cancellation notices if you keep this change.\r\n\r\nDo you wish to make this change?", "Verify Room Change", MessageBoxButtons.YesNo)) return false;

			return true;
		}

		private bool IsInviteVisible()
		{
			 // The && chain short-circuits left to right, so with no patient selected the
			 // configuration check is never evaluated.
			 var availability = GetIsTelehealthEncounter(_appointment) && GetIsTelehealthLicensed() && this.findPatient.SelectedItems.Count > 0 && HasRequiredConfigurationForTelehealthAppointment();
			return availability;

		}

		/// <summary>
		/// Groups a provider name and an insurance carrier name with a participation flag.
		/// </summary>
		private class ProviderNonParticipating
		{
			public bool IsProviderNonParticipating;
			public string ProviderName;
			public string InsuranceCarrierName;
		}
	}
}
