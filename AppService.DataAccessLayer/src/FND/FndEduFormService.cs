/*
 * Reads, adds and soft-deletes a visit's education form rows. The private EduForms helper returns
 * the visit's forms not marked deleted, and every existence check goes through it, so a deleted
 * form doesn't block adding it again. AddEduFormToVisit and DeleteVisitEduForms save their own
 * changes. AddPatientMedicationSummaryReport only creates the row and leaves the save to its
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.Documents;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The education forms (handouts) of a visit (VisitEduForm), as the desktop's scheduled education forms list keeps
    /// them: a removed form stays, marked deleted; a form tied to a report (the patient medication summary, the
    /// medication review report) is not removed. The medication summary is added to a visit that has medications.
    /// </summary>
    public class FndEduFormService : IFndEduFormService
    {
        /// <summary>
        /// Name given to the summary row when the report list entry can't be found.
        /// </summary>
        private const string MedicationSummaryName = "Patient Medication Summary";

        public CommandResult<FndPatientEduFormsDto> GetEduForms(ObjectContext objectContext, Guid patientId, Guid visitId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            // A visit that belongs to another patient fails the same way as a missing one, so a
            // patient id can't read another patient's forms.
            if (visit == null || visit.PatientUid != patientId)
                return CommandResult.Failure<FndPatientEduFormsDto>("visitId or patientId is invalid");
            return CommandResult.Success(new FndPatientEduFormsDto
            {
                EduForms = EduForms(visit).OrderBy(form => form.Name).Select(Map).ToList()
            });
        }

        public CommandResult<EduFormAddResultDto> AddEduFormToVisit(ObjectContext objectContext, Guid visitId, Guid eduFormId, CurrentUserDto currentUser,
            CurrentUserSettingsDto currentUserSettings, List<Guid> copyRestrictedVisitUids)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<EduFormAddResultDto>("The visit does not exist.");
            ListEduForm eduForm = new ListEduFormFactory(objectContext).FindObject(eduFormId);
            if (eduForm == null || eduForm.Inactive)
                return CommandResult.Failure<EduFormAddResultDto>("The education form does not exist.");
            // A form already on the visit is a success with IsAdded false and the existing row. No
            // second row is created.
            VisitEduForm existing = EduForms(visit).FirstOrDefault(form => form.EduFormUid == eduFormId);
            if (existing != null)
                return CommandResult.Success(new EduFormAddResultDto { IsAdded = false, VisitEduForm = Map(existing), Message = "The visit has the education form already." });

            VisitEduForm visitEduForm = new VisitEduFormFactory(objectContext).CreateObject(Guid.NewGuid());
            visitEduForm.VisitUid = visit.VisitUid;
            visitEduForm.EduFormUid = eduForm.EduFormUid;
            visitEduForm.Name = eduForm.Name;
            visitEduForm.ReleaseProviderUid = visit.ProviderUid;
            // Without a current user the modifier is stored as Guid.Empty.
            visitEduForm.LastModifiedByUid = currentUser?.UserUid ?? Guid.Empty;
            visitEduForm.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges();
            return CommandResult.Success(new EduFormAddResultDto { IsAdded = true, VisitEduForm = Map(visitEduForm) });
        }

        /// <summary>Adds the patient medication summary (the medication review report) to a visit with medications that has none; the caller saves.</summary>
        public void AddPatientMedicationSummaryReport(ObjectContext objectContext, Guid visitId, Provider provider)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            // Returns without change when the visit is missing, has no medications, or already has
            // a non-deleted row for the medication review report.
            if (visit == null || !visit.RelVisitMedicationVisit.Cast<RelVisitMedication>().Any()
                || EduForms(visit).Any(form => form.ReportUid == SystemGuid.ReportMedicationReviewForm))
                return;
            VisitEduForm summary = new VisitEduFormFactory(objectContext).CreateObject(Guid.NewGuid());
            summary.VisitUid = visit.VisitUid;
            summary.ReportUid = SystemGuid.ReportMedicationReviewForm;
            // The report's own name is preferred, and the constant covers a missing report row.
            summary.Name = new ListReportFactory(objectContext).FindObject(SystemGuid.ReportMedicationReviewForm)?.Name ?? MedicationSummaryName;
            // When no provider is passed, the visit's provider is used.
            summary.ReleaseProviderUid = provider?.PersonUid ?? visit.ProviderUid;
            summary.LastModifiedDate = DateTime.Now;
        }

        public EduFormDeleteResultDto DeleteVisitEduForms(ObjectContext objectContext, Guid patientId, List<string> visitEduFormIds, CurrentUserDto currentUser)
        {
            var result = new EduFormDeleteResultDto();
            // A null id list is treated as empty, and the save below still runs.
            foreach (string id in visitEduFormIds ?? new List<string>())
            {
                // An id that doesn't parse as a Guid takes the same error path as an unknown one.
                VisitEduForm form = Guid.TryParse(id, out Guid uid) ? new VisitEduFormFactory(objectContext).FindObject(uid) : null;
                // The checks run in order: unknown or other patient's form, then report rows,
                // which are always kept. Each id gets at most one error.
                if (form == null || form.Visit == null || form.Visit.PatientUid != patientId)
                    result.Errors.Add($"The patient has no visit education form {id}.");
                else if (form.ReportUid != Guid.Empty)
                    result.Errors.Add($"{form.Name} is a report and can't be removed.");
                else
                {
                    // The row is only flagged, not removed, so EduForms stops returning it while
                    // it stays in storage.
                    form.IsDelete = true;
                    form.LastModifiedByUid = currentUser?.UserUid ?? Guid.Empty;
                    form.LastModifiedDate = DateTime.Now;
                    result.DeletedIds.Add(uid);
                }
            }
            // One save covers every id. Ids that produced errors changed nothing, and the rest are
            // written together.
            objectContext.SaveChanges();
            return result;
        }

        private static IEnumerable<VisitEduForm> EduForms(Visit visit)
        {
            // ToList takes a snapshot, so rows added later in the same call are not included.
            return visit.VisitEduFormVisit.Cast<VisitEduForm>().Where(form => !form.IsDelete).ToList();
        }

        private static FndVisitEduFormDto Map(VisitEduForm form)
        {
            return new FndVisitEduFormDto
            {
                VisitEduFormId = form.VisitEduFormUid,
                EduFormId = form.EduFormUid,
                ReportId = form.ReportUid,
                Name = form.Name,
                Notes = form.Notes,
                PrintedDate = form.PrintedDateNull
            };
        }
    }
}
