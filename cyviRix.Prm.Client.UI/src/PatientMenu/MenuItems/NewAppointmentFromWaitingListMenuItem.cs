/*
 * Books an appointment from a waiting-list entry. It finds a calendar from the request's provider
 * and service site. If both are empty it uses the current user's calendar. When a calendar is
 * found, the appointment editor opens for the patient, calendar and waiting-list detail. Otherwise
 * the method falls back to WaitingListUtls.NewAppointment for the patient alone. Both paths use
 * one object context, created and disposed in OpenSelection.
 */
using System;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using cyviRix.Prm.Client.UI.Scheduler;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class NewAppointmentFromWaitingListMenuItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "mcAppointmentFromWL";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.NewAppointmentFromWaitingListDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Only PatientId is checked here. The provider, service-site and waiting-list ids are
            // read later in CreateNewAppointmentFromWaitingList.
            if (request.ActionMenuRequestData.PatientId == null)
            {
                return;
            }

            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // True means the appointment editor was opened, so the fallback below is skipped.
                if (CreateNewAppointmentFromWaitingList(prmForm, objectContext, request))
                {
                    return;
                }

                OpenAppointment(objectContext, prmForm, request.ActionMenuRequestData.PatientId.AsNonNullable());
            }
        }

        private bool CreateNewAppointmentFromWaitingList(PrmForm prmForm, ObjectContext objectContext, ActionMenuRequestDto request)
        {
            var patientUid = request.ActionMenuRequestData.PatientId.AsNonNullable();
            var providerUid = request.ActionMenuRequestData.ProviderId.AsNonNullable();
            var serviceSiteUid = request.ActionMenuRequestData.ServiceSiteId.AsNonNullable();
            var prmWaitingListId = request.ActionMenuRequestData.WaitingListDetailId.AsNonNullable();
            var calendarUid = GetCalendar(objectContext, providerUid, serviceSiteUid);
            // An empty calendar sends the caller to the fallback path, which needs only the
            // patient.
            if (calendarUid == Guid.Empty)
            {
                return false;
            }

            ControlAppointmentEdit.NewAppointment(prmForm, patientUid, calendarUid, prmWaitingListId, null, false);
            return true;
        }

        private void OpenAppointment(ObjectContext objectContext, PrmForm prmForm, Guid patientUid)
        {
            WaitingListUtls.NewAppointment(prmForm, objectContext, patientUid);
        }

        /// <summary>
        /// Outcomes, traced: if both provider and service site are empty, the result is the current
        /// user's CalendarUid, which may itself be empty. If either one is set, the named fetch
        /// runs, with the other passed as Guid.Empty. A null result gives Guid.Empty, and a fetched
        /// record's CalendarUid is returned when it is not empty.
        /// </summary>
        private Guid GetCalendar(ObjectContext objectContext, Guid providerUid, Guid serviceSiteUid)
        {
            var calendarUid = Guid.Empty;

            if (providerUid.Equals(Guid.Empty) && serviceSiteUid.Equals(Guid.Empty))
            {
                calendarUid = PrmApplication.ApplicationContext.CurrentUser.CalendarUid;
            }
            else
            {
                // The parameter array alternates names and values: "@ProviderUid", providerUid,
                // "@ServiceSiteUid", serviceSiteUid.
                var fetchList = objectContext.FetchObjectGraph<ListCalendar>("LoadProviderCalendar",
                                new object[] { "@ProviderUid", providerUid, "@ServiceSiteUid", serviceSiteUid });

                if (fetchList == null)
                {
                    return Guid.Empty;
                }
                // An empty CalendarUid on the fetched record leaves the result as Guid.Empty, so
                // the caller falls back.
                if (!fetchList.CalendarUid.Equals(Guid.Empty))
                {
                    calendarUid = fetchList.CalendarUid;
                }
            }

            return calendarUid;
        }
    }
}
