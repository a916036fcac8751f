/*
 * Holds the chart restrictions of whichever patients were loaded last and answers visit,
 * medication, procedure and diagnosis questions from them. Each Load method replaces the cached
 * list wholesale and turns a null fetch into an empty list, so queries never see null. A subclass
 * supplies the server fetches and the session's broken-glass state. The protected helpers check
 * access by querying the server directly, and they send chart-access messages to the practice's
 * routing list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.ChartAccess
{
    /// <summary>
    /// Chart restrictions of the patients loaded last: the subclass tells which charts and visits
    /// the session has unlocked and fetches the restriction lists from the server.
    /// </summary>
    public abstract class ChartAccessUtility
    {
        /// <summary>
        /// Starts empty, so queries made before any load report no restrictions and 0 counts.
        /// </summary>
        private RestrictedPatientList restrictedPatients = new RestrictedPatientList();

        protected abstract bool HasCurrentUserAlreadyBrokenGlassForThisPatientChart(Guid patientUid);
        protected abstract bool HasCurrentUserAlreadyBrokenGlassForThisVisit(Guid visitUid);
        protected abstract RestrictedPatientList GetRestrictedUidLists(List<Guid> patientUids);
        protected abstract RestrictedPatientList GetOnlyRestrictedPatientAndVisitUids(List<Guid> patientUids);
        protected abstract RestrictedPatientList GetOnlyRestrictedObservationOrderUids(List<Guid> patientUids);

        public void LoadRestrictedUidLists(Guid patientUid)
        {
            // Replaces rather than merges: loading patient B discards whatever was loaded for
            // patient A.
            restrictedPatients = GetRestrictedUidLists(new List<Guid> { patientUid }) ?? new RestrictedPatientList();
        }

        /// <summary>Loads only the restricted patients and visits of the listed patients (as IsRestrictedVisitUid answers for them).</summary>
        public void LoadOnlyRestrictedPatientAndVisitUids(List<Guid> patientUids)
        {
            restrictedPatients = GetOnlyRestrictedPatientAndVisitUids(patientUids) ?? new RestrictedPatientList();
        }

        /// <summary>Loads only the patient's restricted observation orders (and the visits they belong to).</summary>
        public void LoadOnlyRestrictedObservationOrderUids(Guid patientUid)
        {
            restrictedPatients = GetOnlyRestrictedObservationOrderUids(new List<Guid> { patientUid }) ?? new RestrictedPatientList();
        }

        /// <summary>How many of the patient's visits are private for this user (0 when none, or not loaded).</summary>
        public int NumberOfPrivateVisits(Guid patientUid)
        {
            RestrictedPatient patient = restrictedPatients.GetPatient(patientUid);
            return patient == null ? 0 : patient.PrivateVisitUids.Count;
        }

        /// <summary>The patient's uid when the chart is restricted, else Guid.Empty.</summary>
        public Guid GetRestrictedPatient(Guid patientUid)
        {
            // Reloads the cache for this one patient as a side effect, so any list loaded earlier
            // for other patients is gone after this call.
            LoadRestrictedUidLists(patientUid);
            RestrictedPatient patient = restrictedPatients.GetPatient(patientUid);
            return patient != null && patient.IsPatientRestricted ? patientUid : Guid.Empty;
        }

        public List<Guid> GetCopyRestrictedVisitUids
        {
            // Flattens the visits of every loaded patient into a new list; changing the result
            // does not touch the cache.
            get { return restrictedPatients.SelectMany(p => p.RestrictedVisitUids).ToList(); }
        }

        public int NumberOfRestrictedVisits
        {
            get { return restrictedPatients.Sum(p => p.RestrictedVisitUids.Count); }
        }

        public bool IsRestrictedVisitUid(Guid visitUid)
        {
            // Both conditions must hold, and the broken-glass check runs at query time, so a visit
            // unlocked after the load already counts as open.
            return restrictedPatients.Any(p => p.IsRestrictedVisitUid(visitUid)) && !HasCurrentUserAlreadyBrokenGlassForThisVisit(visitUid);
        }

        public List<Guid> GetCopyOfRestrictedRelVisitMedicationUids(Guid patientUid)
        {
            RestrictedPatient patient = restrictedPatients.GetPatient(patientUid);
            // Returns a copy, so callers can modify it without altering the cached restrictions.
            return patient == null ? new List<Guid>() : new List<Guid>(patient.RestrictedRelVisitMedicationUids);
        }

        public bool IsRestrictedRelVisitMedicationUid(Guid patientUid, Guid visitMedicationUid)
        {
            RestrictedPatient patient = restrictedPatients.GetPatient(patientUid);
            return patient != null && patient.RestrictedRelVisitMedicationUids.Contains(visitMedicationUid);
        }

        public bool IsRestrictedProcedureUid(Guid patientUid, Guid listProcedureUid)
        {
            RestrictedPatient patient = restrictedPatients.GetPatient(patientUid);
            return patient != null && patient.RestrictedProcedureUids.Contains(listProcedureUid);
        }

        public bool IsRestrictedDiagnosis(Guid patientUid, string code9, string code10)
        {
            RestrictedPatient patient = restrictedPatients.GetPatient(patientUid);
            // Either code can match on its own, and empty codes are ignored; for example, code9
            // null and code10 present in RestrictedDiagnosisCodes gives true.
            return patient != null && ((!string.IsNullOrEmpty(code9) && patient.RestrictedDiagnosisCodes.Contains(code9))
                || (!string.IsNullOrEmpty(code10) && patient.RestrictedDiagnosisCodes.Contains(code10)));
        }

        public bool IsPrivateRelVisitMedicationUid(Guid patientUid, Guid visitMedicationUid)
        {
            RestrictedPatient patient = restrictedPatients.GetPatient(patientUid);
            return patient != null && patient.PrivateRelVisitMedicationUids.Contains(visitMedicationUid);
        }

        public bool IsPrivateVisitUid(Guid patientUid, Guid visitUid)
        {
            RestrictedPatient patient = restrictedPatients.GetPatient(patientUid);
            return patient != null && patient.PrivateVisitUids.Contains(visitUid);
        }

        protected bool DoesUserHaveAccessToPatientChart(Guid userUid, Guid patientUid, ObjectContext objectContext)
        {
            // Broken glass on the chart grants access without asking the server.
            if (HasCurrentUserAlreadyBrokenGlassForThisPatientChart(patientUid)) return true;
            IEntityObjectList<cyviRix.Prm.BusinessObject.Patient> restricted = ChartAccessUtilities.FetchRestrictedPatients(objectContext, userUid, new List<Guid> { patientUid });
            // Access is granted when the server returns no restricted patient for this user; a
            // null result also counts as access.
            return restricted == null || restricted.Count == 0;
        }

        /// <summary>0: the chart is restricted; 1: the chart is open but the visit is restricted; 2: both are open.</summary>
        protected int GetPatientVisitAccessStatus(Guid userUid, Guid patientUid, Guid visitUid, ObjectContext objectContext)
        {
            // Trace: a restricted chart without broken glass returns 0. An open chart returns 2 if
            // the visit's glass is broken. Otherwise it returns 1 only if the fresh fetch lists
            // the visit as restricted, else 2.
            if (!DoesUserHaveAccessToPatientChart(userUid, patientUid, objectContext)) return 0;
            if (HasCurrentUserAlreadyBrokenGlassForThisVisit(visitUid)) return 2;
            // Uses a fresh fetch rather than the cached list, and leaves the cache unchanged.
            RestrictedPatientList lists = GetOnlyRestrictedPatientAndVisitUids(new List<Guid> { patientUid });
            return lists != null && lists.Any(p => p.IsRestrictedVisitUid(visitUid)) ? 1 : 2;
        }

        protected string getPersonFullName(ObjectContext objectContext, Guid personUid)
        {
            Person person = new PersonFactory(objectContext).FindObject(personUid);
            return person == null ? string.Empty : person.FullName;
        }

        protected string getCurrentUserFullName(ObjectContext objectContext, Guid userUid)
        {
            return getPersonFullName(objectContext, userUid);
        }

        protected string getRenderingProviderFullName(Visit visit)
        {
            // Skips the person lookup when no rendering provider is set and returns an empty name
            // instead.
            return visit.RenderingProviderUid == Guid.Empty ? string.Empty : getPersonFullName(visit.Context, visit.RenderingProviderUid);
        }

        protected void sendVisitAccessPrmMessage(ObjectContext objectContext, string messageText, Guid userUid)
        {
            // The visit-access and chart-access messages pass Guid.Empty as the person, so only
            // the denied message is tied to the patient.
            sendChartAccessPrmMessage(objectContext, messageText, Guid.Empty, userUid);
        }

        protected void sendPatientChartAccessPrmMessage(ObjectContext objectContext, string messageText, Guid userUid)
        {
            sendChartAccessPrmMessage(objectContext, messageText, Guid.Empty, userUid);
        }

        protected void sendPatientChartDeniedPrmMessage(ObjectContext objectContext, string messageText, Guid patientUid, Guid userUid)
        {
            sendChartAccessPrmMessage(objectContext, messageText, patientUid, userUid);
        }

        /// <summary>Sends the text to the users and groups the practice routes chart access messages to.</summary>
        private void sendChartAccessPrmMessage(ObjectContext objectContext, string messageText, Guid patientUid, Guid userUid)
        {
            IEntityObjectList<ChartAccessMessageRouting> routings = new ChartAccessMessageRoutingFactory(objectContext).FindAllObjects();
            // Without any routing entry no message is created and nothing is saved.
            if (routings == null || routings.Count == 0) return;
            Message message = new MessageFactory(objectContext).CreateObject();
            message.ParentMessageUid = Guid.Empty;
            message.CreatedByUid = userUid;
            message.PersonUid = patientUid;
            message.MessageTypeUid = SystemGuid.InstantMessageMessageType;
            message.Header = messageText;
            message.MessageUrgencyUid = SystemGuid.RoutineMessageUrgency;
            message.MessageRecipientRespondToUid = userUid;
            MessageUserFactory messageUserFactory = new MessageUserFactory(objectContext);
            // Adds one recipient per routing entry, copying both its user uid and its user group
            // uid.
            foreach (ChartAccessMessageRouting routing in routings)
            {
                MessageUser recipient = messageUserFactory.CreateObject();
                recipient.MessageUid = message.MessageUid;
                recipient.UserUid = routing.UserUid;
                recipient.UserGroupUid = routing.UserGroupUid;
            }
            // Saves the message together with all its recipients through the caller's context.
            objectContext.SaveChanges();
        }
    }
}
