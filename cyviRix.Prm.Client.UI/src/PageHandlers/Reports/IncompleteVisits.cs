/*
 * Handles a report page request by reading patient, visit and appointment identifiers from the
 * query string and opening the full note composer for that visit.
 */
using System;


using System.Data.SqlClient;

using cyviRix.Prm.WebBrowser;

using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.Data;

using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PageHandlers.Reports
{
	public class IncompleteVisits : ICyviRixPage
	{
		public IncompleteVisits()
		{
		}

		#region ICyviRixPage Members

		public void Request(ICyviRixRequest Request, ICyviRixResponse Response)
		{
			string aPatientUid = Request.QueryString["PatientUid"];
			// A missing or empty identifier ends the request quietly, with nothing opened.
			if (aPatientUid == null || aPatientUid == "") return;

			string aVisitUid = Request.QueryString["VisitUid"];
			if (aVisitUid == null || aVisitUid == "") return;

			string aAppointmentUid = Request.QueryString["AppointmentUid"];
			if (aAppointmentUid == null || aAppointmentUid == "") return;

			// Each value must parse as a Guid, or the constructor throws FormatException.
			Guid aSelectedPatientUid = new Guid(aPatientUid);
			Guid aSelectedVisitUid = new Guid(aVisitUid);
			Guid aSelectedAppointmentUid = new Guid(aAppointmentUid);

			// Appointment comes before visit here.
			MainMenu.OpenFullNoteComposer(null, aSelectedPatientUid, aSelectedAppointmentUid, aSelectedVisitUid);
		}

		#endregion
	}

}
