using System;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FNC
{
    /// <summary>
    /// Visits made from appointments as the desktop makes them (Visit.NewAppointmentVisit: the appointment's patient,
    /// case, account, date, providers, service site and authorization), and a visit tied to an appointment (the
    /// appointment's dates, case and financial center synced to it). Nothing here saves.
    /// </summary>
    public class VisitNoteService : IVisitNoteService
    {
        /// <summary>The visit the appointment would make, not yet given a note type.</summary>
        public CommandResult<Visit> CreateMinimalVisitFromAppointment(ObjectContext objectContext, Guid appointmentId)
        {
            Visit visit = Visit.NewAppointmentVisit(appointmentId, objectContext);
            return visit == null ? CommandResult.Failure<Visit>("The appointment or its patient was not found.") : CommandResult.Success(visit);
        }

        public CommandResult<Visit> AssociateVisitToAppointment(ObjectContext objectContext, Guid visitId, Guid appointmentId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            Appointment appointment = new AppointmentFactory(objectContext).FindObject(appointmentId);
            if (visit == null || appointment == null)
                return CommandResult.Failure<Visit>("The visit or the appointment was not found.");
            if (visit.PatientUid != appointment.PatientUid)
                return CommandResult.Failure<Visit>("The appointment is not the visit patient's.");
            visit.AppointmentUid = appointmentId;
            appointment.UpdateVisitDates();
            appointment.SyncVisitPatientCase();
            appointment.SyncVisitFinancialCenter();
            return CommandResult.Success(visit);
        }

        /// <summary>
        /// The visit of the appointment, with the note type (the FNC note without one), under the id given when it is
        /// new; a visit of that id that exists already is tied to the appointment instead.
        /// </summary>
        public CommandResult<Visit> CreateFullVisitFromAppointment(ObjectContext objectContext, Guid appointmentId, Guid clinicalNoteTypeId, Guid userId, Guid? visitId)
        {
            if (visitId.HasValue && visitId.Value != Guid.Empty && new VisitFactory(objectContext).FindObject(visitId.Value) != null)
                return AssociateVisitToAppointment(objectContext, visitId.Value, appointmentId);
            Appointment appointment = new AppointmentFactory(objectContext).FindObject(appointmentId);
            Visit visit = Visit.NewAppointmentVisit(appointment, objectContext, visitId ?? Guid.Empty);
            if (visit == null)
                return CommandResult.Failure<Visit>("The appointment or its patient was not found.");
            visit.ClinicalNoteTypeUid = clinicalNoteTypeId != Guid.Empty ? clinicalNoteTypeId : SystemGuid.ClinicalNoteType_FNC;
            InitValues(visit, userId);
            return CommandResult.Success(visit);
        }

        /// <summary>The user saves the visit; a visit being made gets its complexity row and, without one, the FNC note type.</summary>
        public void InitValues(Visit visit, Guid userId)
        {
            visit.LastModifiedByUid = userId;
            visit.LastSavedByUid = userId;
            if (visit.Row.RowState != System.Data.DataRowState.Added)
                return;
            if (visit.ClinicalNoteTypeUid == Guid.Empty)
                visit.ClinicalNoteTypeUid = SystemGuid.ClinicalNoteType_FNC;
            if (visit.VisitComplexityVisit == null)
                visit.VisitComplexityVisit = new VisitComplexityFactory(visit.Context).CreateObject(visit.VisitUid);
        }
    }
}
