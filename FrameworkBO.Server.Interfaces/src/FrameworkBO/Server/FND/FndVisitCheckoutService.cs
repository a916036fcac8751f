/*
 * Drives the checkout panels of a visit note: each public call loads the visit by id from the
 * caller's ObjectContext and returns a failure result when it is missing. The read calls map the
 * visit's rows into DTOs, and the update calls write DTO values back onto those rows and end with
 * SaveChanges on the same context. Completing a note goes through UpdateCheckoutVisit. It checks
 * the practice's diagnosis rule, asks the DPN service for the order actions, stamps the visit,
 * appointment and co-signs in CompleteVisitNote, and after saving hands the visit's superbill
 * statuses to the financials processor. Procedure lists, order sending and dynamic note checks
 * come from FndVisitProcedureService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.FndVisitDiagnosis;
using AppService.Core.Models.FND.VisitCheckout;
using AppService.Core.Models.FND.VisitInformation;
using AppService.Core.Models.Security;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Cdsm;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using FrameworkBO.Server.Interfaces.FND;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;
using Neo.Database;

namespace FrameworkBO.Server.FND
{
    /// <summary>
    /// The checkout of a visit in the note: its billing (the user's AR batch and the visit's billing fields), its
    /// procedures and their diagnosis links, the sending of its orders, its co-signers, the checks before the note
    /// completes and the completion itself (the note's order actions, the superbills of the visit, the appointment
    /// ready for discharge, the user's co-sign approved). The changing calls save the caller's context.
    /// </summary>
    public class FndVisitCheckoutService : IFndVisitCheckoutService
    {
        /// <summary>
        /// Used as an instance for SendOrders and the dynamic note check; its static helpers
        /// CurrentProcedures and Map are called on the type itself.
        /// </summary>
        private readonly FndVisitProcedureService _visitProcedureService;
        private readonly IFndDpnService _fndDpnService;
        /// <summary>
        /// Used only at completion, to merge decision support plans into the plan.
        /// </summary>
        private readonly IFndVisitCommentService _fndVisitCommentService;
        /// <summary>
        /// Read only by HasIncompleteCdsm, to learn whether the decision support partner is enabled
        /// for the context.
        /// </summary>
        private readonly IPersiviaCdsmConfiguration _cdsmConfiguration;

        public FndVisitCheckoutService(FndVisitProcedureService visitProcedureService, IFndDpnService fndDpnService, IFndVisitCommentService fndVisitCommentService,
            IPersiviaCdsmConfiguration cdsmConfiguration)
        {
            _visitProcedureService = visitProcedureService;
            _fndDpnService = fndDpnService;
            _fndVisitCommentService = fndVisitCommentService;
            _cdsmConfiguration = cdsmConfiguration;
        }

        /// <summary>
        /// The AR batch comes from the user, not the visit. Empty Guid fields reach the DTO as null
        /// through Id, so a visit with no rendering provider gives RenderingProviderId null rather
        /// than Guid.Empty.
        /// </summary>
        public CommandResult<FndCheckoutBillingPanelDto> GetCheckoutBillingPanel(ObjectContext objectContext, ICurrentUserBase user, Guid visitId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<FndCheckoutBillingPanelDto>("visitId is invalid");
            // Can be null, and the panel's ARBatch is then null too.
            ARBatch batch = user.GetARBatch(objectContext);
            return new FndCheckoutBillingPanelDto
            {
                ARBatch = batch == null ? null : new ARBatchDto { Id = batch.ARBatchUid, Name = batch.Name },
                ARBatchRequired = user.ARBatchRequired,
                SuperbillRequired = visit.SuperbillRequired,
                BillingProviderId = Id(visit.ProviderUid),
                RenderingProviderId = Id(visit.RenderingProviderUid),
                SupervisingProviderId = Id(visit.SupervisingProviderUid),
                FinancialCenterId = Id(visit.FinancialCenterUid),
                ServiceSiteId = Id(visit.ServiceSiteUid),
                AccountId = Id(visit.AccountUid)
            };
        }

        /// <summary>
        /// The visit takes the panel's billing fields (an empty billing provider or financial center is left as it
        /// is); the batch of the panel becomes the user's and the user's settings are kept.
        /// </summary>
        public CommandResult<FndCheckoutBillingPanelDto> UpdateCheckoutBillingPanel(ObjectContext objectContext, ICurrentUserBase user, Guid visitId, FndCheckoutBillingPanelDto billingPanelDto)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            // A null DTO is reported with the same message as an unknown visit.
            if (visit == null || billingPanelDto == null)
                return CommandResult.Failure<FndCheckoutBillingPanelDto>("visitId is invalid");
            // The billing provider and financial center are overwritten only by a real id. A null
            // or Guid.Empty keeps the visit's current value, so a panel sent with
            // BillingProviderId = Guid.Empty leaves the provider unchanged.
            if (billingPanelDto.BillingProviderId.HasValue && billingPanelDto.BillingProviderId != Guid.Empty)
                visit.ProviderUid = billingPanelDto.BillingProviderId.Value;
            if (billingPanelDto.FinancialCenterId.HasValue && billingPanelDto.FinancialCenterId != Guid.Empty)
                visit.FinancialCenterUid = billingPanelDto.FinancialCenterId.Value;
            // These four fields take null as Guid.Empty and so are cleared. This mirrors Id in the
            // read, so an empty field survives a round trip as empty.
            visit.RenderingProviderUid = billingPanelDto.RenderingProviderId ?? Guid.Empty;
            visit.SupervisingProviderUid = billingPanelDto.SupervisingProviderId ?? Guid.Empty;
            visit.ServiceSiteUid = billingPanelDto.ServiceSiteId ?? Guid.Empty;
            visit.AccountUid = billingPanelDto.AccountId ?? Guid.Empty;
            visit.SuperbillRequired = billingPanelDto.SuperbillRequired;
            // The batch changes only when the panel names a non-empty batch other than the user's
            // current one. An id that no batch matches is ignored without error.
            if (billingPanelDto.ARBatch != null && billingPanelDto.ARBatch.Id != Guid.Empty && billingPanelDto.ARBatch.Id != user.ARBatchUid)
            {
                ARBatch batch = new ARBatchFactory(objectContext).FindObject(billingPanelDto.ARBatch.Id);
                if (batch != null)
                    user.SetARBatch(batch);
            }
            // The visit is saved with its audit string before the user settings. The user's batch
            // is stored only through the settings repository, and only when the user implements
            // it.
            objectContext.SaveChanges(true, 30, visit.CreateAuditString());
            (user as IPrmCurrentUserSettingsRepository)?.Save();
            // The panel is read back, so the caller sees the stored values, including the user's
            // batch after any change.
            return GetCheckoutBillingPanel(objectContext, user, visitId);
        }

        /// <summary>
        /// Procedures are the CurrentProcedures group for true followed by the group for false.
        /// Diagnoses skip deleted rows and are sorted by DisplayOrder.
        /// </summary>
        public CommandResult<FndCheckoutVisitDetailDto> GetCheckoutVisitDetail(ObjectContext objectContext, Guid visitId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<FndCheckoutVisitDetailDto>("visitId is invalid");
            return new FndCheckoutVisitDetailDto
            {
                VisitId = visit.VisitUid,
                VisitDate = visit.VisitDate.DateTime,
                IsCompleted = visit.IsCompleted,
                Procedures = FndVisitProcedureService.CurrentProcedures(visit, true).Concat(FndVisitProcedureService.CurrentProcedures(visit, false))
                    .Select(FndVisitProcedureService.Map).ToList(),
                Diagnoses = visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().Where(d => !d.IsDelete).OrderBy(d => d.DisplayOrder)
                    .Select(FndVisitDiagnosisMapper.Map).ToList()
            };
        }

        /// <summary>The visit's ordered procedures; one that has its observation order is sent.</summary>
        public CommandResult<FndCheckoutOrdersPanelDto> GetCheckoutOrdersPanel(ObjectContext objectContext, CurrentUserDto user, Guid visitId)
        {
            // Only the CurrentProcedures group for false is listed here.
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<FndCheckoutOrdersPanelDto>("visitId is invalid");
            var orders = new List<FndCheckoutOrderDto>();
            string technician = null;
            foreach (VisitProcedure visitProcedure in FndVisitProcedureService.CurrentProcedures(visit, false))
            {
                // The first non-deleted observation order marks the procedure as sent. A procedure
                // without one is listed with IsSent false and a null ObservationOrderId.
                ObservationOrder order = visitProcedure.ObservationOrderVisitProcedure.Cast<ObservationOrder>().FirstOrDefault(o => !o.IsDelete);
                // The panel's technician is the first non-null one in procedure order. With three
                // procedures where the first has no order, the second's order has no technician
                // and the third's has one, the third's technician is used.
                technician = technician ?? order?.Technician;
                orders.Add(new FndCheckoutOrderDto
                {
                    VisitProcedureId = visitProcedure.VisitProcedureUid,
                    ObservationOrderId = order?.ObservationOrderUid,
                    Code = visitProcedure.Code,
                    Name = visitProcedure.Name,
                    IsSent = order != null
                });
            }
            return new FndCheckoutOrdersPanelDto { orders = orders, LabTechnician = technician };
        }

        /// <summary>Each procedure of the detail is linked to the diagnoses it names, in that order; saves.</summary>
        public CommandResult<bool> UpdateCheckoutVisitDetail(ObjectContext objectContext, ICurrentUserBase user, Guid visitId, FndCheckoutVisitDetailDto visitDetailDto, IChartAccessUtility cau)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null || visitDetailDto == null)
                return CommandResult.Failure<bool>("visitId is invalid");
            // A null procedure list is treated as empty, so only the save runs.
            foreach (OrderServiceDetailDto procedure in visitDetailDto.Procedures ?? new List<OrderServiceDetailDto>())
            {
                // The procedure is matched by id among all of the visit's procedures. An unknown
                // or null id skips the entry.
                VisitProcedure visitProcedure = procedure.Id == null ? null : visit.VisitProcedureVisit.Cast<VisitProcedure>().FirstOrDefault(p => p.VisitProcedureUid == procedure.Id.Value);
                // A null diagnosis list leaves the procedure's links untouched, while an empty
                // list removes them all.
                if (visitProcedure == null || procedure.VisitDiagnosisIds == null)
                    continue;
                List<Guid> wanted = procedure.VisitDiagnosisIds;
                // The links are walked over a ToList copy, so calling Delete inside the loop does
                // not alter the sequence being enumerated.
                foreach (VisitProcedureDiagnosis link in visitProcedure.VisitProcedureDiagnosisVisitProcedure.Cast<VisitProcedureDiagnosis>().ToList())
                {
                    if (!wanted.Contains(link.VisitDiagnosisUid))
                        link.Delete();
                }
                // DisplayOrder follows the position in the sent list. For example, ids [D2, D1]
                // give D2 order 0 and D1 order 1, whether the link is kept or created.
                for (int i = 0; i < wanted.Count; i++)
                {
                    VisitProcedureDiagnosis link = visitProcedure.VisitProcedureDiagnosisVisitProcedure.Cast<VisitProcedureDiagnosis>().FirstOrDefault(l => l.VisitDiagnosisUid == wanted[i]);
                    if (link == null)
                    {
                        // The new link is tied to its procedure and diagnosis only through these
                        // two key fields.
                        link = new VisitProcedureDiagnosisFactory(objectContext).CreateObject();
                        link.VisitProcedureUid = visitProcedure.VisitProcedureUid;
                        link.VisitDiagnosisUid = wanted[i];
                    }
                    link.DisplayOrder = i;
                    link.LastModifiedDate = DateTime.Now;
                }
            }
            objectContext.SaveChanges(true, 30, visit.CreateAuditString());
            return CommandResult.Success(true);
        }

        /// <summary>
        /// Leaving the office: the note's order actions due then are taken. Completing the note (when asked and the
        /// practice's rule on diagnoses before orders holds): the order actions of completion, the completion date,
        /// the decision support plans merged into the plan, the appointment ready for discharge, the user's co-sign
        /// approved; then the visit's superbills are made. Saves.
        /// </summary>
        public CommandResult<bool> UpdateCheckoutVisit(ObjectContext objectContext, ICurrentUserBase user, Guid visitId, FndCheckoutVisitDto checkoutVisitDto, IChartAccessUtility cau)
        {
            // Both the procedure rule and the leaving-office actions are checked before anything
            // is changed on the visit.
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null || checkoutVisitDto == null)
                return CommandResult.Failure<bool>("visitId is invalid");
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(objectContext, false);
            // Computed on every call but used only when the note is being completed.
            List<string> unlinked = ProceduresWithoutDiagnosis(visit);
            // Blocks only a completing call, and only when the practice settings exist and require
            // a diagnosis. The message joins the entries, e.g. "(A1): X, (B2): Y".
            if (checkoutVisitDto.IsCompleted && practiceSettings != null && practiceSettings.RequireDiagnosisBeforeOrdersCanBeSent && unlinked.Count > 0)
                return CommandResult.Failure<bool>("The following procedures do not have a diagnosis: " + string.Join(", ", unlinked));

            CurrentUserDto loggedInUser = user.GetLoggedInUser();
            // Leaving-office actions run on every call, completing or not. A failure returns at
            // once, before this method's SaveChanges.
            CommandResult<bool> leaving = _fndDpnService.CreateOrderAction(objectContext, visitId, RelDpnGroupOrderActionBase.OrderActionTimes.LeavingOfficeVisit, loggedInUser, cau);
            if (leaving.IsFailure)
                return leaving;
            // Completion runs only on the change from not completed to completed. A later call on
            // a completed visit redoes none of it, and IsCompleted false never reopens a note.
            if (checkoutVisitDto.IsCompleted && !visit.IsCompleted)
            {
                // The flag is set before the completion actions run. If those fail, the method
                // returns without saving.
                visit.IsCompleted = true;
                CommandResult<bool> completing = _fndDpnService.CreateOrderAction(objectContext, visitId, RelDpnGroupOrderActionBase.OrderActionTimes.CompleteNote, loggedInUser, cau);
                if (completing.IsFailure)
                    return completing;
                // Changes the visit, appointment and co-signs in memory only; the SaveChanges
                // below stores them.
                CompleteVisitNote(objectContext, visit, loggedInUser.UserUid);
            }
            objectContext.SaveChanges(true, 30, visit.CreateAuditString());
            // Runs after the save because the superbill processor reads through its own DBContext
            // on the same database. It runs again on each call for a visit that is already
            // completed.
            if (visit.IsCompleted)
                SyncSuperbills(objectContext, visit.VisitUid);
            return CommandResult.Success(true);
        }

        /// <summary>Sends the orders the panel marks (with its lab technician).</summary>
        public CommandResult<bool> UpdateCheckoutOrdersPanel(ObjectContext objectContext, IChartAccessUtility cau, CurrentUserDto user, Guid visitId, FndCheckoutOrdersPanelDto ordersPanelDto)
        {
            // A null panel passes null orders and technician; the result is SendOrders' own.
            return _visitProcedureService.SendOrders(objectContext, cau, user, visitId, false, ordersPanelDto?.orders, ordersPanelDto?.LabTechnician);
        }

        /// <summary>
        /// Inactive co-signs are left out. Status is the enum member's name, e.g.
        /// "WaitingForApprove", and CosignerName is null when no Cosign person is attached.
        /// </summary>
        public CommandResult<FndVisitCoSignPanelDto> GetVisitCoSignPanel(ObjectContext objectContext, Guid visitId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<FndVisitCoSignPanelDto>("visitId is invalid");
            return new FndVisitCoSignPanelDto
            {
                CoSigners = visit.VisitCoSignVisit.Cast<VisitCoSign>().Where(c => !c.Inactive).Select(c => new FndVisitCoSignDto
                {
                    Id = c.VisitCoSignUid,
                    CosignerId = c.CosignUid,
                    CosignerName = c.Cosign?.FullName,
                    IsMessage = c.IsMessage,
                    Status = c.IsApproved.ToString()
                }).ToList()
            };
        }

        /// <summary>
        /// The visit's co-signers become the panel's: a new one waits for approval (asked by the user), one left out is
        /// made inactive; saves.
        /// </summary>
        public CommandResult<bool> UpdateVisitCoSignPanel(ObjectContext objectContext, CurrentUserDto user, Guid visitId, FndVisitCoSignPanelDto coSignPanelDto)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<bool>("visitId is invalid");
            // A null panel becomes an empty list, which makes every active co-signer inactive.
            List<FndVisitCoSignDto> wanted = coSignPanelDto?.CoSigners ?? new List<FndVisitCoSignDto>();
            // Only active rows are matched. A co-signer who was made inactive earlier gets a new
            // row instead of being reactivated.
            List<VisitCoSign> current = visit.VisitCoSignVisit.Cast<VisitCoSign>().Where(c => !c.Inactive).ToList();
            // Rows are matched by co-signer id, not by the row Id the panel carries.
            foreach (VisitCoSign coSign in current.Where(c => wanted.All(w => w.CosignerId != c.CosignUid)))
                coSign.Inactive = true;
            foreach (FndVisitCoSignDto coSigner in wanted)
            {
                VisitCoSign coSign = current.FirstOrDefault(c => c.CosignUid == coSigner.CosignerId);
                if (coSign == null)
                {
                    coSign = new VisitCoSignFactory(objectContext).CreateObject();
                    coSign.VisitUid = visitId;
                    coSign.CosignUid = coSigner.CosignerId;
                    // CompletedUid records who asked for the co-sign; CompleteVisitNote later
                    // sends the approval message to this user.
                    coSign.CompletedUid = user.UserUid;
                    coSign.ForwardDate = DateTime.Now;
                    coSign.IsApproved = VisitCoSignBase.IsApproveds.WaitingForApprove;
                }
                // Updated on existing rows as well. It decides whether approving the note sends a
                // message to the requester.
                coSign.IsMessage = coSigner.IsMessage;
                coSign.LastModifiedByUid = user.UserUid;
                coSign.LastModifiedDate = DateTime.Now;
            }
            objectContext.SaveChanges(true, 30, visit.CreateAuditString());
            return CommandResult.Success(true);
        }

        /// <summary>
        /// The procedures left without a diagnosis (an error when the practice requires one), the dynamic procedure
        /// notes missing required entries, and the findings of the user's note validator add-ins (each add-in's
        /// CanCompletNote, run as the desktop runs it).
        /// </summary>
        public CommandResult<List<CompleteNoteValidationDto>> CompleteNoteValidation(ObjectContext objectContext, Guid visitId, List<Guid> listAddinsToRun, TokenType currentUserTokenType)
        {
            // Findings are returned in a fixed order: diagnosis findings, then the procedure note
            // finding, then one finding per add-in.
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<List<CompleteNoteValidationDto>>("visitId is invalid");
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(objectContext, false);
            // Without practice settings the diagnosis findings are warnings only.
            bool diagnosisRequired = practiceSettings != null && practiceSettings.RequireDiagnosisBeforeOrdersCanBeSent;
            // One finding per unlinked procedure, e.g. "The procedure (A1): X has no diagnosis."
            var findings = ProceduresWithoutDiagnosis(visit).Select(p => new CompleteNoteValidationDto
            {
                Source = "Diagnosis",
                Message = "The procedure " + p + " has no diagnosis.",
                IsError = diagnosisRequired
            }).ToList();
            // All procedures' dynamic note warnings are combined into one finding, which is never
            // marked as an error.
            string dpnWarning = DpnRequiredCompleteWarning(visit, currentUserTokenType);
            if (!string.IsNullOrEmpty(dpnWarning))
                findings.Add(new CompleteNoteValidationDto { Source = "Procedure note", Message = dpnWarning });
            // Each listed add-in adds exactly one finding, even when the add-in cannot be found; a
            // null list adds none.
            foreach (Guid addInUid in listAddinsToRun ?? new List<Guid>())
                findings.Add(RunValidator(objectContext, visit, addInUid));
            return findings;
        }

        /// <summary>The number of clinical decision support (health maintenance) rules newly applied to the patient.</summary>
        public CommandResult<int> ClinicalDecisionSupportRulesApply(ObjectContext objectContext, Guid patientId)
        {
            var command = new DbObjectContextCommand("ApplyHMRulesToPatients");
            command.AddParameter("@PatientUid", patientId);
            command.AddParameter("@HMRuleUid", DBNull.Value);
            // Convert.ToInt32 turns a null scalar into 0.
            return CommandResult.Success(Convert.ToInt32(objectContext.ExecuteScalar(command)));
        }

        /// <summary>Each procedure's missing required dynamic note entries, one line each.</summary>
        public string DpnRequiredCompleteWarning(Visit visit, TokenType currentUserTokenType)
        {
            // Takes all non-deleted procedures, not only CurrentProcedures. Empty warnings are
            // dropped, and the result is an empty string when nothing is missing, which the
            // callers test with IsNullOrEmpty.
            return string.Join(Environment.NewLine, visit.VisitProcedureVisit.Cast<VisitProcedure>().Where(p => !p.IsDelete)
                .Select(p => _visitProcedureService.CheckVisitProcedureDpnRequiredComplete(p, currentUserTokenType)).Where(w => !string.IsNullOrEmpty(w)));
        }

        /// <summary>The note's order actions due on saving; the user saved it last; saves.</summary>
        public CommandResult SaveNote(ObjectContext objectContext, CurrentUserDto user, Guid visitId, IChartAccessUtility cau)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure("visitId is invalid");
            // The save-time order actions run first. If they fail, LastSavedByUid is not set and
            // nothing is saved here.
            CommandResult<bool> actions = _fndDpnService.CreateOrderAction(objectContext, visitId, RelDpnGroupOrderActionBase.OrderActionTimes.SaveNote, user, cau);
            if (actions.IsFailure)
                return actions;
            visit.LastSavedByUid = user.UserUid;
            objectContext.SaveChanges(true, 30, visit.CreateAuditString());
            return CommandResult.Success();
        }

        /// <summary>
        /// False while the AUC decision support partner is not set up; with it set up the consultations of the
        /// procedures are the partner's, which keeps none here, and the call says so.
        /// </summary>
        public CommandResult<bool> HasIncompleteCdsm(ObjectContext objectContext, Guid visitId)
        {
            // A true value is never returned: a disabled partner gives success with false, and an
            // enabled one gives a failure result.
            if (!_cdsmConfiguration.IsCdsmEnabled(objectContext))
                return CommandResult.Success(false);
            return CommandResult.Failure<bool>("The AUC consultations of the visit's procedures are kept by the decision support partner, which is not reachable here.");
        }

        /// <summary>What an incomplete note leaves open: its unsent orders and dynamic notes missing required entries.</summary>
        public CommandResult<List<CompleteNoteValidationDto>> IncompleteNoteValidation(ObjectContext objectContext, Guid visitId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<List<CompleteNoteValidationDto>>("visitId is invalid");
            // An order counts as unsent when its catalog procedure generates observation orders
            // and no non-deleted order exists. Procedures without a catalog Procedure are skipped.
            var findings = FndVisitProcedureService.CurrentProcedures(visit, false)
                .Where(p => p.Procedure != null && p.Procedure.GenerateObservationOrder && !p.ObservationOrderVisitProcedure.Cast<ObservationOrder>().Any(o => !o.IsDelete))
                .Select(p => new CompleteNoteValidationDto { Source = "Orders", Message = "The order " + p.Name + " has not been sent." }).ToList();
            // Runs with TokenType.None, because this call has no user token.
            string dpnWarning = DpnRequiredCompleteWarning(visit, TokenType.None);
            if (!string.IsNullOrEmpty(dpnWarning))
                findings.Add(new CompleteNoteValidationDto { Source = "Procedure note", Message = dpnWarning });
            return findings;
        }

        /// <summary>
        /// A non-deleted procedure is listed when it has no diagnosis links, or when it is flagged
        /// by the reimbursement diagnosis rule without an override, even if it has links. Each
        /// entry is formatted as "(code): name".
        /// </summary>
        private static List<string> ProceduresWithoutDiagnosis(Visit visit)
        {
            return visit.VisitProcedureVisit.Cast<VisitProcedure>()
                .Where(p => !p.IsDelete && (p.VisitProcedureDiagnosisVisitProcedure.Count == 0 || (p.ReimbursementRuleDiagnosis && !p.ReimbursementRuleOverride)))
                .Select(p => $"({p.Code}): {p.Name}").ToList();
        }

        private static CompleteNoteValidationDto RunValidator(ObjectContext objectContext, Visit visit, Guid addInUid)
        {
            // A missing add-in or one without an assembly-qualified name gives a non-error finding
            // whose source is the add-in id.
            ListAddIn addIn = objectContext.GetObjectFromTable<ListAddIn>(addInUid, ObjectContext.LoadRules.Preferred);
            if (string.IsNullOrEmpty(addIn?.AcquirerAssemblyQualifiedName))
                return new CompleteNoteValidationDto { Source = addInUid.ToString(), Message = $"Unable to find AQN for AddIn {addInUid}" };
            try
            {
                // The add-in receives the visit, its patient and person, then the non-deleted
                // procedures and diagnoses, in that order, with the add-in id as the extra
                // argument.
                var entities = new List<IEntityObject> { visit, visit.Patient, visit.Patient.Person };
                entities.AddRange(visit.VisitProcedureVisit.Cast<VisitProcedure>().Where(p => !p.IsDelete));
                entities.AddRange(visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().Where(d => !d.IsDelete));
                // Runs the add-in's CanCompletNote synchronously against a DBContext on the same
                // database. Any exception, including a failed cast of the result, becomes an error
                // finding.
                var result = (ActionResult)SyncTaskManagerClient.StartSyncTaskWithMethod(DatabaseOf(objectContext), addIn.AcquirerAssemblyQualifiedName, "CanCompletNote",
                    entities.ToArray(), new object[] { addInUid });
                // Only a failure that was not canceled counts as an error; a canceled run is
                // reported with its message as a warning.
                return new CompleteNoteValidationDto { Source = addIn.Name, Message = result.ResultMessage, IsError = !result.IsSuccess && !result.IsCanceled };
            }
            catch (Exception ex)
            {
                return new CompleteNoteValidationDto { Source = addIn.Name, Message = ex.Message, IsError = true };
            }
        }

        private void CompleteVisitNote(ObjectContext objectContext, Visit visit, Guid userId)
        {
            // The completion date is set only when the column is DB null, so an earlier date is
            // kept.
            if (visit.IsDBNullValue("CompletedDate"))
                visit.CompletedDate = DateTime.Now;
            _fndVisitCommentService.MergeDSTPlansToPlanTile(visit);
            // A discharged appointment is left as it is; any other status becomes ready to
            // discharge.
            if (visit.Appointment != null && visit.Appointment.AppointmentStatusUid != SystemGuid.DischargedAppointmentStatusUid)
                visit.Appointment.AppointmentStatusUid = SystemGuid.ReadyToDischageAppointmentStatusUid;
            // Only co-signs where the completing user is the co-signer and approval is still
            // pending are approved.
            foreach (VisitCoSign visitCoSign in visit.VisitCoSignVisit.Cast<VisitCoSign>()
                .Where(c => c.CosignUid == userId && c.IsApproved == VisitCoSignBase.IsApproveds.WaitingForApprove))
            {
                visitCoSign.IsApproved = VisitCoSignBase.IsApproveds.Approved;
                if (visitCoSign.IsMessage)
                    CreateApproveMessage(objectContext, visit, userId, visitCoSign.CompletedUid);
                // The co-signer's most recently modified signature is attached, or Guid.Empty when
                // the co-signer has none.
                ProviderSignature signature = new ProviderSignatureFactory(objectContext).Find("ProviderUid = {0}", visitCoSign.CosignUid).Cast<ProviderSignature>()
                    .OrderByDescending(s => s.LastModifiedDate).FirstOrDefault();
                visitCoSign.CosignSignatureUid = signature?.ProviderSignatureUid ?? Guid.Empty;
            }
        }

        /// <summary>Tells the one who asked for the co-sign that the note was approved.</summary>
        private static void CreateApproveMessage(ObjectContext objectContext, Visit visit, Guid userId, Guid receiverUid)
        {
            // The message is filed under the patient and assigned to the requester.
            var message = (Message)objectContext.CreateObject(typeof(Message), Guid.NewGuid());
            message.PersonUid = visit.PatientUid;
            message.MessageTypeUid = SystemGuid.ANMessageType;
            message.AddAssignedToUserOrGroup(receiverUid, true);
            message.CreatedByUid = userId;
            // The MessageAN row is created under the message's own id before MessageANMessage is
            // read.
            objectContext.CreateObject(typeof(MessageAN), message.MessageUid);
            message.MessageANMessage.VisitUid = visit.VisitUid;
            // The date uses the current culture's short format. An approver with no Person record
            // leaves the name empty, since concatenating null adds nothing.
            message.MessageANMessage.Note = "The visit note (" + visit.VisitDate.ToShortDateString() + ") for this patient has been approved by "
                + new PersonFactory(objectContext).FindObject(userId)?.FullName;
        }

        /// <summary>
        /// The visit's superbills, made by the superbill financials processor as the completed note asks (the note's
        /// checkout here and the visit's checkout of the REST API); what went wrong is written to the workflow audit.
        /// </summary>
        public static void SyncSuperbills(ObjectContext objectContext, Guid visitUid)
        {
            // The log is built in memory and written in the finally block, so a failed run is
            // recorded rather than thrown to the caller.
            WorkflowLog workflowLog = WorkflowLog.Create("FndVisitCheckoutService - CreateSuperbill", 2);
            try
            {
                workflowLog.Add("buildSuperbillStatusMap - Start");
                var superbillStatusMap = BuildSuperbillStatusMap(objectContext, visitUid);
                workflowLog.Add("buildSuperbillStatusMap - Complete");
                // A fresh Guid gives each call its own message id.
                var messageId = $"FinancialsProcessor.CalledFromFndVisitCheckoutService-CreateSuperbill CallUid: {Guid.NewGuid()}";
                workflowLog.Add($"Calling Async ExecuteFromClient with Visit: {visitUid}");
                workflowLog.Add("With Section Name: " + messageId);
                var superbillProcessProcessor = new VisitSuperbillFinancialsProcessor();
                // The processor gets a DBContext on the same server and database, not the caller's
                // ObjectContext.
                var dbContext = new DBContext(((ISqlDataStore)objectContext.DbDataStore).DatabaseServer, ((ISqlDataStore)objectContext.DbDataStore).Database);
                // The status map is passed to the processor as a serialized string.
                superbillProcessProcessor.ExecuteFromFnd(dbContext, visitUid, superbillStatusMap.ToSerializedString(), messageId);
                workflowLog.Add("Called Async ExecuteFromClient");
            }
            catch (Exception ex)
            {
                workflowLog.Add("Exception In CreateSuperbill");
                workflowLog.Add("Message: " + ex.Message);
                workflowLog.Add("Call Stack: " + ex.StackTrace);
            }
            finally
            {
                // The audit is written through a sibling context of its own, apart from the
                // caller's context.
                using (var newContext = objectContext.CreateSiblingContext())
                {
                    var workflowAuditWriteArgs = new WorkflowAuditWriteArgs()
                    {
                        WorkflowDescription = "FndVisitCheckoutService - CreateSuperbill",
                        WorkflowLog = workflowLog
                    };

                    AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(
                        newContext, workflowAuditWriteArgs);
                }
            }
        }

        /// <summary>
        /// Maps each superbill of the visit from its ExternalID to its status. A visit without
        /// superbills gives an empty map, which is still sent.
        /// </summary>
        private static SuperbillStatusMap BuildSuperbillStatusMap(ObjectContext objectContext, Guid visitUid)
        {
             var fetchSpec = new FetchSpecification<Superbill>(objectContext) 
                               {
                                   Qualifier = Qualifier.Format("VisitUid={0}", visitUid),
                               };
            var superbills = objectContext.GetObjects<Superbill>(fetchSpec);
            var superbillStatusMap = new SuperbillStatusMap();
            foreach (Superbill superbill in superbills)
            {
                superbillStatusMap.AddMapping(superbill.ExternalID, superbill.SuperbillStatusUid);
            }

            return superbillStatusMap;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the context's data store is not an
        /// ISqlDataStore.
        /// </summary>
        private static DBContext DatabaseOf(ObjectContext objectContext)
        {
            var store = (ISqlDataStore)objectContext.DbDataStore;
            return new DBContext(store.DatabaseServer, store.Database);
        }

        /// <summary>
        /// Turns Guid.Empty into null for the DTOs; the update reverses this with ?? Guid.Empty.
        /// </summary>
        private static Guid? Id(Guid uid)
        {
            return uid == Guid.Empty ? (Guid?)null : uid;
        }
    }
}
