/*
 * Builds one queue row from a visit medication in a fixed order. It sets the base fields, then the
 * transmission type by priority, then the Rx workflow status. Only when the medication has a SIG
 * does it go on to the EPCS flags and the notes move/free choice. The prescribe service supplies
 * the default workflow status and the notes rules, and the current user context is used for the
 * EPCS check.
 */
using System;
using System.Linq;
using AppService.Core.Models.EPCS;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.RxWorkflow;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Security;

namespace FrameworkBO.Server.Security
{
    /// <summary>
    /// A row of the prescribe queue for a visit prescription, as the desktop's prescription queue makes it: sent
    /// to the Rx workflow when it came from there, electronically when its eRx status queues it for transmission,
    /// held for an EPCS signature when it is a controlled drug, else printed; the pharmacy instructions moved to
    /// or removed from the patient's as the practice's notes rules say; the visit's default diagnoses.
    /// </summary>
    public class PrescriptionQueueFactory : IPrescriptionQueueFactory
    {
        private readonly IPrescribeService _prescribeService;
        private readonly ICurrentUserContext _currentUserContext;

        public PrescriptionQueueFactory(IPrescribeService prescribeService, ICurrentUserContext currentUserContext)
        {
            _prescribeService = prescribeService;
            _currentUserContext = currentUserContext;
        }

        public PrescriptionQueueDto CreatePrescriptionQueue(RelVisitMedication rvm, SendRxFrom sendRxFrom, string defaultDx, Guid? rxWorkflowUid, PrescribeMessageDto prescribeMessageDto)
        {
            // The SIG may be null; the provider and name are then null, and the method returns
            // right after the status is set.
            MedicationSIG sig = rvm.MedicationSIG;
            var dto = new PrescriptionQueueDto
            {
                RelVisitMedicationUid = rvm.RelVisitMedicationUid,
                ProviderUid = sig == null ? (Guid?)null : sig.ProviderUid,
                PrescriptionName = sig?.Name,
                DefaultDx = defaultDx,
                DefaultDxIsSelected = !string.IsNullOrEmpty(defaultDx),
                OriginalPrescribeMessageDto = prescribeMessageDto
            };

            // The checks run in priority order. Example: a non-empty workflow uid gives RxWorkflow
            // even when the eRx status is the controlled-drug one.
            if (rxWorkflowUid.HasValue && rxWorkflowUid.Value != Guid.Empty)
                dto.PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.RxWorkflow;
            else if (rvm.eRxStatusUid == SystemGuid.eRxQueueForTransmissionStatusUid || rvm.eRxStatusUid == SystemGuid.eRxQueueForRxRefillAcceptUid)
                dto.PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.ElectronicPrescription;
            else if (rvm.eRxStatusUid == SystemGuid.eRxControlledDrugRequiresSignatureUid)
                dto.PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.ErxEpcsPrescription;
            else
                dto.PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.Print;

            // The workflow uid given is used as the status uid. When it is null or Guid.Empty, the
            // prescribe service's default is used, and if that is also empty no status is set.
            Guid statusUid = rxWorkflowUid ?? Guid.Empty;
            if (statusUid == Guid.Empty)
                statusUid = _prescribeService.GetDefaultRxWorkflowStatusUid(rvm);
            // The status row is read from the medication's own context; a uid with no row leaves
            // RxWorkflowStatus unset.
            ListRxWorkflowStatus status = statusUid == Guid.Empty ? null : rvm.Context.GetObjectFromTable<ListRxWorkflowStatus>(statusUid);
            if (status != null)
                dto.RxWorkflowStatus = new RxWorkflowStatusDto { RxWorkflowStatusId = statusUid, Name = status.Name };

            if (sig == null)
                return dto;

            // The EPCS gold signature is the signed-in prescriber's own.
            ProviderDirectory directory = sig.ProviderUid == Guid.Empty || rvm.Visit == null ? null : ProviderDirectory.GetProviderDirectory(sig.Provider, rvm.Visit.ServiceSiteUid);
            // The directory is resolved only when the SIG names a provider and the medication has
            // a visit, looked up for the visit's service site. All three flags take
            // IsEPCSGoldDEAEnabled; in every other case they are not set here.
            if (directory != null && directory.ProviderUid == _currentUserContext.CurrentUser.UserId)
                dto.IsEPCSGoldEnabled = dto.IsEPCSGoldMarkReady = dto.MarkReadyToePrescribe = directory.IsEPCSGoldDEAEnabled;

            // The text carried is the comment of the last SIG detail, which is null when there are
            // no details.
            string comment = sig.SIGDetailMedicationSIG.Cast<SIGDetail>().Select(d => d.Comment).LastOrDefault();
            // Both branches need non-empty pharmacy instructions. A move needs the inclusion rule
            // to pass, while free notes need the exclusion rule not to match. Because move is
            // tested first, at most one of NotesMove and NotesFree is set.
            if (!string.IsNullOrEmpty(sig.DetailPharmacyInstructions) && rvm.IsNotesMoveEnabled && _prescribeService.NotesMoveInclusion(rvm.Context, comment))
            {
                dto.NotesMove = true;
                dto.NotesMoveString = comment;
            }
            else if (!string.IsNullOrEmpty(sig.DetailPharmacyInstructions) && rvm.IsNotesFreeEnabled && !_prescribeService.NotesFreeExclusion(rvm.Context, comment))
            {
                dto.NotesFree = true;
                dto.NotesFreeString = comment;
            }
            return dto;
        }
    }
}
