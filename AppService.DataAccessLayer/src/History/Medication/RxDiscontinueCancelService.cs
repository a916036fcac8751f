/*
 * Checks and carries out the discontinuing of a patient's history medication, and builds the rows
 * of the discontinue and cancel wizard. The checks only add messages to a list, and the caller
 * decides what to do with them. MapRelPatientMedication asks the prescribe service whether an
 * electronic cancel is valid and uses that answer both to allow and to preselect the cancel.
 * DiscontinueRxMedication sets the reason, record date and end date on the SIG, and the notes and
 * last change on the history row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Services.History;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.History.Medication
{
    /// <summary>
    /// Discontinuing the patient's history medications and the choices of the discontinue and cancel wizard: a
    /// medication is discontinued on its SIG (the reason, the end date) with the reason's comment on the history
    /// row, as the desktop's D/C does; an electronic cancel can be offered for a medication prescribed
    /// electronically by a prescriber enabled for cancel at the site.
    /// </summary>
    public class RxDiscontinueCancelService : IRxDiscontinueCancelService
    {
        private readonly ISigwriterService _sigwriterService;
        private readonly IPrescribeService _prescribeService;
        private readonly ICurrentUserContext _currentUserContext;

        public RxDiscontinueCancelService(ISigwriterService sigwriterService, IPrescribeService prescribeService, ICurrentUserContext currentUserContext)
        {
            _sigwriterService = sigwriterService;
            _prescribeService = prescribeService;
            _currentUserContext = currentUserContext;
        }

        public void CanDiscontinueRxMedication(RelPatientMedication rpm, Visit visit, out List<string> errors)
        {
            // The checks are an else-if chain, so at most one message is added; a missing SIG is
            // caught before the checks that read it, and any DiscontinueReasonUid other than
            // Guid.Empty counts as already discontinued.
            errors = new List<string>();
            if (rpm.MedicationSIG == null)
                errors.Add("The medication has no SIG.");
            else if (rpm.IsDeletedDrug())
                errors.Add("The medication is deleted.");
            else if (rpm.MedicationSIG.DiscontinueReasonUid != Guid.Empty)
                errors.Add("The medication is already discontinued.");
        }

        public void CanDiscontinueRxMedicationValidateInputParams(DateTime medicationStartDate, DateTime? discontinueEndDate, Guid? discontinueReasonId, List<string> discontinulanleRiationErrors)
        {
            // Only the dates are compared, so an end date on the start day passes whatever its
            // time of day, and a null end date passes too.
            if (discontinueEndDate.HasValue && discontinueEndDate.Value.Date < medicationStartDate.Date)
                discontinulanleRiationErrors.Add("The discontinue date is before the medication's start date.");
            // A null reason and Guid.Empty both count as missing; this check and the date check
            // can each add a message, and the caller must supply the list.
            if (!discontinueReasonId.HasValue || discontinueReasonId.Value == Guid.Empty)
                discontinulanleRiationErrors.Add("A discontinue reason is required.");
        }

        public string FormatPatientMedicationDescription(RelPatientMedication rpm)
        {
            MedicationSIG sig = rpm.MedicationSIG;
            if (sig == null)
                return string.Empty;
            // Example: a SIG named Amoxicillin 500 mg with the text Take one daily gives
            // "Amoxicillin 500 mg; Take one daily"; an empty text gives only the name.
            return string.IsNullOrEmpty(sig.FullTextSIG) ? sig.Name : sig.Name + "; " + sig.FullTextSIG;
        }

        /// <summary>The SIG's overall start, else the day the medication became active.</summary>
        public DateTime GetMedicationStartDate(RelPatientMedication rpm)
        {
            return rpm.MedicationSIG != null && rpm.MedicationSIG.OverallStartDate.HasValue ? rpm.MedicationSIG.OverallStartDate.DateTime : rpm.ActiveDate.DateTime;
        }

        /// <summary>The current user's authorized prescribers with electronic cancel enabled at one of their sites.</summary>
        public List<Provider> GetAuthorizedPrescribersThatHaveCancelCapabilities(ObjectContext objectContext)
        {
            // A prescriber is kept when any ProviderDirectory row whose ProviderUid is his
            // PersonUid has cancel enabled; a new factory and a new query are made for each
            // prescriber.
            return _sigwriterService.GetAuthorizedPrescriberList(objectContext, SigWriterType.WriteRx)
                .Where(p => new ProviderDirectoryFactory(objectContext).Find("ProviderUid = {0}", p.PersonUid).Cast<ProviderDirectory>().Any(d => d.IsCancelRxEnabled))
                .ToList();
        }

        public RxHistoryDiscontinueCancelItemDto MapRelPatientMedication(RelPatientMedication rpm, Visit visit)
        {
            MedicationSIG sig = rpm.MedicationSIG;
            // The visit the medication was prescribed at wins over the one passed in; with neither
            // visit, Guid.Empty goes to the cancel check as the site and the DTO gets null.
            Visit prescribedAt = rpm.RelVisitMedication?.Visit ?? visit;
            Guid serviceSiteUid = prescribedAt?.ServiceSiteUid ?? Guid.Empty;
            Guid supervisingProviderUid = sig?.SupervisingProviderUid ?? Guid.Empty;
            // Without a SIG there is no pharmacy or prescriber to check, so the cancel is off and
            // ValidateCancelRx is not called.
            bool canCancel = sig != null && _prescribeService.ValidateCancelRx(rpm, sig.PharmacyUid, sig.ProviderUid, supervisingProviderUid,
                _currentUserContext.CurrentUser.UserId, serviceSiteUid, out List<string> errors);
            return new RxHistoryDiscontinueCancelItemDto
            {
                RelPatientMedicationId = rpm.RelPatientMedicationUid,
                DrugName = sig?.DrugName,
                StartDate = GetMedicationStartDate(rpm),
                Pharmacy = sig?.Pharmacy.Map<PharmacyDto>(),
                ServiceSiteId = serviceSiteUid == Guid.Empty ? (Guid?)null : serviceSiteUid,
                SupervisingProviderId = supervisingProviderUid == Guid.Empty ? (Guid?)null : supervisingProviderUid,
                CanCancelMedication = canCancel,
                CancelMedicationIsSelectedByDefault = canCancel
            };
        }

        /// <summary>The drug reactions' text joins the reason's comment on the history row.</summary>
        public void DiscontinueRxMedication(ObjectContext objectContext, RelPatientMedication rpm, Visit visit, Guid discontinueReasonId, string discontinueReasonText,
            DateTime discontinueEndDate, List<Guid> drugReactions, string drugReactionText)
        {
            MedicationSIG sig = rpm.MedicationSIG;
            sig.DiscontinueReasonUid = discontinueReasonId;
            sig.DiscontinueRecordDate = new NeoDate(DateTime.Now);
            _sigwriterService.SetEndDate(sig, discontinueEndDate);
            // Blank parts are dropped before joining, so a lone reason text gets no separator and
            // two blank parts give an empty string; whatever the notes held before is replaced.
            rpm.Notes = string.Join("; ", new[] { discontinueReasonText, drugReactionText }.Where(t => !string.IsNullOrWhiteSpace(t)));
            rpm.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            rpm.LastModifiedDate = DateTime.Now;
        }
    }
}
