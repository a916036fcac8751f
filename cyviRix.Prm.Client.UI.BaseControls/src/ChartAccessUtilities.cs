/*
 * Handles emergency ("broken glass") chart access for the current user on the client. It keeps
 * lists of the patient and visit UIDs the user has already broken glass for in
 * PrmApplication.ApplicationContext, and sends those lists to the server when asking which UIDs
 * are restricted. The request methods first check access, then fall back to grant methods. The
 * grant methods require the emergency chart access permission, fetch restricted patients with the
 * GetRestrictedPatients query, ask for a reason in a dialog, write security audits, send a
 * notification message and record the granted UIDs. Public overloads without an ObjectContext
 * create a default context, pass it to the private overloads and dispose it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util.ChartAccess;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Audit;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class ChartAccessUtilities : cyviRix.FrameworkBO.Util.ChartAccess.ChartAccessUtility, IPrmChartAccessUtilities, FrameworkBO.Interfaces.IChartAccessUtility, IChartAccessUtilities

	{


		#region BrokenGlassPatientUids

		/// <summary>
		/// Application-context key for the List&lt;Guid&gt; of patient UIDs the user has broken
		/// glass for. AddPatientToCurrentUsersBrokenGlassList is what first stores this list.
		/// </summary>
		private const string cKey_BROKEN_GLASS_PATIENT_UIDS = "BrokenGlassPatientUids";
		/// <summary>
		/// Returns the stored list. If none is stored yet, it returns a new empty list that is not
		/// written back to the context, so the server calls below then receive an empty list.
		/// </summary>
		public static List<Guid> BrokenGlassPatientUids
		{
			get
			{
				List<Guid> listUids = (List<Guid>)PrmApplication.ApplicationContext[cKey_BROKEN_GLASS_PATIENT_UIDS];
				if (listUids == null)
				{
					listUids = new List<Guid>();
				}

				return listUids;
			}
		}
		/// <summary>
		/// When no list is stored, no patient has been granted yet, so the result is false and no
		/// list is created.
		/// </summary>
		protected override bool HasCurrentUserAlreadyBrokenGlassForThisPatientChart(Guid patientUid)
		{
			bool doesListContainGuid = false;

			List<Guid> listUids = (List<Guid>)PrmApplication.ApplicationContext[cKey_BROKEN_GLASS_PATIENT_UIDS];
			if (listUids == null)
			{
				return false;
			}

			doesListContainGuid = listUids.Contains(patientUid);

			return doesListContainGuid;
		}
		private void AddPatientToCurrentUsersBrokenGlassList(Guid patientUid)
		{
			List<Guid> listUids = (List<Guid>)PrmApplication.ApplicationContext[cKey_BROKEN_GLASS_PATIENT_UIDS];
			if (listUids == null)
			{
				listUids = new List<Guid>();
			}
			// Duplicates are skipped. The list is written back to the context only when a UID is
			// added, and that write is also what stores the list the first time.
			if (!listUids.Contains(patientUid))
			{
				listUids.Add(patientUid);
				PrmApplication.ApplicationContext[cKey_BROKEN_GLASS_PATIENT_UIDS] = listUids;
			}
		}
		#endregion

		#region BrokenGlassVisitUids
		/// <summary>
		/// Same scheme as the patient key, but for visit UIDs, which are filled by both grant
		/// paths.
		/// </summary>
		private const string cKey_BROKEN_GLASS_VISIT_UIDS = "BrokenGlassVisitUids";
		public static List<Guid> BrokenGlassVisitUids
		{
			get
			{
				List<Guid> listUids = (List<Guid>)PrmApplication.ApplicationContext[cKey_BROKEN_GLASS_VISIT_UIDS];
				if (listUids == null)
				{
					listUids = new List<Guid>();
				}

				return listUids;
			}
		}
		/// <summary>
		/// When no list is stored, the result is false without creating one, as in the patient
		/// check.
		/// </summary>
		protected override bool HasCurrentUserAlreadyBrokenGlassForThisVisit(Guid visitUid)
		{
			bool doesListContainGuid = false;

			List<Guid> listUids = (List<Guid>)PrmApplication.ApplicationContext[cKey_BROKEN_GLASS_VISIT_UIDS];
			if (listUids == null)
			{
				return false;
			}

			doesListContainGuid = listUids.Contains(visitUid);

			return doesListContainGuid;
		}
		private void AddVisitToCurrentUsersBrokenGlassList(Guid visitUid)
		{
			List<Guid> listUids = (List<Guid>)PrmApplication.ApplicationContext[cKey_BROKEN_GLASS_VISIT_UIDS];
			if (listUids == null)
			{
				listUids = new List<Guid>();
			}
			if (!listUids.Contains(visitUid))
			{
				listUids.Add(visitUid);
				PrmApplication.ApplicationContext[cKey_BROKEN_GLASS_VISIT_UIDS] = listUids;
			}
		}
		#endregion

		#region GetPatientChartAccesInformation
		/// <summary>
		/// Asks the server synchronously for restricted UIDs by passing the server-side
		/// ChartAccessUtilities type. The cast assumes the task returns a RestrictedPatientList.
		/// </summary>
		protected override RestrictedPatientList GetRestrictedUidLists(List<Guid> patientUids)
		{
			RestrictedPatientList restrictedUidLists = (RestrictedPatientList)SyncTaskManagerClient.StartSyncTask(
						PrmApplication.RuntimeContext.Server, typeof(cyviRix.FrameworkBO.Util.ChartAccess.ChartAccessUtilities),
						PrmApplication.RuntimeContext.CurrentUserGuid,      // VerifyServer requires these in this order
						patientUids,
						BrokenGlassPatientUids,
						BrokenGlassVisitUids);
			return restrictedUidLists;
		}
		/// <summary>
		/// Same arguments as above, but the server method is named explicitly and the result comes
		/// back typed, so no cast is needed.
		/// </summary>
		protected override RestrictedPatientList GetOnlyRestrictedPatientAndVisitUids(List<Guid> patientUids)
		{
			RestrictedPatientList restrictedUidLists = SyncTaskManagerClient.StartSyncTaskWithMethod<RestrictedPatientList>(
						PrmApplication.RuntimeContext.Server, "cyviRix.FrameworkBO.Util.ChartAccess.ChartAccessUtilities", "LoadOnlyRestrictedPatientAndVisitUids",
						PrmApplication.RuntimeContext.CurrentUserGuid,      // VerifyServer requires these in this order
						patientUids,
						BrokenGlassPatientUids,
						BrokenGlassVisitUids);
			return restrictedUidLists;
		}
		/// <summary>
		/// The method name is passed as a string, so it must match the server method's name exactly
		/// or the call cannot resolve it.
		/// </summary>
		protected override RestrictedPatientList GetOnlyRestrictedObservationOrderUids(List<Guid> patientUids)
		{
			RestrictedPatientList restrictedUidLists = SyncTaskManagerClient.StartSyncTaskWithMethod<RestrictedPatientList>(
						PrmApplication.RuntimeContext.Server, "cyviRix.FrameworkBO.Util.ChartAccess.ChartAccessUtilities", "LoadOnlyRestrictedObsservationOrderUids",

						PrmApplication.RuntimeContext.CurrentUserGuid,      // VerifyServer requires these in this order
						patientUids,
						BrokenGlassPatientUids,
						BrokenGlassVisitUids);
			return restrictedUidLists;
		}


		#endregion


		/// <summary>
		/// Runs the check inside a default ObjectContext that is disposed as soon as the result is
		/// known.
		/// </summary>
		public bool RequestAccessToVisit(Guid patientUid, Guid visitUid)
		{

			bool bAccessIsGranted = true;

			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				bAccessIsGranted = RequestAccessToVisit(patientUid, visitUid, context);
			}

			return bAccessIsGranted;
		}

		public bool RequestAccessToVisit(Guid patientUid, Guid visitUid, ObjectContext objectContext)
		{
			// An empty patient or visit UID means there is nothing to guard, so access is reported
			// as granted.
			if (patientUid == Guid.Empty) return true;
			if (visitUid == Guid.Empty) return true;
			bool bAccessIsGranted = true;

			// The status is always computed for the signed-in user, taken from RuntimeContext.
			int accessStatus = GetPatientVisitAccessStatus(PrmApplication.RuntimeContext.CurrentUserGuid, patientUid, visitUid, objectContext);

			// Status 0 goes through the chart-level grant for this single patient, and a refusal
			// sends a denied message and shows a message box. Status 1 goes through
			// GrantAccessToPatient, which also unlocks the patient's visits. Any status other than
			// 0 or 1 leaves the result at true.
			if (accessStatus == 0)
			{
				List<System.Guid> lstPatientUids = new List<System.Guid>();
				lstPatientUids.Add(patientUid);

				//give user Access on Patient
				bAccessIsGranted = GrantAccessToListOfPatients(lstPatientUids, objectContext);
				if (bAccessIsGranted == false)
				{

					string sUserName = getCurrentUserFullName(objectContext);
					string sPatientName = getPersonFullName(objectContext, patientUid);

					StringBuilder sbStatusMessage = new StringBuilder();
					sbStatusMessage.AppendFormat("Patient {0} Chart access denied to {1} on {2}", sPatientName, sUserName, DateTime.Now.ToLongTimeString());

					sendPatientChartDeniedPrmMessage(objectContext, sbStatusMessage.ToString(), patientUid);
					MessageBox.Show("Access to patient chart is restricted.", "Restricted Patient Chart", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
			}
			else if (accessStatus == 1)
			{
				//give user Access on Patient
				bAccessIsGranted = GrantAccessToPatient(patientUid, objectContext);
				if (bAccessIsGranted == false)
				{
					MessageBox.Show("Access to visit note is restricted.", "Restricted Visit Note", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}

			}
			else if (accessStatus == 2)
			{
				//User already has access on Patient and visit
				bAccessIsGranted = true;
			}

			return bAccessIsGranted;
		}

		/// <summary>
		/// Checks chart access and, if it is missing, runs the grant flow for this one patient.
		/// When parent is a PrmDOForm, the context is registered for that form's status display,
		/// and the finally block unregisters it even if the check throws.
		/// </summary>
		public bool RequestAccessToPatient(Guid patientUid, IPrmForm parent)
		{
			if (patientUid == Guid.Empty) return true;
			bool bAccessIsGranted = true;

			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{

				PrmDOForm parentForm = parent as PrmDOForm;
				try
				{
					if (parentForm != null)
					{
						parentForm.AddStatusObjectContext(context);
					}


					bAccessIsGranted = DoesUserHaveAccessToPatientChart(PrmApplication.RuntimeContext.CurrentUserGuid, patientUid, context);
					if (bAccessIsGranted == false)
					{
						List<System.Guid> lstPatientUids = new List<System.Guid>();
						lstPatientUids.Add(patientUid);

						//give user Access on Patient
						bAccessIsGranted = GrantAccessToListOfPatients(lstPatientUids, context);
					}
				}
				finally
				{
					if (parentForm != null)
					{
						parentForm.RemoveStatusObjectContext(context);
					}
				}
			}

			// Denial handling opens a second context because the first one is already disposed. It
			// then writes a security audit, sends a denied message and shows a message box, in
			// that order.
			if (bAccessIsGranted == false)
			{
				using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{

					StringBuilder sbAudit = new StringBuilder();
					sbAudit.AppendFormat("Chart Access for patient was denied to {0}.", getCurrentUserFullName(context));
					Auditing.WriteAudit(sbAudit.ToString(), "security", patientUid);

					string sUserName = getCurrentUserFullName(context);
					string sPatientName = getPersonFullName(context, patientUid);

					StringBuilder sbStatusMessage = new StringBuilder();
					sbStatusMessage.AppendFormat("Patient {0} Chart access denied to {1} on {2}", sPatientName, sUserName, DateTime.Now.ToLongTimeString());

					sendPatientChartDeniedPrmMessage(context, sbStatusMessage.ToString(), patientUid);

				}
				MessageBox.Show("Access to patient chart is restricted.", "Restricted Patient Chart", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
			return bAccessIsGranted;
		}

		public bool GrantAccessToListOfPatients(List<Guid> patientUids)
		{
			bool bAccessIsGranted = true;

			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				bAccessIsGranted = GrantAccessToListOfPatients(patientUids, context);
			}
			return bAccessIsGranted;
		}

		/// <summary>
		/// Returns true for a null or empty list. Returns false, without any prompt, when the user
		/// lacks the emergency permission. Otherwise it returns true only when at least one
		/// restricted patient is found and the reason dialog is closed with OK.
		/// </summary>
		private bool GrantAccessToListOfPatients(List<Guid> patientUids, ObjectContext objectContext)
		{
			if (patientUids == null || patientUids.Count <= 0) return true;
			if (IsUserInEmergencyPatientChartAccessGroup(PrmApplication.RuntimeContext.CurrentUserGuid) == false) return false;

			// All UIDs are appended into one string, which is passed as the
			// @in_SelectedPatientUids query parameter.
			StringBuilder sbPatientUids = new StringBuilder();
			foreach (Guid guidPatient in patientUids)
			{
				sbPatientUids.AppendFormat("{0}", guidPatient);
			}


			bool bSavedOK = false;

			PatientFactory patientFactory = new PatientFactory(objectContext);
			IEntityObjectList<Patient> selectedRestrictedPatients = null;

			selectedRestrictedPatients = patientFactory.FetchEntityList("GetRestrictedPatients", "@in_UserUid", PrmApplication.RuntimeContext.CurrentUserGuid.ToString(), "@in_SelectedPatientUids", sbPatientUids.ToString());


			// Only the patients returned by the query are granted, audited and listed. An empty
			// result skips the dialog and ends in false.
			if (selectedRestrictedPatients != null && selectedRestrictedPatients.Count > 0)
			{

				StringBuilder sbAccessPatientsGranted = new StringBuilder();
				StringBuilder sbStatusMessageReason = new StringBuilder();


				using (ControlChartAccess chartAccess = new ControlChartAccess())
				{

					// The wording changes when more than one patient is requested, but the dialog
					// is always opened with patientUids[0].
					if (patientUids.Count > 1)
					{
						chartAccess.DisplayManyPatientChartsVerbage();
					}
					else
					{
						chartAccess.DisplayPatientChartVerbage();
					}
					using (FormEdit dlgPMHEdit = new FormEdit("Emergency Chart Access", patientUids[0], chartAccess, true))
					{
						DialogResult result = dlgPMHEdit.ShowDialog();
						if (result == DialogResult.OK)
						{
							sbAccessPatientsGranted.AppendFormat("Reason for requesting access :{0}{1}", Environment.NewLine, chartAccess.GetReason);
							sbStatusMessageReason.AppendFormat("Reason for requesting access :  '{0}'", chartAccess.GetReason);
						}
					}
				}




				// This builder is filled only on DialogResult.OK, so cancelling skips every grant,
				// audit, message and save.
				if (sbAccessPatientsGranted.Length > 0)
				{



					string sUserName = getCurrentUserFullName(objectContext);


					bool bNeedComma = false;

					StringBuilder sbPatientsGranted = new StringBuilder();

					sbPatientsGranted.AppendFormat("Patients that access was granted to :{0}", Environment.NewLine);

					// Each restricted patient gets its own audit entry that carries the reason.
					// Names are joined with ", ", so three patients give "A, B, C".
					foreach (Patient restrictedPatient in selectedRestrictedPatients)
					{

						string sPatientName = restrictedPatient.Person.FullName;



						AddPatientToCurrentUsersBrokenGlassList(restrictedPatient.PersonUid);



						StringBuilder sbAudit = new StringBuilder();

						sbAudit.AppendFormat("Chart Access for patient was granted to {0}.    {1}", sUserName, sbStatusMessageReason.ToString());
						Auditing.WriteAudit(sbAudit.ToString(), "security", restrictedPatient.PersonUid);

						if (bNeedComma)
						{
							sbPatientsGranted.Append(", ");

						}
						sbPatientsGranted.AppendFormat("{0}", sPatientName);
						bNeedComma = true;

					}

					StringBuilder sbMiscDescription = new StringBuilder();
					// The placeholders are: user name, a blank line, the patient list, a blank
					// line, the reason block, and a trailing newline.
					sbMiscDescription.AppendFormat("Emergency Chart Access to 1 or more restricted patient charts was granted to {0}.{1}{2}{3}{4}{5}{6}{7}",
								sUserName, Environment.NewLine, Environment.NewLine, sbPatientsGranted.ToString(), Environment.NewLine, Environment.NewLine, sbAccessPatientsGranted, Environment.NewLine);

					sendPatientChartAccessPrmMessage(objectContext, sbMiscDescription.ToString());
					bSavedOK = true;

				}
			}

			// After a chart grant every visit of the granted patients is unlocked too, so the
			// user is not asked again for each visit note.
			if (bSavedOK == true)
			{
				//This will make all future visit edits breakable if the user didn't break the first one.
				VisitFactory visitFactory = new VisitFactory(objectContext);
				// Every visit of every granted patient goes into the visit list, so later visit
				// checks for these patients succeed at once.
				foreach (Patient restrictedPatient in selectedRestrictedPatients)
				foreach (Visit visit in visitFactory.Find("PatientUid = {0}", restrictedPatient.PersonUid))
				{
					AddVisitToCurrentUsersBrokenGlassList(visit.VisitUid);
				}

				// Changes are saved only after a confirmed grant.
				objectContext.SaveChanges();
			}

			return bSavedOK;

		}


		public bool GrantAccessToPatient(Guid patientUid)
		{
			bool bAccessIsGranted = true;

			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				bAccessIsGranted = GrantAccessToPatient(patientUid, context);
			}
			return bAccessIsGranted;
		}


		/// <summary>
		/// Returns true at once for an empty UID or a patient already in the broken-glass list, and
		/// false when the permission is missing. Otherwise it prompts for a reason and, on OK,
		/// grants the patient together with all of the patient's visits.
		/// </summary>
		private bool GrantAccessToPatient(Guid patientUid, ObjectContext objectContext)
		{

			if (patientUid == Guid.Empty) return true;

			bool bSavedOK = false;

			if (HasCurrentUserAlreadyBrokenGlassForThisPatientChart(patientUid)) return true;

			if (IsUserInEmergencyPatientChartAccessGroup(PrmApplication.RuntimeContext.CurrentUserGuid) == false) return false;

			StringBuilder sbPatientUids = new StringBuilder();
			sbPatientUids.AppendFormat("{0}", patientUid);






			PatientFactory patientFactory = new PatientFactory(objectContext);
			// The query receives exactly one UID, so at most the first returned patient is used
			// below.
			IEntityObjectList<Patient> selectedRestrictedPatients = patientFactory.FetchEntityList("GetRestrictedPatients", "@in_UserUid", PrmApplication.RuntimeContext.CurrentUserGuid.ToString(), "@in_SelectedPatientUids", sbPatientUids.ToString());


			VisitFactory visitFactory = new VisitFactory(objectContext);
			// All of the patient's visits are loaded up front, so that once access is confirmed
			// each one can be listed, audited and added to the visit list.
			IEntityObjectList<Visit> allVisits = visitFactory.Find("PatientUid = {0}", patientUid);



			if (selectedRestrictedPatients.Count > 0)
			{
				StringBuilder sbAccessPatientsGranted = new StringBuilder();
				StringBuilder sbStatusMessageReason = new StringBuilder();


				using (ControlChartAccess chartAccess = new ControlChartAccess())
				{
					chartAccess.DisplayVisitNoteVerbage();

					using (FormEdit dlgPMHEdit = new FormEdit("Emergency Visit Note Access", patientUid, chartAccess, true))
					{
						DialogResult result = dlgPMHEdit.ShowDialog();
						if (result == DialogResult.OK)
						{
							sbAccessPatientsGranted.AppendFormat("Reason for requesting access :{0}{1}", Environment.NewLine, chartAccess.GetReason);
							sbStatusMessageReason.AppendFormat("Access reason is '{0}'", chartAccess.GetReason);
						}
					}
				}


				// An empty builder here means the dialog was not closed with OK. In that case
				// nothing is granted and the method returns false.
				if (sbAccessPatientsGranted.Length > 0)
				{


					string sUserName = getCurrentUserFullName(objectContext);
					string sPatientName = selectedRestrictedPatients[0].Person.FullName;

					bool bNeedComma = false;

					StringBuilder sbAccessVisitsGranted = new StringBuilder();

					sbAccessVisitsGranted.AppendFormat("Visits that access was granted to :{0}", Environment.NewLine);

					StringBuilder sbAuditVisitsGranted = new StringBuilder();

					sbAuditVisitsGranted.AppendFormat("Visits granted are ");


					// The patient is recorded too, so a later call for the same patient returns
					// true at the HasCurrentUserAlreadyBrokenGlassForThisPatientChart check.
					AddPatientToCurrentUsersBrokenGlassList(selectedRestrictedPatients[0].PersonUid);

					foreach (Visit visit in allVisits)
					{
						if (bNeedComma)
						{
							sbAccessVisitsGranted.Append(", ");
							sbAuditVisitsGranted.Append(", ");
						}
						// The message shows each visit as an MM/dd/yyyy date followed by the
						// rendering provider in parentheses, while the audit shows dates only.
						// Both separate entries with ", ".
						sbAccessVisitsGranted.AppendFormat("{0} ({1})", visit.VisitDate.ToString("MM/dd/yyyy"), getRenderingProviderFullName(visit));
						sbAuditVisitsGranted.AppendFormat("{0}", visit.VisitDate.ToString("MM/dd/yyyy"));


						bNeedComma = true;

						AddVisitToCurrentUsersBrokenGlassList(visit.VisitUid);
					}

					StringBuilder sbAudit = new StringBuilder();

					sbAudit.AppendFormat("Access to patient was granted to {0}.    ", sUserName);
					sbAudit.AppendFormat("{0}    ", sbStatusMessageReason.ToString());
					sbAudit.AppendFormat("{0}", sbAuditVisitsGranted.ToString());
					// A single audit entry covers the user, the reason and all granted visit
					// dates, keyed to the patient's UID.
					Auditing.WriteAudit(sbAudit.ToString(), "security", selectedRestrictedPatients[0].PersonUid);
					sbAudit.Length = 0; sbAudit = null;
					sbAuditVisitsGranted.Length = 0; sbAuditVisitsGranted = null;

					StringBuilder sbMiscDescription = new StringBuilder();
					sbMiscDescription.AppendFormat("Emergency Visit Note Access to patient {0} was granted to {1}.{2}{3}", sPatientName, sUserName, Environment.NewLine, Environment.NewLine);
					sbMiscDescription.AppendFormat("{0}{1}{2}{3}", sbAccessPatientsGranted.ToString(), Environment.NewLine, Environment.NewLine, sbAccessVisitsGranted);

					sendVisitAccessPrmMessage(objectContext, sbMiscDescription.ToString());
					sbMiscDescription.Length = 0; sbMiscDescription = null;
					sbAccessVisitsGranted.Length = 0; sbAccessVisitsGranted = null;

					bSavedOK = true;
				}
				else
				{
					bSavedOK = false;

				}

				sbAccessPatientsGranted.Length = 0; sbAccessPatientsGranted = null;
				sbStatusMessageReason.Length = 0; sbStatusMessageReason = null;
			}

			// A cancelled dialog or an empty query result reaches this point with false, and
			// nothing is saved.
			if (bSavedOK == true)
			{
				objectContext.SaveChanges();
			}

			return bSavedOK;

		}



		/// <summary>
		/// Both grant paths call this before any query or dialog, so a user without the
		/// EmergencyChartAccessSecurityUid permission is refused without being asked for a reason.
		/// </summary>
		public bool IsUserInEmergencyPatientChartAccessGroup(Guid userUid)
		{

			bool bUserIsTypeEmergencyChartAccess = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(SystemGuid.EmergencyChartAccessSecurityUid).Allow;

			return bUserIsTypeEmergencyChartAccess;
		}



		/// <summary>
		/// These helpers forward to overloads that take the user UID as the last argument, and each
		/// supplies the current user's UID.
		/// </summary>
		private string getCurrentUserFullName(ObjectContext oc)
		{
			return this.getCurrentUserFullName(oc, PrmApplication.RuntimeContext.CurrentUserGuid);
		}

		private void sendVisitAccessPrmMessage(ObjectContext oc, string sMessageText)
		{
			this.sendVisitAccessPrmMessage(oc, sMessageText, PrmApplication.RuntimeContext.CurrentUserGuid);
		}

		private void sendPatientChartAccessPrmMessage(ObjectContext oc, string sMessageText)
		{
			this.sendPatientChartAccessPrmMessage(oc, sMessageText, PrmApplication.RuntimeContext.CurrentUserGuid);
		}

		private void sendPatientChartDeniedPrmMessage(ObjectContext oc, string sMessageText, Guid patientUid)
		{
			this.sendPatientChartDeniedPrmMessage(oc, sMessageText, patientUid, PrmApplication.RuntimeContext.CurrentUserGuid);
		}

	}
}
