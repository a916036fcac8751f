/*
 * Handles FENBENIA requests against superbills: adding notes, deleting, rebilling a claim,
 * transferring liability between payers, posting patient financial transactions, changing status,
 * and reading rejection notes, history notes and per-owner charge totals. Each request handler
 * first writes its label into the shared description field. It then finds records through factory
 * lookups on the ObjectContext it was given. A failed check puts text in errorMessage (or a local
 * comment), passes it with the serialized request to LogToTransmissionData and returns a
 * CommandResult failure, mostly with status 400. Writes are saved through
 * ObjectContextUtil.SaveChangesWithAudit, followed by a LogToTransmissionData call with no error
 * text and, in several handlers, a WorkflowLog audit. The helpers at the end map request codes to
 * credit types, payment types and liability owners, find or create the daily AR batch, and build
 * deposits.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Models.IMO.Common.Commands;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Services.FENBENIA;
using AppService.Core.Services.IMO;
using AppService.Frameworks.Validation;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;
using Neo.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace AppService.DataAccessLayer.FENBENIA
{
    /// <summary>
    /// Request handlers for superbills. The two public string fields are per-instance state that
    /// every handler overwrites, so two calls running at once on one instance would share them.
    /// </summary>
    public class FENBENIASuperbillService : FENBENIABaseService, IEKOSSuperbillService
    {
        /// <summary>
        /// Label of the operation in progress. Each handler sets it on entry and passes it to every
        /// LogToTransmissionData call it makes.
        /// </summary>
        public string description;
        /// <summary>
        /// Text of the most recent failure. The handlers assign it, and CreateDeposit also writes
        /// to it; one branch appends with +=, so text can build up across calls on the same
        /// instance.
        /// </summary>
        public string errorMessage;
        /// <summary>
        /// Used only by RebillClaim, to look up an ICD-10 code that the request adds to a
        /// superbill.
        /// </summary>
        private readonly IImoProblemService _imoProblemService;
        public FENBENIASuperbillService(IImoProblemService imoProblemService)
        {
            _imoProblemService = imoProblemService;
        }
        /// <summary>
        /// Runs its checks in this order: procedure ID present, procedure found, its superbill
        /// found, note not blank. It adds the note and saves only after all four pass. Because the
        /// note is checked last, a blank note sent with an unknown procedure ID reports the lookup
        /// error instead.
        /// </summary>
        public CommandResult<string> CreateSuperbillNotes(ObjectContext objectContext, FENBENIASuperbillNoteDTO fenbeNiaSuperbillNoteDTO)
        {
            // string.Format with an empty argument array returns the format text unchanged, so the
            // label is just "SuperbillNotes". The other handlers use the same pattern.
            this.description = (string.Format("SuperbillNotes", Array.Empty<object>()));
            try
            {
                // Only null is rejected here; an empty or malformed ID goes on to the lookup and
                // fails there.
                if (fenbeNiaSuperbillNoteDTO.RemoteProcedureID == null)
                {
                    errorMessage = (string.Format("RemoteProcedureID is empty", Array.Empty<object>()));
                    LogToTransmissionData(objectContext, fenbeNiaSuperbillNoteDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaSuperbillNoteDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // The procedure row is used only to reach its SuperbillUid; the note itself goes
                // on the superbill.
                SuperbillProcedure superbillProcedure = new SuperbillProcedureFactory(objectContext).FindUnique("SuperbillProcedureUid = {0}",
                    new object[] { fenbeNiaSuperbillNoteDTO.RemoteProcedureID }
                    );

                if (superbillProcedure == null)
                {
                    errorMessage = (string.Format(" Cannot find the RemoteProcedureID  ='{0}' ", fenbeNiaSuperbillNoteDTO.RemoteProcedureID));
                    LogToTransmissionData(objectContext, fenbeNiaSuperbillNoteDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaSuperbillNoteDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                Superbill superbill = new SuperbillFactory(objectContext).FindUnique("SuperbillUid = {0}",
                    new object[] { superbillProcedure.SuperbillUid }
                    );

                if (superbill == null)
                {
                    errorMessage = (string.Format(" Cannot find the superbill with RemoteProcedureID  ='{0}'", fenbeNiaSuperbillNoteDTO.RemoteProcedureID));
                    LogToTransmissionData(objectContext, fenbeNiaSuperbillNoteDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaSuperbillNoteDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // IsNullOrWhiteSpace also rejects notes made only of spaces or line breaks.
                if (string.IsNullOrWhiteSpace(fenbeNiaSuperbillNoteDTO.Note))
                {
                    errorMessage = (string.Format("Notes is empty", Array.Empty<object>()));
                    LogToTransmissionData(objectContext, fenbeNiaSuperbillNoteDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaSuperbillNoteDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // Passes true as the last argument; RebillClaim and TransferResponsibility pass
                // false when they add notes.
                superbill.AddSuperbillNote(fenbeNiaSuperbillNoteDTO.Note, null, true);
                // The timestamp is set before the save so that one SaveChangesWithAudit call
                // writes both the note and the new modified date.
                superbill.LastModifiedDate = DateTime.UtcNow;
                ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");

                // Passing null as the error text is how the handlers log a successful request.
                LogToTransmissionData(objectContext, fenbeNiaSuperbillNoteDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaSuperbillNoteDTO), null);
                return CommandResult.Success<string>("Superbill Note is updated Successfully");
            }

            catch (Exception ex)
            {
                // Logs the inner exception's text, if there is one. The caller gets a fixed
                // message with no exception detail.
                LogToTransmissionData(objectContext, fenbeNiaSuperbillNoteDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaSuperbillNoteDTO), "Catch Exception: " + ex.InnerException?.ToString());
                return CommandResult.Failure<string>(string.Format("Errored occured while saving superbill note", Array.Empty<object>()), 400);
            }



        }

        /// <summary>
        /// Loads the superbill, refuses deletion unless its batch state and open flags allow it and
        /// nothing references it, then deletes it in a child context. Each refusal after the first
        /// lookup also runs LogToTransmissionOutbound, which changes the status and saves. On
        /// success or exception it writes a workflow audit entry.
        /// </summary>
        public CommandResult<string> DeleteSuperbill(ObjectContext objectContext, Guid SuperbillUid)
        {
            this.description = "DeleteSuperbill";
            string referencedByClaimMessage = "The superbill cannot be deleted because it has been included on a claim. You must reverse the individual charges if needed.";
            string referencedByStatement = "The superbill cannot be deleted because it has been included on a statement. You must reverse the individual charges if needed.";
            string referenceByPromise = "The superbill cannot be deleted because it has been included in an insurance promise. You must reverse the individual charges if needed.";

            // This lookup sits outside the try, so an exception thrown here goes to the caller
            // without being logged or audited.
            Superbill superBill = new SuperbillFactory(objectContext)
            .FindUnique("SuperbillUid = {0}",
                new object[]{SuperbillUid}
            );
            if (superBill == null)
            {
                errorMessage = (string.Format("Cannot find the superbill with SuperbillID  ='{0}'", SuperbillUid));
                // With no request DTO available, the superbill uid serves as both the message ID
                // and the serialized request body.
                LogToTransmissionData(objectContext, SuperbillUid.ToString(), description, JsonConvert.SerializeObject(SuperbillUid), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }
            // The log and audit attributes are created before the try so that the catch block can
            // still write the audit.
            var log = WorkflowLog.Create("Delete Superbill");
            var auditAttributes = new WorkflowAuditAttributes();

            // The uid, external ID and patient are copied into locals before the delete, so the
            // audit description and attributes can still use them after the row is removed.
            var superBillId = superBill.SuperbillUid;
            string externalID = superBill.ExternalID;
            var patientUid = superBill.PatientUid;
            auditAttributes.PatientPersonUid = patientUid;
            auditAttributes.Workstation = Environment.MachineName;


            try
            {
                bool isOpen = superBill.IsOpen;
                bool isOpenByDefault = superBill.OpenDefault;
                ARBatchStateEnum s = superBill.ARBatchState;
                // True when the batch state is neither Open nor the enum's zero value. For
                // example, a non-Open, non-zero state gives true and a delete can go ahead.
                bool isBatchInCompleteState = superBill.ARBatchState != ARBatchStateEnum.Open && s != 0;
                // A superbill with no parent superbills passes this test whatever its batch state.
                // For example, state Open with zero parents becomes true, but state Open with one
                // parent stays false and the delete is refused.
                if (!isBatchInCompleteState && superBill.SuperbillParentSuperbill.Count == 0)
                {
                    isBatchInCompleteState = true;
                }
                // Deletion also needs the superbill to be open or open by default; if both flags
                // are false it is refused even when the batch test passed.
                if (!(isBatchInCompleteState && (isOpen || isOpenByDefault)))
                {
                    errorMessage = (string.Format("Cannot delete SuperbillID  ='{0}'. Superbill ARBatch is in complete state or not in open/Override state", SuperbillUid));
                    LogToTransmissionData(objectContext, SuperbillUid.ToString(), description, JsonConvert.SerializeObject(SuperbillUid), errorMessage);
                    // A refused delete leaves the superbill in ClaimVoidFailed status, because
                    // LogToTransmissionOutbound sets it and saves.
                    LogToTransmissionOutbound(objectContext, superBill);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                // The three reference checks run in the order statement, claim, insurance promise,
                // and the first match decides the message. These failures carry no explicit status
                // code, unlike the 400 returned above.
                if (superBill.IsReferencedByStatement)
                {
                    LogToTransmissionData(objectContext, SuperbillUid.ToString(), description, JsonConvert.SerializeObject(SuperbillUid), referencedByStatement);
                    LogToTransmissionOutbound(objectContext, superBill);
                    return CommandResult.Failure<string>(referencedByStatement);
                }
                if (superBill.IsReferencedByClaim)
                {
                    LogToTransmissionData(objectContext, SuperbillUid.ToString(), description, JsonConvert.SerializeObject(SuperbillUid), referencedByClaimMessage);
                    LogToTransmissionOutbound(objectContext, superBill);
                    return CommandResult.Failure<string>(referencedByClaimMessage);
                }
                if (superBill.IsReferencedByInsurancePromise)
                {
                    LogToTransmissionData(objectContext, SuperbillUid.ToString(), description, JsonConvert.SerializeObject(SuperbillUid), referenceByPromise);
                    LogToTransmissionOutbound(objectContext, superBill);
                    return CommandResult.Failure<string>(referenceByPromise);
                }

                log.Add(String.Format("Delete Superbill: {0} ({1})", externalID, superBillId), true);
                // Deletes through a child context made from the superbill's own context. The row
                // is force-reloaded there, deleted and saved, and the using block disposes the
                // child afterwards.
                using (var tmpContext = ObjectContextFactory.CreateChildContext(superBill.Context, "Superbill.deleteSuperbill"))
                {
                    Superbill childContextSuperbill = tmpContext.GetObjectFromTable<Superbill>(superBill.SuperbillUid, ObjectContext.LoadRules.ForceReload);
                    // ForceReload brings back the stored row, so the DefaultBatchUid held in the
                    // parent's in-memory copy is copied onto the reloaded row before it is
                    // deleted.
                    childContextSuperbill.DefaultBatchUid = superBill.DefaultBatchUid;
                    childContextSuperbill.Delete();
                    tmpContext.SaveChanges();
                }

                // The parent context is saved after the child has saved its delete.
                superBill.Context.SaveChanges();
                log.Add("Delete Succeeded", true);
                // If the parent's copy is still neither Deleted nor Detached and still lists
                // procedures, it is marked Cancelled. This assignment comes after both saves
                // above, so neither of them writes it.
                if (superBill.RowState != DataRowState.Deleted && superBill.RowState != DataRowState.Detached && superBill.SuperbillProcedureSuperbill.Count > 0)
                {
                    superBill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Cancelled;
                }
                // Logs success before the audit write, so a failure inside the audit write is not
                // reflected in this transmission record.
                LogToTransmissionData(objectContext, SuperbillUid.ToString(), description, JsonConvert.SerializeObject(SuperbillUid), null);
                var writeArgs = new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "Superbill Delete: " + externalID,
                    WorkflowLog = log,
                    UseWorkflowDescriptionAsProvided = true,
                    AuditAttributes = auditAttributes
                };

                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, writeArgs);
                return CommandResult.Success<string>("Superbill is deleted successfully");
            }
            catch (Exception ex)
            {
                // The catch logs ex.Message rather than the inner exception. It calls
                // LogToTransmissionOutbound, which saves again, and writes the same audit shape as
                // the success path.
                log.Add("Delete Exception: " + ex.Message, true);

                LogToTransmissionData(objectContext, SuperbillUid.ToString(), description, JsonConvert.SerializeObject(SuperbillUid), "Catch Exception:" + ex.Message);
                LogToTransmissionOutbound(objectContext, superBill);
                var writeArgs = new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "Superbill Delete: " + externalID,
                    WorkflowLog = log,
                    UseWorkflowDescriptionAsProvided = true,
                    AuditAttributes = auditAttributes
                };
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, writeArgs);
                return CommandResult.Failure<string>(string.Format("Error deleting superbill" + ex.Message, Array.Empty<object>()), 400);
            }
        }

        /// <summary>
        /// Records an outbound "FENBENIA" transmission for the superbill and sets its status to
        /// ClaimVoidFailed, then saves with audit. Every delete refusal path calls it, so a refused
        /// delete always leaves that status and a saved record behind.
        /// </summary>
        public void LogToTransmissionOutbound(ObjectContext objectContext, Superbill superbill)
        {
            superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_ClaimVoidFailed;
            // The outbound record is created through a factory on objectContext, so the save below
            // writes it in the same step as the status change.
            TransmissionOutbound output = new TransmissionOutboundFactory(objectContext).CreateObject();
            output.TransmissionType = "FENBENIA";
            output.Description = "SUPERBILLCLAIM";
            output.ForeignObjectUid = superbill.SuperbillUid;
            output.RawMessage = "cyviRix.Prm.BusinessObject.Superbill";
            output.PatientUid = superbill.PatientUid;

            ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");
        }

        /// <summary>
        /// Rebill sequence: find the superbill and patient and check they belong together, set or
        /// clear the claiming and referring providers, check any insurance plan IDs sent, reconcile
        /// diagnosis codes, rewrite every procedure's 24 pointer slots, copy claim fields, then
        /// refuse if the superbill is locked. Everything is saved once at the end. A failure
        /// partway returns without saving, but the in-memory changes made so far stay in the
        /// context.
        /// </summary>
        public CommandResult<string> RebillClaim(ObjectContext objectContext, FENBENIAClaimRebillDTO fenbeNiaClaimRebillDTO)
        {
            this.description = (string.Format("ClaimRebill", Array.Empty<object>()));
            var log = WorkflowLog.Create("FENBENIA Claim Rebill");
            try
            {

                // RemoteClaimID is matched against SuperbillUid, so the remote claim is the
                // superbill itself.
                Superbill superBill = new SuperbillFactory(objectContext)
               .FindUnique("SuperbillUid={0}",
              new object[] { fenbeNiaClaimRebillDTO.RemoteClaimID }
              );

                if (superBill == null)
                {
                    errorMessage = (string.Format("Cannot find Claim with RemoteClaimID ='{0}'", fenbeNiaClaimRebillDTO.RemoteClaimID));
                    LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                Patient patient = new PatientFactory(objectContext)
                                  .FindUnique("PersonUid={0}",
                                  new object[] { fenbeNiaClaimRebillDTO.RemotePatientID }
                                  );
                if (patient == null)
                {
                    errorMessage = (string.Format("Cannot find Patient with RemotePatientID ='{0}'", fenbeNiaClaimRebillDTO.RemotePatientID));
                    LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // The Person row is fetched only to confirm it exists; nothing later in the method
                // reads it.
                Person person = new PersonFactory(objectContext)
                .FindUnique("PersonUid ={0}",
                new object[] { patient.PersonUid }
                );

                if (person == null)
                {
                    errorMessage = (string.Format("Cannot find Person asscoiated to RemotePatientID ='{0}'", fenbeNiaClaimRebillDTO.RemotePatientID));
                    LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }


                // Rejects a claim that belongs to a different patient, even when both IDs exist on
                // their own.
                if (patient.PersonUid != superBill.PatientUid)
                {
                    errorMessage = (string.Format("Cannot find RemoteClaimID ='{0}' asscoiated to RemotePatientID ='{1}'", fenbeNiaClaimRebillDTO.RemoteClaimID, fenbeNiaClaimRebillDTO.RemotePatientID));
                    LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }


                // The second test covers the first, so this branch runs for any ID that is not
                // blank.
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.RemoteproviderID) && !string.IsNullOrWhiteSpace(fenbeNiaClaimRebillDTO.RemoteproviderID))
                {
                    Provider provider = new ProviderFactory(objectContext)
                    .FindUnique("PersonUid ={0}",
                    new object[] { fenbeNiaClaimRebillDTO.RemoteproviderID }
                    );

                    if (provider == null)
                    {
                        errorMessage = (string.Format("Cannot find provider with RemoteproviderID ='{0}'", fenbeNiaClaimRebillDTO.RemoteproviderID));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }

                    // new Guid throws FormatException on text that is not a GUID, and that lands
                    // in the catch. A lookup that found a provider normally means the text already
                    // parsed.
                    superBill.DefaultClaimingProviderUid = new Guid(fenbeNiaClaimRebillDTO.RemoteproviderID);
                }
                else
                {
                    // Leaving the claiming provider out of the request clears any provider already
                    // on the superbill; the old value is not kept.
                    superBill.DefaultClaimingProviderUid = Guid.Empty;
                }

                // The referring provider follows the same rules: validated and set when given,
                // cleared to Guid.Empty when blank.
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.RemoteReferringproviderID) && !string.IsNullOrWhiteSpace(fenbeNiaClaimRebillDTO.RemoteReferringproviderID))
                {
                    Provider Referringprovider = new ProviderFactory(objectContext)
                   .FindUnique("PersonUid ={0}",
                   new object[] { fenbeNiaClaimRebillDTO.RemoteReferringproviderID }
                   );

                    if (Referringprovider == null)
                    {
                        errorMessage = (string.Format("Cannot find provider with RemoteReferringproviderID ='{0}'", fenbeNiaClaimRebillDTO.RemoteReferringproviderID));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }

                    superBill.ReferringProviderUid = new Guid(fenbeNiaClaimRebillDTO.RemoteReferringproviderID);
                }
                else
                {
                    superBill.ReferringProviderUid = Guid.Empty;
                }

                // The plan IDs are checked only; nothing is assigned. A primary ID is accepted
                // only when the superbill's order-1 account insurance has a plan with that uid.
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.PrimaryRemoteClientInsurancePlanID))
                {
                    InsurancePlan PlanPrimary = GetInsurancePlan(1, superBill);

                    if (PlanPrimary == null)
                    {
                        errorMessage = (string.Format("Patient doesn't have a PrimaryInsuranceplan in Dralano"));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }

                    // An ID that is not a GUID makes new Guid throw, and the catch returns the
                    // generic rebill failure.
                    if (PlanPrimary.InsurancePlanUid != new Guid(fenbeNiaClaimRebillDTO.PrimaryRemoteClientInsurancePlanID))
                    {
                        errorMessage = (string.Format("PrimaryRemoteClientInsurancePlanID does not match with the PrimaryPlan in Dralano"));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                }

                // Same check at order 2. Each order is checked only when its ID was sent.
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.SecondaryRemoteClientInsurancePlanID))
                {
                    InsurancePlan PlanSecondary = GetInsurancePlan(2, superBill);

                    if (PlanSecondary == null)
                    {
                        errorMessage = (string.Format("Patient doesn't have a SecondaryInsuranceplan in Dralano"));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }

                    if (PlanSecondary.InsurancePlanUid != new Guid(fenbeNiaClaimRebillDTO.SecondaryRemoteClientInsurancePlanID))
                    {
                        errorMessage = (string.Format("SecondaryRemoteClientInsurancePlanID does not match with the SecondaryPlan in Dralano"));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                }

                // Same check at order 3.
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.TertiaryRemoteClientInsurancePlanID))
                {
                    InsurancePlan PlanTertiary = GetInsurancePlan(3, superBill);

                    if (PlanTertiary == null)
                    {
                        errorMessage = (string.Format("Patient doesn't have a TertiaryInsuranceplan in Dralano"));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }

                    if (PlanTertiary.InsurancePlanUid != new Guid(fenbeNiaClaimRebillDTO.TertiaryRemoteClientInsurancePlanID))
                    {
                        errorMessage = (string.Format("TertiaryRemoteClientInsurancePlanID does not match with the TertiaryPlan in Dralano"));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                }

                // These entries reach the audit only on the success path at the end; early failure
                // returns write no audit.
                log.Add("PatientUid: " + superBill.PatientUid, true);
                log.Add("ExternalID: " + superBill.ExternalID, true);
                log.Add("SuperbillUid: " + superBill.SuperbillUid, true);

                var auditAttributes = new WorkflowAuditAttributes();
                auditAttributes.PatientPersonUid = superBill.PatientUid;
                auditAttributes.Workstation = System.Environment.MachineName;


                // DX1 is the only diagnosis the request must carry; DX2 to DX24 may be missing or
                // have gaps.
                if (string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX1))
                {
                    errorMessage = (string.Format("DX1 is mandatory, cannot be null", Array.Empty<object>()));
                    LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // Maps slot keys "DX1".."DX24" to the request's ICD-10 codes and skips empty
                // slots, so keys can have gaps. For example, DX1="A" and DX3="B" give {DX1:A,
                // DX3:B}.
                Dictionary<string, string> fenbeniaDXCodeAndPointers = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX1))
                {
                    fenbeniaDXCodeAndPointers.Add("DX1", fenbeNiaClaimRebillDTO.DX1);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX2))
                {
                    fenbeniaDXCodeAndPointers.Add("DX2", fenbeNiaClaimRebillDTO.DX2);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX3))
                {
                    fenbeniaDXCodeAndPointers.Add("DX3", fenbeNiaClaimRebillDTO.DX3);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX4))
                {
                    fenbeniaDXCodeAndPointers.Add("DX4", fenbeNiaClaimRebillDTO.DX4);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX5))
                {
                    fenbeniaDXCodeAndPointers.Add("DX5", fenbeNiaClaimRebillDTO.DX5);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX6))
                {
                    fenbeniaDXCodeAndPointers.Add("DX6", fenbeNiaClaimRebillDTO.DX6);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX7))
                {
                    fenbeniaDXCodeAndPointers.Add("DX7", fenbeNiaClaimRebillDTO.DX7);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX8))
                {
                    fenbeniaDXCodeAndPointers.Add("DX8", fenbeNiaClaimRebillDTO.DX8);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX9))
                {
                    fenbeniaDXCodeAndPointers.Add("DX9", fenbeNiaClaimRebillDTO.DX9);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX10))
                {
                    fenbeniaDXCodeAndPointers.Add("DX10", fenbeNiaClaimRebillDTO.DX10);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX11))
                {
                    fenbeniaDXCodeAndPointers.Add("DX11", fenbeNiaClaimRebillDTO.DX11);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX12))
                {
                    fenbeniaDXCodeAndPointers.Add("DX12", fenbeNiaClaimRebillDTO.DX12);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX13))
                {
                    fenbeniaDXCodeAndPointers.Add("DX13", fenbeNiaClaimRebillDTO.DX13);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX14))
                {
                    fenbeniaDXCodeAndPointers.Add("DX14", fenbeNiaClaimRebillDTO.DX14);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX15))
                {
                    fenbeniaDXCodeAndPointers.Add("DX15", fenbeNiaClaimRebillDTO.DX15);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX16))
                {
                    fenbeniaDXCodeAndPointers.Add("DX16", fenbeNiaClaimRebillDTO.DX16);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX17))
                {
                    fenbeniaDXCodeAndPointers.Add("DX17", fenbeNiaClaimRebillDTO.DX17);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX18))
                {
                    fenbeniaDXCodeAndPointers.Add("DX18", fenbeNiaClaimRebillDTO.DX18);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX19))
                {
                    fenbeniaDXCodeAndPointers.Add("DX19", fenbeNiaClaimRebillDTO.DX19);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX20))
                {
                    fenbeniaDXCodeAndPointers.Add("DX20", fenbeNiaClaimRebillDTO.DX20);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX21))
                {
                    fenbeniaDXCodeAndPointers.Add("DX21", fenbeNiaClaimRebillDTO.DX21);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX22))
                {
                    fenbeniaDXCodeAndPointers.Add("DX22", fenbeNiaClaimRebillDTO.DX22);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX23))
                {
                    fenbeniaDXCodeAndPointers.Add("DX23", fenbeNiaClaimRebillDTO.DX23);
                }
                if (!string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.DX24))
                {
                    fenbeniaDXCodeAndPointers.Add("DX24", fenbeNiaClaimRebillDTO.DX24);
                }

                // The superbill's diagnoses are sorted by DisplayOrder and keyed by position in
                // that list, not by their DisplayOrder value. For example, orders 1 and 3 become
                // DX1 and DX2.
                IEntityObjectList<SuperbillDiagnosis> sbDiagnoses = superBill.SuperbillDiagnosisSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending);

                Dictionary<string, string> sbDxPointers = new Dictionary<string, string>();
                // Getsuperbilldiagnosis returns null past the end of the list, and rows with an
                // empty Code10 are skipped too, so the map holds only positions with a code. Each
                // position is read twice, once for the test and once to add.
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(0, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX1", Getsuperbilldiagnosis(0, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(1, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX2", Getsuperbilldiagnosis(1, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(2, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX3", Getsuperbilldiagnosis(2, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(3, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX4", Getsuperbilldiagnosis(3, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(4, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX5", Getsuperbilldiagnosis(4, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(5, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX6", Getsuperbilldiagnosis(5, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(6, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX7", Getsuperbilldiagnosis(6, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(7, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX8", Getsuperbilldiagnosis(7, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(8, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX9", Getsuperbilldiagnosis(8, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(9, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX10", Getsuperbilldiagnosis(9, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(10, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX11", Getsuperbilldiagnosis(10, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(11, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX12", Getsuperbilldiagnosis(11, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(12, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX13", Getsuperbilldiagnosis(12, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(13, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX14", Getsuperbilldiagnosis(13, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(14, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX15", Getsuperbilldiagnosis(14, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(15, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX16", Getsuperbilldiagnosis(15, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(16, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX17", Getsuperbilldiagnosis(16, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(17, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX18", Getsuperbilldiagnosis(17, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(18, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX19", Getsuperbilldiagnosis(18, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(19, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX20", Getsuperbilldiagnosis(19, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(20, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX21", Getsuperbilldiagnosis(20, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(21, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX22", Getsuperbilldiagnosis(21, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(22, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX23", Getsuperbilldiagnosis(22, sbDiagnoses));
                }
                if (!string.IsNullOrEmpty(Getsuperbilldiagnosis(23, sbDiagnoses)))
                {
                    sbDxPointers.Add("DX24", Getsuperbilldiagnosis(23, sbDiagnoses));
                }



                // Turns each request procedure into a dictionary holding its RemoteProcedureID and
                // every non-empty DiagnosisPointerN. The pointer values are ICD-10 codes, which is
                // why later code matches them against Code10.
                List<Dictionary<string, string>> fenbeNiaProcedures = new List<Dictionary<string, string>>();

                // A request with a null Procedures list throws here, and the catch returns the
                // generic rebill failure.
                foreach (var procedure in fenbeNiaClaimRebillDTO.Procedures)
                {
                    Dictionary<string, string> procedures = new Dictionary<string, string>();
                    if (!string.IsNullOrEmpty(procedure.RemoteProcedureID))
                    {
                        procedures.Add("RemoteProcedureID", procedure.RemoteProcedureID);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer1))
                    {
                        procedures.Add("DiagnosisPointer1", procedure.DiagnosisPointer1);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer2))
                    {
                        procedures.Add("DiagnosisPointer2", procedure.DiagnosisPointer2);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer3))
                    {
                        procedures.Add("DiagnosisPointer3", procedure.DiagnosisPointer3);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer4))
                    {
                        procedures.Add("DiagnosisPointer4", procedure.DiagnosisPointer4);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer5))
                    {
                        procedures.Add("DiagnosisPointer5", procedure.DiagnosisPointer5);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer6))
                    {
                        procedures.Add("DiagnosisPointer6", procedure.DiagnosisPointer6);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer7))
                    {
                        procedures.Add("DiagnosisPointer7", procedure.DiagnosisPointer7);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer8))
                    {
                        procedures.Add("DiagnosisPointer8", procedure.DiagnosisPointer8);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer9))
                    {
                        procedures.Add("DiagnosisPointer9", procedure.DiagnosisPointer9);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer10))
                    {
                        procedures.Add("DiagnosisPointer10", procedure.DiagnosisPointer10);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer11))
                    {
                        procedures.Add("DiagnosisPointer11", procedure.DiagnosisPointer11);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer12))
                    {
                        procedures.Add("DiagnosisPointer12", procedure.DiagnosisPointer12);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer13))
                    {
                        procedures.Add("DiagnosisPointer13", procedure.DiagnosisPointer13);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer14))
                    {
                        procedures.Add("DiagnosisPointer14", procedure.DiagnosisPointer14);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer15))
                    {
                        procedures.Add("DiagnosisPointer15", procedure.DiagnosisPointer15);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer16))
                    {
                        procedures.Add("DiagnosisPointer16", procedure.DiagnosisPointer16);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer17))
                    {
                        procedures.Add("DiagnosisPointer17", procedure.DiagnosisPointer17);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer18))
                    {
                        procedures.Add("DiagnosisPointer18", procedure.DiagnosisPointer18);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer19))
                    {
                        procedures.Add("DiagnosisPointer19", procedure.DiagnosisPointer19);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer20))
                    {
                        procedures.Add("DiagnosisPointer20", procedure.DiagnosisPointer20);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer21))
                    {
                        procedures.Add("DiagnosisPointer21", procedure.DiagnosisPointer21);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer22))
                    {
                        procedures.Add("DiagnosisPointer22", procedure.DiagnosisPointer22);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer23))
                    {
                        procedures.Add("DiagnosisPointer23", procedure.DiagnosisPointer23);
                    }
                    if (!string.IsNullOrEmpty(procedure.DiagnosisPointer24))
                    {
                        procedures.Add("DiagnosisPointer24", procedure.DiagnosisPointer24);
                    }

                    fenbeNiaProcedures.Add(procedures);
                }



                // Except on key/value pairs removes only exact pair matches. For superbill {DX1:A,
                // DX2:B} and request {DX1:B, DX2:C}, this gives DxDifferenceInCodes {DX1:A, DX2:B}
                // and sbDifferenceInCodes {DX1:B, DX2:C}.
                Dictionary<string, string> DxDifferenceInCodes = sbDxPointers.Except(fenbeniaDXCodeAndPointers).ToDictionary(x => x.Key, x => x.Value);
                Dictionary<string, string> sbDifferenceInCodes = fenbeniaDXCodeAndPointers.Except(sbDxPointers).ToDictionary(x => x.Key, x => x.Value);

                if (DxDifferenceInCodes.Count != 0 || sbDifferenceInCodes.Count != 0)
                {
                    if (DxDifferenceInCodes.Count != 0)
                    {
                        // Pairs on the superbill side are reordered when their code is still in
                        // the request and deleted when it is not. In the example, B moves to order
                        // 1 and A is removed, unless a request procedure still points at A.
                        foreach (KeyValuePair<string, string> ekosdxPair in DxDifferenceInCodes)
                        {
                            // Finds the superbill's row for this code. When a code occurs more
                            // than once, FindFirst picks one of the rows.
                            SuperbillDiagnosis superbillDiagnosis = new SuperbillDiagnosisFactory(objectContext)
                            .FindFirst("Code10={0} AND SuperbillUid={1}",
                            new object[] { ekosdxPair.Value, superBill.SuperbillUid }
                            );

                            // The code exists on both sides but at a different slot, so only its
                            // DisplayOrder changes.
                            if (sbDxPointers.ContainsValue(ekosdxPair.Value) && fenbeniaDXCodeAndPointers.ContainsValue(ekosdxPair.Value))
                            {
                                // GetKeyByValue returns the first request slot holding this code.
                                // Its number becomes the new order: "DX12".Substring(2) is "12",
                                // which gives 12.
                                string n = GetKeyByValue(fenbeniaDXCodeAndPointers, ekosdxPair.Value);
                                int diagnosiscodedisplayorder = superbillDiagnosis.DisplayOrder;
                                superbillDiagnosis.DisplayOrder = Convert.ToInt32(n.Substring(2));
                                var log1 = WorkflowLog.Create(String.Format("Modify DX code display order for Superbill: {0}", superBill.SuperbillUid), log);
                                log1.Add(String.Format("Superbill Diagnosis Code: {0}", superbillDiagnosis.Code), true);
                                log1.Add(String.Format("Superbill Diagnosis Display Order changed from: {0} to {1}", diagnosiscodedisplayorder, superbillDiagnosis.DisplayOrder), true);
                            }

                            else if (!fenbeniaDXCodeAndPointers.ContainsValue(ekosdxPair.Value))
                            {
                                foreach (Dictionary<string, string> procedure in fenbeNiaProcedures)
                                {
                                    if (procedure.ContainsValue(ekosdxPair.Value))
                                    {
                                        procedure.TryGetValue("RemoteProcedureID", out string s2);
                                        string pid = procedure.ContainsKey("RemoteProcedureID") ? procedure["RemoteProcedureID"] : null;
                                        errorMessage = (string.Format("DX = '{0}' is linked to RemoteProcedureID ='{1}'. Cannot delete the DX code", ekosdxPair.Value, pid));
                                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                                        return CommandResult.Failure<string>(errorMessage, 400);
                                    }


                                }
                                // Delete only marks the row; it is written by the single save near
                                // the end of the method. A later failure return leaves the mark in
                                // the context unsaved.
                                superbillDiagnosis.Delete();
                                var log4 = WorkflowLog.Create(String.Format("Delete DX code for Superbill: {0}", superBill.SuperbillUid), log);
                                log4.Add(String.Format("Superbill Diagnosis Code: {0}", superbillDiagnosis.Code), true);

                            }
                        }
                    }
                    if (sbDifferenceInCodes.Count != 0)
                    {
                        // Pairs on the request side are added only when their code is missing from
                        // the superbill entirely. In the example, C is added, and B is skipped
                        // because the reorder branch already moved it.
                        foreach (KeyValuePair<string, string> sbdxPair in sbDifferenceInCodes)
                        {
                            if (!sbDxPointers.ContainsValue(sbdxPair.Value) && fenbeniaDXCodeAndPointers.ContainsValue(sbdxPair.Value))
                            {
                                // Asks the problem service for one result, de-duplicated by
                                // ICD10CM_CODE and filtered to the exact code.
                                var searchTask = _imoProblemService.SearchFull(new ImoSearchCommand
                                {
                                    DymSize = 0,
                                    NumberOfResults = 1,
                                    DistinctBy = new[] { "ICD10CM_CODE" },
                                    SearchTerm = sbdxPair.Value,
                                    FilterByExpression = "ICD10CM_CODE = " + sbdxPair.Value
                                });

                                // Blocks on the task's Result to get the list before checking
                                // IsSuccess.
                                List<ImoTermDto> searchResult = searchTask.Result.Result.Results.ToList();

                                if (searchResult.Count == 0 || !searchTask.Result.IsSuccess)
                                {
                                    errorMessage = (string.Format("Cannot find DX code={0} in the IMO.", sbdxPair.Value));
                                    LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                                    return CommandResult.Failure<string>(errorMessage);
                                }
                                // The new diagnosis takes its code from the request and its
                                // description and ICD-9 code from the first search result. Its
                                // order comes from the request slot, so "DX7" gives DisplayOrder
                                // 7. It is created through the factory and saved with everything
                                // else at the end.
                                SuperbillDiagnosis newsuperdia = new SuperbillDiagnosisFactory(objectContext).CreateObject();
                                newsuperdia.SuperbillDiagnosisUid = Guid.NewGuid();
                                newsuperdia.SuperbillUid = superBill.SuperbillUid;
                                newsuperdia.Code10 = sbdxPair.Value;
                                newsuperdia.CodeDescription = searchResult[0].PrimaryDiagnosis.Icd10Description;
                                newsuperdia.Code9 = searchResult[0].PrimaryDiagnosis.Icd9Code;
                                newsuperdia.LastModifiedDate = System.DateTime.UtcNow;
                                newsuperdia.DisplayOrder = Convert.ToInt32(GetKeyByValue(fenbeniaDXCodeAndPointers, sbdxPair.Value).Substring(2));

                                var log2 = WorkflowLog.Create(String.Format("Add DX code for Superbill: {0}", superBill.SuperbillUid), log);
                                log2.Add((String.Format("Superbill Diagnosis Code: {0}", sbdxPair.Value)), true);
                            }

                        }

                    }
                }


                // Rewrites every request procedure's pointers. A request procedure without a
                // RemoteProcedureID makes the indexer throw KeyNotFoundException, and the catch
                // handles it.
                foreach (Dictionary<string, string> procedure in fenbeNiaProcedures)
                {

                    // The procedure must belong to this superbill; a procedure uid from another
                    // superbill is rejected.
                    SuperbillProcedure superbillProcedure = new SuperbillProcedureFactory(objectContext)
                    .FindUnique("SuperbillProcedureUid={0} and SuperbillUid={1}",
                    new object[] { procedure["RemoteProcedureID"], superBill.SuperbillUid }
                    );

                    if (superbillProcedure == null)
                    {
                        errorMessage = (string.Format("Cannot find Superbillprocedure with RemoteProcedureID ='{0}' associated to RemoteClaimID = '{1}'", procedure["RemoteProcedureID"], superBill.SuperbillUid));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage);
                    }


                    List<string> diagnosispointer = new List<string>();

                    // All 24 slots are rewritten. A slot gets the DisplayOrder of the diagnosis
                    // whose Code10 matches the request's pointer code, or "0" when the request
                    // left that slot empty. For example, DiagnosisPointer1="B" with B at order 1
                    // gives slot 1 = 1 and slots 2 to 24 = "0".
                    for (int n = 1; n <= 24; n++)
                    {
                        // The previous slot value is read only so the audit log can show the
                        // change from old to new.
                        object diagpointer = superbillProcedure.GetProperty("DiagnosisPointer" + n);

                        if (procedure.ContainsKey("DiagnosisPointer" + n))
                        {
                            string ekosdxCode = procedure["DiagnosisPointer" + n];

                            SuperbillDiagnosis superbillDiagnosis = new SuperbillDiagnosisFactory(objectContext)
                            .FindFirst("Code10={0} AND SuperbillUid={1}",
                            new object[] { ekosdxCode, superBill.SuperbillUid }
                            );

                            // A pointer code that matches no diagnosis on this superbill fails the
                            // whole rebill, after earlier slots of this procedure have already
                            // been changed in memory.
                            if (superbillDiagnosis != null)
                            {
                                superbillProcedure.SetProperty("DiagnosisPointer" + n, superbillDiagnosis.DisplayOrder);
                                var log8 = WorkflowLog.Create(String.Format("Modify diagnosispointer:{0} for SuperbillProcedureUid: {1}", n, superbillProcedure.SuperbillProcedureUid), log);
                                log8.Add((String.Format("SuperbillProcedureUid: {0}", superbillProcedure.SuperbillProcedureUid)), true);
                                log8.Add((String.Format("Superbill Diagnosis code: {0}", procedure["DiagnosisPointer" + n])), true);
                                log8.Add(String.Format("DiagnosisPointer:{0} order updated from {1} to {2}", n, diagpointer, superbillDiagnosis.DisplayOrder), true);
                            }
                            else
                            {
                                errorMessage = (string.Format("DXCode = '{0}' associated to RemoteProcedureID ='{1}' is not present in RemoteClaimID = '{2}'", ekosdxCode, procedure["RemoteProcedureID"], superBill.SuperbillUid));
                                LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                                return CommandResult.Failure<string>(errorMessage);
                            }

                            // Counts filled slots; a procedure with none is rejected below after
                            // all 24 slots have been set to "0".
                            diagnosispointer.Add(n.ToString());

                        }
                        else
                        {
                            superbillProcedure.SetProperty("DiagnosisPointer" + n, "0");
                            var log9 = WorkflowLog.Create(String.Format("Modify diagnosispointer:{0} for SuperbillProcedureUid: {1}", n, superbillProcedure.SuperbillProcedureUid), log);
                            log9.Add((String.Format("SuperbillProcedureUid: {0}", superbillProcedure.SuperbillProcedureUid)), true);
                            log9.Add(String.Format("DiagnosisPointer:{0} order updated from {1} to {2}", n, diagpointer, "0"), true);
                        }

                    }

                    if (diagnosispointer.Count == 0)
                    {
                        errorMessage = (string.Format("Atleast 1 Diag Ptr must be associated to a Procedure. Please add a Diag Ptr to RemoteProcedureID={0}", procedure["RemoteProcedureID"]));
                        LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage);
                    }

                }

                // Hospitalization dates are copied as sent, replacing whatever the superbill held.
                superBill.HospitalizationStartDate = fenbeNiaClaimRebillDTO.AdmissionDate;
                superBill.HospitalizationEndDate = fenbeNiaClaimRebillDTO.DischargeDate;

                // The indicator is the inverse of the request flag: isReferralCode true stores
                // false.
                if (fenbeNiaClaimRebillDTO.isReferralCode)
                {
                    superBill.AuthReferralIndicator = false;
                }
                else
                {
                    superBill.AuthReferralIndicator = true;
                }

                // All three carrier authorization codes are overwritten with the request values,
                // so an omitted code clears the stored one.
                superBill.PriorAuthorizationCode = fenbeNiaClaimRebillDTO.authCodeCarrier1;
                superBill.PriorAuthorizationCode_InsuranceCarrier2 = fenbeNiaClaimRebillDTO.authCodeCarrier2;
                superBill.PriorAuthorizationCode_InsuranceCarrier3 = fenbeNiaClaimRebillDTO.authCodeCarrier3;


                if (!string.IsNullOrWhiteSpace(fenbeNiaClaimRebillDTO.Note) && !string.IsNullOrEmpty(fenbeNiaClaimRebillDTO.Note))
                {
                    superBill.AddSuperbillNote(fenbeNiaClaimRebillDTO.Note, null, false);
                }

                // Resubmit moves the superbill to Queued; otherwise its status is left as it was.
                if (fenbeNiaClaimRebillDTO.Resubmit)
                {
                    superBill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Queued;
                }

                superBill.LastModifiedDate = DateTime.UtcNow;

                //Trimming ICN and Frequency for white spaces and new line if any
                fenbeNiaClaimRebillDTO.ICN = fenbeNiaClaimRebillDTO.ICN != null ? new string(fenbeNiaClaimRebillDTO.ICN.Where(c => !char.IsWhiteSpace(c)).ToArray()) : fenbeNiaClaimRebillDTO.ICN;
                // Removes every whitespace character, not just the ends, so " 12 34\n" becomes
                // "1234". The DTO is changed in place, so the request serialized for later logging
                // shows the stripped values.
                fenbeNiaClaimRebillDTO.FrequencyCode = fenbeNiaClaimRebillDTO.FrequencyCode != null ? new string(fenbeNiaClaimRebillDTO.FrequencyCode.Where(c => !char.IsWhiteSpace(c)).ToArray()) : fenbeNiaClaimRebillDTO.FrequencyCode;

                // ICN and frequency must be both present or both blank. ICN "123" with a null
                // frequency fails; both blank passes and leaves ResubmissionCode as it was.
                if (string.IsNullOrWhiteSpace(fenbeNiaClaimRebillDTO.ICN) != string.IsNullOrWhiteSpace(fenbeNiaClaimRebillDTO.FrequencyCode))
                {
                    errorMessage = (string.Format("Either ICN or Frequency is null", Array.Empty<object>()));
                    LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                if (!string.IsNullOrWhiteSpace(fenbeNiaClaimRebillDTO.ICN) && !string.IsNullOrWhiteSpace(fenbeNiaClaimRebillDTO.FrequencyCode))
                {
                    // Stored as "ICN;Frequency", for example "123;7".
                    superBill.ResubmissionCode = string.Concat(fenbeNiaClaimRebillDTO.ICN, ";", fenbeNiaClaimRebillDTO.FrequencyCode);

                }

                // The lock check runs after all edits. A lock row on this superbill whose LockType
                // contains "Superbill" and whose IsLocked is 1 blocks the save, and the first
                // lock's owner is named in the message.
                string likeParam = string.Format("%{0}%", "Superbill");
                IEntityObjectList<Lock> locks = new LockFactory(objectContext).Find("LockedUid={0} AND LockType LIKE {1} AND IsLocked={2}",
                    new object[] { superBill.SuperbillUid, likeParam, 1 }
                    );

                if (locks.Count != 0)
                {
                    Person person2 = new PersonFactory(objectContext)
                    .FindUnique("PersonUid={0}",
                    new object[] { locks[0].LockByUid }
                    );
                    errorMessage = (string.Format("Superbill cannot be updated since " + person2.LastName + "," + person2.FirstName + " currently has it opened. Please try again."));
                    LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage);
                }

                // One save writes the provider, diagnosis, pointer and claim-field changes made
                // above.
                ObjectContextUtil.SaveChangesWithAudit(objectContext, "fenbenia", "Objects updated by FENBENIA ");
                LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), null);

                var writeArgs = new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "FENBENIA: Superbill Rebill",
                    WorkflowLog = log,
                    UseWorkflowDescriptionAsProvided = true,
                    AuditAttributes = auditAttributes
                };
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, writeArgs);

                return CommandResult.Success<string>("Superbill is rebilled Successfully");

            }

            catch (Exception ex)
            {
                // AuditAttributes are declared inside the try, so the exception audit is written
                // without patient or workstation attributes.
                log.Add("Rebill Exception: " + ex.Message, true);
                LogToTransmissionData(objectContext, fenbeNiaClaimRebillDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimRebillDTO), "Catch Exception: " + ex.InnerException?.ToString());
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "FENBENIA: Superbill Rebill",
                    WorkflowLog = log,
                    UseWorkflowDescriptionAsProvided = true

                });
                return CommandResult.Failure<string>(string.Format("Error occured while rebilling superbill", Array.Empty<object>()), 400);
            }

        }

        /// <summary>
        /// Moves liability for a superbill between the patient and an insurance order. It maps both
        /// owners, validates the target plan when the target is an insurer, and posts the transfer
        /// in today's batch. It then sets the matching status, validates it, refuses if the
        /// superbill is locked, and saves.
        /// </summary>
        public CommandResult<string> TransferResponsibility(ObjectContext objectContext, FENBENIAPatientTransferResponsibilityDTO fenbeNiaPatientTransferResponsibilityDTO)
        {
            this.description = (string.Format("TransferPatientResponsibility", Array.Empty<object>()));
            string comment = "";
            var log = WorkflowLog.Create("FENBENIA TransferResponsibility");

            try
            {
                // The request names a procedure, but the transfer works on that procedure's whole
                // superbill.
                var superbillProcedure = new SuperbillProcedureFactory(objectContext).FindUnique(
                    "SuperbillProcedureUid={0}",
                    new object[] { fenbeNiaPatientTransferResponsibilityDTO.RemoteProcedureID }
                    );
                if (superbillProcedure == null)
                {
                    comment = (string.Format("Cannot find Superbillprocedure with RemoteProcedureID ='{0}'", fenbeNiaPatientTransferResponsibilityDTO.RemoteProcedureID));
                    LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), comment);
                    return CommandResult.Failure<string>(comment);
                }

                var superbill = new SuperbillFactory(objectContext)
                .FindUnique("SuperbillUid={0}",
                new object[] { superbillProcedure.SuperbillUid }
                );

                // GetLiabilityOwner maps request values 1, 2 and 3 to themselves, 4 to owner 0 and
                // anything else to 5, which the next check rejects.
                int intTransferFrom = GetLiabilityOwner(fenbeNiaPatientTransferResponsibilityDTO.TransferFrom);
                int intTransferTo = GetLiabilityOwner(fenbeNiaPatientTransferResponsibilityDTO.TransferTo);


                if (intTransferFrom == 5 || intTransferTo == 5)
                {
                    comment = (string.Format("Invalid Liability Owner", Array.Empty<object>()));
                    LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), comment);
                    return CommandResult.Failure<string>(comment);
                }

                // Compares mapped owners. TransferFrom 2 and TransferTo 2 are rejected, and so are
                // any two values that map to the same owner.
                if (intTransferFrom == intTransferTo)
                {
                    comment = (string.Format("TransferFrom='{0}' and TransferTo='{1}' are same for RemoteProcedureID ='{2}'. Please choose different TransferTo", fenbeNiaPatientTransferResponsibilityDTO.TransferFrom, fenbeNiaPatientTransferResponsibilityDTO.TransferTo, fenbeNiaPatientTransferResponsibilityDTO.RemoteProcedureID));
                    LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), comment);
                    return CommandResult.Failure<string>(comment);
                }

                // Postings go into a batch for today whose name contains "Fenbenia Transactions".
                // getorCreateBatch matches by LIKE, so any batch name containing that text
                // qualifies.
                var batch = getorCreateBatch(objectContext, NeoDate.Today, "Fenbenia Transactions");

                // One AR transaction groups the postings this request makes.
                var transaction = AR_Transaction.Create(objectContext, superbill, null, null);

                InsurancePlan insurancePlan = null;
                // The account insurance at the target order provides the plan that the request's
                // plan ID must match.
                var accountInsurance = superbill.GetAccountInsurance(intTransferTo);
                if (accountInsurance != null && accountInsurance.PersonInsurancePlan != null && accountInsurance.PersonInsurancePlan.InsurancePlan != null)
                {
                    insurancePlan = accountInsurance.PersonInsurancePlan.InsurancePlan;
                }

                // With owner 5 already rejected, a non-zero target here is insurance order 1, 2 or
                // 3. That needs an existing plan ID equal to the superbill's plan at that order.
                if (intTransferTo != 0)
                {
                    InsurancePlan carrierToTransfer = new InsurancePlanFactory(objectContext).FindUnique(
                    "InsurancePlanUid={0}",
                    new object[] { fenbeNiaPatientTransferResponsibilityDTO.RemoteClientInsurancePlanID }
                    );
                    if (carrierToTransfer == null)
                    {
                        comment = (string.Format("Cannot find InsurancePlan with RemoteClientInsurancePlanID ='{0}'", fenbeNiaPatientTransferResponsibilityDTO.RemoteClientInsurancePlanID));
                        LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), comment);
                        return CommandResult.Failure<string>(comment);
                    }

                    if (insurancePlan == null)
                    {
                        comment = (string.Format("RemotePatientID = '{0}' doesn't have InsurancePlan for the liabilityowner= '{1}'", fenbeNiaPatientTransferResponsibilityDTO.RemotePatientID, fenbeNiaPatientTransferResponsibilityDTO.TransferTo));
                        LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), comment);
                        return CommandResult.Failure<string>(comment);
                    }

                    if (insurancePlan.InsurancePlanUid != carrierToTransfer.InsurancePlanUid)
                    {
                        comment = (string.Format("RemoteClientInsurancePlanID = '{0}' doesn't match with the InsurancePlanuid in Dralano associated to liabilityowner= '{1}'", fenbeNiaPatientTransferResponsibilityDTO.RemoteClientInsurancePlanID, fenbeNiaPatientTransferResponsibilityDTO.TransferTo));
                        LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), comment);
                        return CommandResult.Failure<string>(comment);
                    }


                }


                if (intTransferTo > 0)
                {
                    // From the patient (owner 0), every procedure of the superbill goes through
                    // PatientoCarrierTransfer. The requested procedure is passed along so that
                    // only that line moves its patient share; the other lines move only insurer
                    // balances. The Boolean results are not checked.
                    if (intTransferFrom == 0)
                    {
                        foreach (var procedure in superbill.SuperbillProcedureSuperbill)
                        {
                            PatientoCarrierTransfer(transaction, batch, intTransferTo, SystemGuid.ListCreditType_CarrierTransferType, false, procedure, superbillProcedure);
                        }
                    }
                    else
                    {
                        // Between insurers, the transaction's CarrierTransfer moves the balance at
                        // the superbill level.
                        transaction.CarrierTransfer(intTransferTo, SystemGuid.ListCreditType_CarrierTransferType, batch, false);

                    }

                    // A transfer to an insurer queues the superbill; a transfer to the patient
                    // sets it to pending patient payment.
                    superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Queued;


                }
                else
                {
                    transaction.PatientTransfer(SystemGuid.ListCreditType_PatientTransferType, batch, false);
                    superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Pending_Patient_Payment;


                }

                // The status is validated after the postings. A failure here returns with those
                // postings unsaved in the context.
                var superbillStatus = new ListSuperbillStatusFactory(objectContext)
               .FindUnique("SuperbillStatusUid={0}",
               new object[] { superbill.SuperbillStatusUid }
               );

                if (!superbill.IsValidSuperbillStatus(superbillStatus, out var error))
                {
                    comment = (string.Format("Error: {0}", error));
                    LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), comment);
                    return CommandResult.Failure<string>(comment);
                }


                // The second test is covered by the first; a non-blank comment becomes a superbill
                // note.
                if (!string.IsNullOrWhiteSpace(fenbeNiaPatientTransferResponsibilityDTO.Comment) && !string.IsNullOrEmpty(fenbeNiaPatientTransferResponsibilityDTO.Comment))
                {
                    superbill.AddSuperbillNote(fenbeNiaPatientTransferResponsibilityDTO.Comment, null, false);
                }

                // The lock check runs after posting, so a locked superbill returns with the
                // transfer built in memory but unsaved.
                string likeParam = string.Format("%{0}%", "Superbill");
                IEntityObjectList<Lock> locks = new LockFactory(objectContext).Find("LockedUid={0} AND LockType LIKE {1} AND IsLocked={2}",
                    new object[] { superbill.SuperbillUid, likeParam, 1 }
                    );

                if (locks.Count != 0)
                {
                    Person person2 = new PersonFactory(objectContext)
                    .FindUnique("PersonUid={0}",
                    new object[] { locks[0].LockByUid }
                    );
                    comment = (string.Format("Superbill cannot be updated since " + person2.LastName + "," + person2.FirstName + " currently has it opened. Please try again."));
                    LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), comment);
                    return CommandResult.Failure<string>(comment);
                }



                ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");

                LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), null);

                // The audit entries are added after the save; they hold the request's TransferFrom
                // and TransferTo values, not the mapped owners.
                log.Add("PatientUid: " + superbill.PatientUid.ToString(), true);
                log.Add("SuperbillExternalID: " + superbill.ExternalID, true);
                log.Add("SuperbillUid: " + superbill.SuperbillUid.ToString(), true);
                log.Add("TransferFrom: " + fenbeNiaPatientTransferResponsibilityDTO.TransferFrom.ToString(), true);
                log.Add("TransferTo: " + fenbeNiaPatientTransferResponsibilityDTO.TransferTo.ToString(), true);

                var auditAttributes = new WorkflowAuditAttributes();
                auditAttributes.PatientPersonUid = superbill.PatientUid;
                auditAttributes.Workstation = System.Environment.MachineName;

                var writeArgs = new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "FENBENIA:Superbill Liability Transfer",
                    WorkflowLog = log,
                    UseWorkflowDescriptionAsProvided = true,
                    AuditAttributes = auditAttributes
                };

                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, writeArgs);

                return CommandResult.Success<string>(string.Format("Responsibility for RemoteProcedureID ='{0}' is transferred successfully", fenbeNiaPatientTransferResponsibilityDTO.RemoteProcedureID));
            }
            catch (Exception ex)
            {
                log.Add("Liability Transfer Exception: " + ex.Message, true);
                LogToTransmissionData(objectContext, fenbeNiaPatientTransferResponsibilityDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientTransferResponsibilityDTO), "catch exception - " + ex.Message);
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "FENBENIA:Superbill Liability Transfer",
                    WorkflowLog = log,
                    UseWorkflowDescriptionAsProvided = true
                });
                // Any exception produces a 400 failure naming the procedure. The transmission log
                // gets ex.Message, not the inner exception.
                return CommandResult.Failure<string>(string.Format("Error transferring the responsibility for RemoteProcedureID ='{0}'", fenbeNiaPatientTransferResponsibilityDTO.RemoteProcedureID), 400);
            }
        }

        /// <summary>
        /// Posts one financial transaction to a superbill procedure. It finds or creates today's
        /// FENBENIA batch, creates a deposit and syncs its payment, then posts an adjustment or a
        /// distribution depending on the posting type. A locked superbill stops it before the save.
        /// </summary>
        public CommandResult<string> CreatePatientFinancialTransaction(ObjectContext objectContext, FENBENIAPatientFinancialTransactionDTO pft)
        {
            this.description = "CreatePatientFinancialTransaction";
            string stepPass = string.Empty;
            // For a null body, pft?.MessageID gives null and the serialized request is the JSON
            // "null".
            if (pft == null)
            {
                errorMessage = (string.Format("Request Body is empty", Array.Empty<object>()));
                LogToTransmissionData(objectContext, pft?.MessageID, description, JsonConvert.SerializeObject(pft), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }

            // The procedure lookup sits outside the try, so a lookup exception goes to the caller
            // without a log entry.
            SuperbillProcedure superBillProcedure = new SuperbillProcedureFactory(objectContext)
                .FindUnique("SuperbillProcedureUid = {0}",
                new object[] { pft.RemoteProcedureID }
                );

            if (superBillProcedure == null)
            {
                errorMessage = (string.Format("Cannot find the pft procedure with SuperbillProcedureUID (RemoteProcedureID from FENBENIA)  ='{0}'", pft.RemoteProcedureID));
                LogToTransmissionData(objectContext, pft.MessageID, description, JsonConvert.SerializeObject(pft), errorMessage);
                return CommandResult.Failure<string>(errorMessage, 400);
            }

            var log = WorkflowLog.Create("Create FENBENIA Patient Financial Transaction");
            var workflowAuditAttributes = new WorkflowAuditAttributes();
            try
            {
                Superbill superbill = superBillProcedure.Superbill;
                var patientUid = superbill.PatientUid;
                // For posting type 2 this throws when the adjustment code is not an active
                // adjustment credit type; the catch returns the generic posting failure.
                var creditType = GetCreditTypeGuid(objectContext, pft.PostingType, pft.PaymentSource, pft.RemoteAdjustmentCodeID);

                // The voucher, or "FENBENIA Message ID <id>" when there is none, becomes the
                // deposit's reference number.
                string notes = string.Empty;
                if (!string.IsNullOrEmpty(pft.Voucher))
                {
                    notes = pft.Voucher;
                }
                else
                {
                    notes = "FENBENIA Message ID " + pft.MessageID;
                }


                workflowAuditAttributes.PatientPersonUid = patientUid;
                workflowAuditAttributes.Workstation = System.Environment.MachineName;

                log.Add("Create Batch", true);
                stepPass = stepPass + "Create Batch ";
                ARBatch batch = getARBatch(objectContext);

                log.Add("Create Deposit", true);
                stepPass = stepPass + "Create Deposit ";
                // CreateDeposit returns null when it cannot resolve who paid, with the reason in
                // errorMessage. The next calls then throw, and the catch returns the generic
                // failure without that reason.
                Deposit deposit = CreateDeposit(objectContext, superbill, batch, pft, notes);
                // Syncs the deposit's payment before GetPaymentDetail, which reads the deposit's
                // credit ledger details.
                AR_Ledger.SyncPayment(deposit, false);

                log.Add("Create AR_Transaction", true);
                stepPass = stepPass + "Create AR_Transaction ";
                AR_Transaction artransaction = AR_Transaction.Create(objectContext, superbill.SuperbillUid, deposit.DepositUid, null);
                artransaction.Notes = String.Format(
                    "FENBENIA financial transaction created for SuperbillProcedureUid: {0}",
                    superBillProcedure.SuperbillProcedureUid);

                // Type 1 is made positive, type 3 negative, and type 2 keeps its sign. "25.00"
                // with type 3 gives -25.00.
                var adjustmentAmount = ConvertAmountToCorrectSign(pft.Amount, pft.PostingType);

                var paymentDetail = GetPaymentDetail(deposit);
                // The charge detail for this procedure is looked up against this deposit and can
                // be null.
                var chargeDetail = superBillProcedure.GetChargeDetail(deposit);

                log.Add("Create Ledger for specific posting type", true);
                stepPass = stepPass + "Create Ledger for specific posting type ";
                // Type 2 is an adjustment against the charge detail. Types 1 and 3 are
                // distributions of the payment detail, using the procedure-level overload when the
                // procedure has no charge detail.
                if (pft.PostingType == "2")
                {
                    AR_Ledger.SyncAdjustment(chargeDetail, creditType, NeoDate.Today, (adjustmentAmount), artransaction, batch, true);
                }
                else if (pft.PostingType == "1" || pft.PostingType == "3")
                {
                    if (chargeDetail != null)
                    {
                        AR_Ledger.SyncDistribution(chargeDetail, paymentDetail, creditType, NeoDate.Today, (adjustmentAmount), artransaction, batch, true);
                    }
                    else
                    {
                        AR_Ledger.SyncDistribution(superBillProcedure, 0, paymentDetail, creditType, NeoDate.Today, (adjustmentAmount), artransaction, batch, true);
                    }
                }
                else
                {
                    // Any other posting type is rejected here, after the deposit and transaction
                    // were already built in the context; they are not saved by this call.
                    errorMessage = (string.Format("Posting Type is not supported for SuperbillProcedureUid:{0}", superBillProcedure.SuperbillProcedureUid));
                    LogToTransmissionData(objectContext, pft.MessageID, description, JsonConvert.SerializeObject(pft), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                log.Add("FENBENIA Patient Financial Transaction created", true);

                string likeParam = string.Format("%{0}%", "Superbill");

                // A lock on the superbill stops the save even though the ledger postings already
                // exist in memory.
                IEntityObjectList<Lock> locks = new LockFactory(objectContext).Find("LockedUid={0} AND LockType LIKE {1} AND IsLocked={2}",
                    new object[] { superbill.SuperbillUid, likeParam, 1 }
                    );

                if (locks.Count != 0)
                {
                    Person person = new PersonFactory(objectContext)
                  .FindUnique("PersonUid={0}",
                  new object[] { locks[0].LockByUid }
                  );
                    errorMessage = (string.Format("Superbill cannot be updated since " + person.LastName + "," + person.FirstName + " currently has it opened. Please try again."));
                    LogToTransmissionData(objectContext, pft.MessageID, description, JsonConvert.SerializeObject(pft), errorMessage);
                    return CommandResult.Failure<string>(errorMessage);
                }

                ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");
                // The call without an error argument marks the success.
                LogToTransmissionData(objectContext, pft.MessageID, description, JsonConvert.SerializeObject(pft));
                var writeArgs = new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = ("Patitent Financial Transaction for Superbill: " + superBillProcedure.SuperbillProcedureUid.ToString()),
                    WorkflowLog = log,
                    UseWorkflowDescriptionAsProvided = true,
                    AuditAttributes = workflowAuditAttributes
                };
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, writeArgs);

                return CommandResult.Success<string>("Patient Financial Transaction Posted");
            }
            catch (Exception ex)
            {
                log.Add("Patient Transaction posting Exception: " + ex.Message, true);
                // Logs the full exception text, whereas most handlers here log only the message or
                // the inner exception.
                LogToTransmissionData(objectContext, pft.MessageID, description, JsonConvert.SerializeObject(pft), "Catch Exception: " + ex?.ToString());
                var writeArgs = new WorkflowAuditWriteArgs
                {
                    WorkflowDescription = "Patient Transaction posting Exception: " + superBillProcedure.SuperbillProcedureUid.ToString(),
                    WorkflowLog = log,
                    UseWorkflowDescriptionAsProvided = true,
                    AuditAttributes = workflowAuditAttributes
                };

                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, writeArgs);
                return CommandResult.Failure<string>(string.Format("Patient Transaction posting failed", Array.Empty<object>()), 400);
            }

        }


        /// <summary>
        /// Sets a superbill's status by status name. It refuses Complete while a balance remains
        /// and Overpaid unless the balance is negative. Moving to pending patient payment while
        /// insurers still owe first transfers that balance to the patient.
        /// </summary>
        public CommandResult<string> UpdateSuperbillStatus(ObjectContext objectContext, FENBENIAClaimUpdateDTO fenbeNiaClaimUpdateDTO)
        {
            this.description = (string.Format("UpdateSuperbillStatus", Array.Empty<object>()));
            try
            {

                // Only a null ClaimID is rejected here; any other value goes on to the lookup.
                if (fenbeNiaClaimUpdateDTO.ClaimID == null)
                {
                    errorMessage = (string.Format("ClaimID is empty", Array.Empty<object>()));
                    LogToTransmissionData(objectContext, fenbeNiaClaimUpdateDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimUpdateDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                Superbill superBill = new SuperbillFactory(objectContext)
                .FindFirst("SuperbillUid={0}",
                new object[] { fenbeNiaClaimUpdateDTO.ClaimID }
                );

                if (superBill == null)
                {
                    errorMessage = (string.Format("Superbill with ClaimID='{0}' doesn't exist", fenbeNiaClaimUpdateDTO.ClaimID));
                    LogToTransmissionData(objectContext, fenbeNiaClaimUpdateDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimUpdateDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);

                }

                // The status must be matched by Name among rows with Inactive "0"; FindFirst takes
                // the first match if names repeat.
                ListSuperbillStatus superbillStatus = new ListSuperbillStatusFactory(objectContext)
                .FindFirst("Name={0} and Inactive={1} ",
                new object[] { fenbeNiaClaimUpdateDTO.StatusName, "0" }
                );

                if (superbillStatus == null)
                {
                    errorMessage = (string.Format("Claim status with Name='{0}' doesn't exist", fenbeNiaClaimUpdateDTO.StatusName));
                    LogToTransmissionData(objectContext, fenbeNiaClaimUpdateDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimUpdateDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // Complete needs both balances at zero. InsuranceBalance 0 with PatientBalance 10
                // is refused.
                if (superbillStatus.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete)
                {
                    if (superBill.InsuranceBalance != decimal.Zero || superBill.PatientBalance != decimal.Zero)
                    {
                        errorMessage = (string.Format("The superbill status cannot be ‘Complete’ because either the insurance or the responsible party has a balance. Please select a valid superbill status.", Array.Empty<object>()));
                        LogToTransmissionData(objectContext, fenbeNiaClaimUpdateDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimUpdateDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                }

                // Overpaid needs BalanceAll below zero. -5 is accepted; 0 is refused.
                if (superbillStatus.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Overpaid)
                {
                    if (superBill.BalanceAll >= decimal.Zero)
                    {
                        errorMessage = (string.Format("The superbill status cannot be ‘Overpaid’ because the superbill has a positive balance. Please select a valid superbill status.", Array.Empty<object>()));
                        LogToTransmissionData(objectContext, fenbeNiaClaimUpdateDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimUpdateDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                }


                // Moving to pending patient payment while insurers still owe first transfers the
                // insurance balance to the patient. That transfer is posted in today's FENBENIA batch
                // and passes true for its last argument, where the liability transfer passes
                // false.
                if (superbillStatus.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Pending_Patient_Payment && superBill.InsuranceBalance > decimal.Zero)
                {
                    // This batch is looked up with "FENBENIA Transactions", while
                    // TransferResponsibility passes "Fenbenia Transactions".
                    var batch2 = getorCreateBatch(objectContext, NeoDate.Today, "FENBENIA Transactions");

                    var transaction2 = AR_Transaction.Create(objectContext, superBill, null, "Carrier Transfer");

                    transaction2.PatientTransfer(SystemGuid.ListCreditType_PatientTransferType, batch2, true);
                }



                // The new status and any transfer above are written by the same save.
                superBill.SuperbillStatusUid = superbillStatus.SuperbillStatusUid;
                ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");

                LogToTransmissionData(objectContext, fenbeNiaClaimUpdateDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimUpdateDTO), null);

                return CommandResult.Success<string>("Superbill Status is updated Successfully");
            }

            catch (Exception ex)
            {
                LogToTransmissionData(objectContext, fenbeNiaClaimUpdateDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaClaimUpdateDTO), "Catch Exception: " + ex.InnerException?.ToString());
                return CommandResult.Failure<string>(string.Format("Errored occured while updating superbill status", Array.Empty<object>()), 400);
            }



        }
        /// <summary>
        /// Builds rejection notes from the superbill's report rows that carry an error description
        /// or additional claim information. Each row's LastModifiedDate becomes the note's
        /// ImportedOn.
        /// </summary>
        public CommandResult<List<FENBENIASuperbillRejectionNoteDTO>> GetClaimRejectionNotes(ObjectContext objectContext, Guid superbillUid)
        {
            this.description = (string.Format("GetClaimRejectionNotes", Array.Empty<object>()));
            try
            {
                Superbill superBill = new SuperbillFactory(objectContext)
                .FindFirst("SuperbillUid={0}",
                new object[] { superbillUid }
                );

                if (superBill == null)
                {
                    errorMessage = string.Format("Superbill with remote claim ID '{0}' doesn't exist", superbillUid.ToString());
                    // These read-only handlers have no message ID, so they log an empty one, with
                    // the uid text as the request.
                    LogToTransmissionData(objectContext, string.Empty, description, superbillUid.ToString(), errorMessage);
                    return CommandResult.Failure<List<FENBENIASuperbillRejectionNoteDTO>>(errorMessage, 400);
                }

                // The note is the error alone, the information alone, or "error (information)".
                // Error "E1" with information "X" gives "E1 (X)".
                var rejectionNotes = superBill.eReportRowssuperbill
                .Where(r => !string.IsNullOrEmpty(r.errorDescription) || !string.IsNullOrEmpty(r.additionalClaimInformation))
                .Select(r => new FENBENIASuperbillRejectionNoteDTO
                {
                    ImportedOn = r.LastModifiedDate,
                    Note = string.IsNullOrEmpty(r.errorDescription) ? r.additionalClaimInformation : r.errorDescription + (string.IsNullOrEmpty(r.additionalClaimInformation) ? string.Empty : " (" + r.additionalClaimInformation + ")")
                }).ToList();

                LogToTransmissionData(objectContext, string.Empty, description, superbillUid.ToString());
                return CommandResult.Success<List<FENBENIASuperbillRejectionNoteDTO>>(rejectionNotes);
            }
            catch (Exception ex)
            {
                LogToTransmissionData(objectContext, string.Empty, description, superbillUid.ToString(), "Catch Exception: " + ex.Message);
                // The response text is the inner exception's message, which is null when the
                // exception has none; the status is 500.
                return CommandResult.Failure<List<FENBENIASuperbillRejectionNoteDTO>>(ex.InnerException?.Message, 500);

            }
        }

        /// <summary>
        /// Reads history notes for a superbill from the stored procedure
        /// FENBENIA_GetSuperbillHistoryNotes and maps each row into a DTO.
        /// </summary>
        public CommandResult<List<FENBENIASuperbillHistoryNoteDTO>> GetClaimHistoryNotes(ObjectContext objectContext, Guid superbillUid)
        {
            this.description = (string.Format("GetClaimHistoryNotes", Array.Empty<object>()));
            try
            {
                Superbill superBill = new SuperbillFactory(objectContext)
                .FindFirst("SuperbillUid={0}", new object[] { superbillUid }
                );

                if (superBill == null)
                {
                    errorMessage = string.Format("Superbill with remote claim ID '{0}' doesn't exist", superbillUid.ToString());
                    LogToTransmissionData(objectContext, string.Empty, description, superbillUid.ToString(), errorMessage);
                    return CommandResult.Failure<List<FENBENIASuperbillHistoryNoteDTO>>(errorMessage, 400);
                }

                List<FENBENIASuperbillHistoryNoteDTO> historyNotes = new List<FENBENIASuperbillHistoryNoteDTO>();

                using (var ds = objectContext.DbDataStore.FetchDataSet("FENBENIA_GetSuperbillHistoryNotes", new object[] { "@SuperbillUid", superbillUid }))
                {
                    // Rows are read only when the call returns exactly one table; otherwise an
                    // empty list is returned as success.
                    if (ds != null && ds.Tables.Count == 1)
                    {
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            // ToString on a DBNull column gives an empty string, but
                            // Convert.ToDateTime on a null EventDate throws and the catch returns
                            // a 500 failure.
                            FENBENIASuperbillHistoryNoteDTO historyNote = new FENBENIASuperbillHistoryNoteDTO()
                            {
                                Description = row["Description"].ToString(),
                                EventDate = Convert.ToDateTime(row["EventDate"]),
                                Notes = row["Notes"].ToString(),
                                PayerName = row["PayerName"].ToString(),
                                RawMessage = row["RawMessage"].ToString(),
                                Status = row["Status"].ToString(),
                                UserName = row["UserName"].ToString()
                            };

                            historyNotes.Add(historyNote);
                        }
                    }
                }
                LogToTransmissionData(objectContext, string.Empty, description, superbillUid.ToString());
                return CommandResult.Success<List<FENBENIASuperbillHistoryNoteDTO>>(historyNotes);
            }
            catch (Exception ex)
            {
                LogToTransmissionData(objectContext, string.Empty, description, superbillUid.ToString(), "Catch Exception: " + ex.Message);
                return CommandResult.Failure<List<FENBENIASuperbillHistoryNoteDTO>>(ex.InnerException?.Message, 500);

            }
        }

        /// <summary>
        /// Sums a procedure's ledger details per liability owner into one DTO each, with charge and
        /// adjustment totals and a payer name.
        /// </summary>
        public CommandResult<List<FENBENIAProcedureChargeDetailDTO>> GetProcedureChargeDetail(ObjectContext objectContext, Guid superbillProcedureUid)
        {
            this.description = (string.Format("GetProcedureChargeDetail", Array.Empty<object>()));

            try
            {
                SuperbillProcedure superBillProcedure = new SuperbillProcedureFactory(objectContext).FindUnique(
                    "SuperbillProcedureUid = {0}",
                    new object[] { superbillProcedureUid }
                    );
                if (superBillProcedure == null)
                {
                    errorMessage = string.Format("Superbill procedure with remote procedure ID '{0}' doesn't exist", superbillProcedureUid.ToString());
                    LogToTransmissionData(objectContext, string.Empty, description, superbillProcedureUid.ToString(), errorMessage);
                    return CommandResult.Failure<List<FENBENIAProcedureChargeDetailDTO>>(errorMessage, 400);
                }

                // When a ledger detail has no insurance plan, the account responsible party's name
                // stands in as the payer name.
                var remitAddressNameWhenNoInsurance = superBillProcedure.Superbill.Account?.AccountResponsibleParty.Name;
                Dictionary<int, FENBENIAProcedureChargeDetailDTO> fenbeNiaProcedureChargeDetails = new Dictionary<int, FENBENIAProcedureChargeDetailDTO>();

                // Only Charge and Adjustment entries add to the totals; other entry types still
                // create an owner's entry, with zeros. Details for owner 1 of charge 100 and
                // adjustment -20 give Charge 100 and Adjustment -20.
                foreach (var ledgerDetail in superBillProcedure.AR_LedgerDetailSuperbillProcedure)
                {
                    if (fenbeNiaProcedureChargeDetails.ContainsKey(ledgerDetail.LiabilityOwner))
                    {
                        fenbeNiaProcedureChargeDetails[ledgerDetail.LiabilityOwner].Adjustment += ledgerDetail.Ledger.EntryType == AR_Ledger.EntryTypes.Adjustment ? ledgerDetail.Amount : decimal.Zero;
                        fenbeNiaProcedureChargeDetails[ledgerDetail.LiabilityOwner].Charge += ledgerDetail.Ledger.EntryType == AR_Ledger.EntryTypes.Charge ? ledgerDetail.Amount : decimal.Zero;
                    }
                    else
                    {
                        // PayerName is fixed by the first detail seen for that owner, followed by
                        // the owner number in brackets, for example "PlanName (1)".
                        fenbeNiaProcedureChargeDetails[ledgerDetail.LiabilityOwner] = new FENBENIAProcedureChargeDetailDTO
                        {
                            Adjustment = ledgerDetail.Ledger.EntryType == AR_Ledger.EntryTypes.Adjustment ? ledgerDetail.Amount : decimal.Zero,
                            Charge = ledgerDetail.Ledger.EntryType == AR_Ledger.EntryTypes.Charge ? ledgerDetail.Amount : decimal.Zero,
                            PayerName = (ledgerDetail.InsurancePlan == null ? remitAddressNameWhenNoInsurance : ledgerDetail.InsurancePlan.Name) + " (" + ledgerDetail.LiabilityOwner.ToString() + ")"
                        };
                    }
                }
                LogToTransmissionData(objectContext, string.Empty, description, superbillProcedureUid.ToString());
                // The result takes the dictionary's values as they enumerate; no ordering is
                // applied.
                return CommandResult.Success<List<FENBENIAProcedureChargeDetailDTO>>(new List<FENBENIAProcedureChargeDetailDTO>(fenbeNiaProcedureChargeDetails.Values));
            }
            catch (Exception ex)
            {
                LogToTransmissionData(objectContext, string.Empty, description, superbillProcedureUid.ToString(), "Catch Exception: " + ex.Message);
                return CommandResult.Failure<List<FENBENIAProcedureChargeDetailDTO>>(ex.InnerException?.Message, 500);

            }
        }


        /// <summary>
        /// Maps a posting type and payment source to a credit type uid. Type 1 gives a patient or
        /// insurance payment type by source, 2 a validated adjustment type, 3 a fixed uid, 4 an
        /// empty Guid and 5 the transfer type. Type 1 with another source, and any other type, give
        /// an empty Guid.
        /// </summary>
        public Guid GetCreditTypeGuid(ObjectContext objContext, string fenbeniaPostingType, string fenbeniaPaymentSource, string RemoteAdjustmentCodeID)
        {
            if (fenbeniaPostingType == "1")
            {
                if (fenbeniaPaymentSource == "1")
                {
                    return SystemGuid.ListCreditType_PatientPaymentType;
                }
                else if (fenbeniaPaymentSource == "2")
                {
                    return SystemGuid.ListCreditType_InsPaymentType;
                }
            }
            else if (fenbeniaPostingType == "2")
            {
                Guid adjcodeguid;
                // For adjustments the request must carry a GUID naming an active credit type
                // flagged IsAdjustment; otherwise this throws instead of returning an empty Guid.
                if (!Guid.TryParse(RemoteAdjustmentCodeID,out adjcodeguid))
                {
                    throw new Exception("RemoteAdjustmentCodeID is not a valid guid");
                }

                var adjUid = new ListCreditTypeFactory(objContext)
                .FindFirst("CreditTypeUid ={0} and IsAdjustment=1 and Inactive = 0",new object[] { adjcodeguid });

                if (adjUid==null)
                {
                    throw new Exception("RemoteAdjustmentCodeID does not exists or inactive");
                }
                return adjUid.CreditTypeUid;
            }
            else if (fenbeniaPostingType == "3")
            {
                return new Guid("14B7B75D-BFB7-4DEA-85B4-F71AA601D968");
                
            }
            else if (fenbeniaPostingType == "4")
            {
                return Guid.Empty;
            }
            else if (fenbeniaPostingType == "5")
            {
                return SystemGuid.ListCreditType_Transfer;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Maps the request's payment method to a payment type. "3" and any unrecognised value
        /// share the same fallback type.
        /// </summary>
        public Guid GetPaymentTypeGuid(FENBENIAPatientFinancialTransactionDTO pf)
        {
            switch (pf.PaymentMethod)
            {
                case "1": //check
                    return SystemGuid.PaymentTypeCheckUid;
                case "2": //cash
                    return SystemGuid.PaymentTypeCashUid;
                case "3":// other
                    return SystemGuid.PaymentTypeOther_FENBENIAUid;
                default:
                    return SystemGuid.PaymentTypeOther_FENBENIAUid;
            }
        }

        /// <summary>
        /// Looks up the payment method in the active map source with a fixed uid, matching
        /// MapItem.SubstitutionText. It returns the mapped uid, or null so that CreateDeposit falls
        /// back to GetPaymentTypeGuid.
        /// </summary>
        public Guid? GetFENBENIAPaymentTypeFromMapItem(ObjectContext objectContext, string Paymenttype)
        {
            var mapsource = new MapSourceFactory(objectContext).FindUnique("MapSourceUid={0} and Inactive={1}",
                new object[] { "22ED8F1C-DE0D-42D8-926F-E7542F78FAF5", "0" }
                );

            if (mapsource == null)
            {
                return null;
            }

            var mapitem = new MapItemFactory(objectContext)
            .FindFirst("MapSourceUid={0} and SubstitutionText={1}",
            new object[] { mapsource.MapSourceUid, Paymenttype }
            );

            if (mapitem == null)
            {
                return null;
            }
            return mapitem.FindTableFromItemUid;
        }


        /// <summary>
        /// Finds today's batch named "&lt;short date&gt; FENBENIA Transactions" with today's GL date,
        /// or creates one. The name uses ToShortDateString, so it follows the server culture, and
        /// lookup only matches a batch named under that same format.
        /// </summary>
        public ARBatch getARBatch(ObjectContext _objectContext)
        {
            Guid systemARBatchOwnerUid = System.Guid.Empty;
            var f = new PracticeSettingsFactory(_objectContext);
            var listPracticeSettings = f.FindAllObjects();
            // The batch owner comes from the first PracticeSettings row; when there is none, it
            // stays an empty Guid.
            if (listPracticeSettings != null && listPracticeSettings.Count > 0)
            {
                systemARBatchOwnerUid = listPracticeSettings[0].DefaultSystemARBatchOwnerUid;
            }
            string fenbeniaBatchName = (NeoDate.Today).ToShortDateString() + " FENBENIA Transactions";
            return new ARBatchFactory(_objectContext).FindUnique("Name = {0} and GLDate = {1}", new object[] { fenbeniaBatchName, NeoDate.Today })
                 ?? ARBatch.CreateBatch(_objectContext, "FENBENIA Transactions", true, NeoDate.Today, "(Only one FENBENIA batch created per day )", systemARBatchOwnerUid, null);
        }

        /// <summary>
        /// Fills a new deposit from the request: signed amount, date, payment type, batch and
        /// responsible party. It then sets the payer from the payment source. Sources 1, 3, 6, 7
        /// and 8 use the responsible party, and 2 and 5 use the insurance carrier. Any other
        /// source, or a missing payer, returns null with errorMessage set; the deposit was already
        /// created through the factory.
        /// </summary>
        public Deposit CreateDeposit(ObjectContext _objContext, Superbill sb, ARBatch _arb, FENBENIAPatientFinancialTransactionDTO pft, string referenceNumber)
        {
            Deposit deposit = new DepositFactory(_objContext).CreateObject();
            deposit.ReferenceNumber = referenceNumber;
            deposit.Amount = ConvertAmountToCorrectSign(pft.Amount, pft.PostingType);
            deposit.DepositDate = new NeoDate(pft.CreatedOn);
            // The mapped payment type takes priority; the fixed method mapping is used only when
            // the map lookup returns null.
            deposit.PaymentTypeUid = GetFENBENIAPaymentTypeFromMapItem(_objContext, pft.PaymentMethod) ?? GetPaymentTypeGuid(pft);
            deposit.ARBatch = _arb;
            deposit.ARBatchUid = _arb.ARBatchUid;
            deposit.ResponsibleParty = GetAccountResponsibleParty(_objContext, sb.Patient);

            if (pft.PaymentSource == "1" || pft.PaymentSource == "3" || pft.PaymentSource == "6" || pft.PaymentSource == "7" || pft.PaymentSource == "8")
            {
                if (deposit.ResponsibleParty == null)
                {
                    errorMessage = "There is no responsible party set up for this patient. Could NOT create deposit.";
                    return null;
                }

                deposit.WhoPaidPersonUid = deposit.ResponsibleParty.PersonUid;
            }
            else if (pft.PaymentSource == "2" || pft.PaymentSource == "5")
            {
                // GetInsuranceCarrier builds a Guid from the plan ID, so a plan ID that is not a
                // GUID throws here instead of returning null.
                var insuranceCarrier = GetInsuranceCarrier(_objContext, pft.RemoteClientInsurancePlanID);
                if (insuranceCarrier == null)
                {
                    errorMessage = $" There is no insurance carrier linked to PersonInsurancePlanUid/RemoteClientInsurancePlanID: " + pft.RemoteClientInsurancePlanID + ".  Could NOT create deposit.";
                    return null;
                }

                deposit.WhoPaidInsuranceCarrier = insuranceCarrier;
            }
            else
            {
                // Appends to errorMessage instead of replacing it, so text from an earlier failure
                // on this instance can come first.
                errorMessage += "PaymentSource of " + pft.PaymentSource + " is not supported.";
                return null;
            }

            if (sb != null)
            {
                deposit.AppointmentUid = sb.AppointmentUid;
            }

            return deposit;
        }

        /// <summary>
        /// Convert.ToDecimal turns a null string into 0 and throws on non-numeric text. Types 1 and
        /// 3 force the sign ("-40" with type 1 gives 40), type 2 keeps it, and any other type gives
        /// zero.
        /// </summary>
        protected decimal ConvertAmountToCorrectSign(string amountFromDTO, string postingType)
        {
            decimal amount = Convert.ToDecimal(amountFromDTO);
            if (postingType == "3")
            {
                return amount = -Math.Abs(amount);
            }
            else if (postingType == "1")
            {
                return amount = Math.Abs(amount);
            }
            else if (postingType == "2")// adjustment is already saved with correct sign
            {
                return amount;
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Returns the deposit's first credit ledger detail, or null when it has none.
        /// </summary>
        protected AR_LedgerDetail GetPaymentDetail(Deposit deposit)
        {
            var collection = deposit.AR_LedgerDetailDeposit.Find("IsCredit = {0}", new object[] { true });

            if (collection == null || collection.Count <= 0)
                return null;

            return collection[0];
        }

        /// <summary>
        /// Uses the patient's main account (IsMain = 1). Returns null when there is no such
        /// account.
        /// </summary>
        public AccountResponsibleParty GetAccountResponsibleParty(ObjectContext _objectContext, Patient patient)
        {
            var af = new AccountFactory(_objectContext);
            var account = af.FindFirst("PersonUid = {0} AND IsMain = {1}", new object[] { patient.PersonUid, 1 });
            if (account == null)
                return null;

            return account.AccountResponsibleParty;
        }

        /// <summary>
        /// Resolves a plan ID to its carrier, or null when no plan has that uid.
        /// </summary>
        public InsuranceCarrier GetInsuranceCarrier(ObjectContext _objectContext, string insurancePlanUid)
        {
            var ip = new InsurancePlanFactory(_objectContext).FindFirst("InsurancePlanUid ={0}", new object[] { new Guid(insurancePlanUid) });
            if (ip == null)
                return null;

            return ip.InsuranceCarrier;
        }


        /// <summary>
        /// Fetches the next value of the "FENBENIA Patient Financial Transaction" seed through the
        /// GetSeed procedure. It also saves the context, so any pending changes are written along
        /// with it.
        /// </summary>
        public int GetSeed_ReferenceNumber(ObjectContext _objectContext)
        {
            StringBuilder newSql = new StringBuilder();
            newSql.Append("declare @seed int\n");
            newSql.Append("exec @seed = GetSeed @SeedName\n");
            newSql.Append("select @seed");

            // The batch runs GetSeed for the named seed and selects its return value. The scalar
            // is unboxed to int.
            DbObjectContextCommand command = new DbObjectContextCommand(newSql.ToString());
            command.AddParameter("@SeedName", "FENBENIA Patient Financial Transaction");
            int seed = (int)_objectContext.ExecuteScalar(command);
            _objectContext.SaveChanges();
            return seed;
        }




        /// <summary>
        /// DiagnosisPointer is a zero-based position in the sorted list; a position at or past
        /// Count returns null. For example, index 2 on a list of 2 returns null.
        /// </summary>
        public string Getsuperbilldiagnosis(int DiagnosisPointer, IEntityObjectList<SuperbillDiagnosis> sbdiagnoses)
        {
            if (sbdiagnoses.Count <= DiagnosisPointer)
            {
                return null;
            }
            else
            {
                return sbdiagnoses[DiagnosisPointer].Code10;
            }
        }

        /// <summary>
        /// Returns the key of the first entry, in enumeration order, whose value equals val with
        /// ordinal comparison, or null when none does.
        /// </summary>
        public static string GetKeyByValue(Dictionary<string, string> dict, string val)
        {
            string key = null;
            foreach (KeyValuePair<string, string> pair in dict)
            {
                if (pair.Value == val)
                {
                    key = pair.Key;
                    break;
                }
            }
            return key;
        }


        /// <summary>
        /// Returns the plan on the superbill's account insurance at the given order, or null when
        /// any link in that chain is missing.
        /// </summary>
        public InsurancePlan GetInsurancePlan(int order, Superbill superbill)
        {
            InsurancePlan insurancePlan = null;
            var accountInsurance = superbill.GetAccountInsurance(order);
            if (accountInsurance != null && accountInsurance.PersonInsurancePlan != null && accountInsurance.PersonInsurancePlan.InsurancePlan != null)
            {
                insurancePlan = accountInsurance.PersonInsurancePlan.InsurancePlan;
            }
            return insurancePlan;
        }

        /// <summary>
        /// Maps a request liability value to an owner number: 1, 2 and 3 stay the same, 4 becomes
        /// 0, and anything else becomes 5, which callers treat as invalid.
        /// </summary>
        public int GetLiabilityOwner(int EKOSliability)
        {
            switch (EKOSliability)
            {
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 3;
                case 4:
                    return 0;
                default:
                    return 5;
            }
        }

        /// <summary>
        /// Returns the first batch whose name contains the given text and whose GL date matches.
        /// Otherwise it creates a batch named "FENBENIA Transactions" dated today, regardless of the
        /// glDate passed in.
        /// </summary>
        public static ARBatch getorCreateBatch(ObjectContext objectContext, NeoDate glDate, string name)
        {
            string likeParam = string.Format("%{0}%", name);
            // The name is wrapped in % for LIKE, so "X" matches any batch name containing "X".
            // With several matches the first returned is used.
            IEntityObjectList<ARBatch> batches = new ARBatchFactory(objectContext).Find("Name LIKE {0} AND GLDate = {1}",
                new object[] { likeParam, glDate }
                );

            if (batches.Count > 0)
            {
                return batches[0];
            }
            else
            {
                Guid systemARBatchOwnerUid = System.Guid.Empty;
                var pracSettings = new PracticeSettingsFactory(objectContext);
                var pracMgmtSettings = pracSettings.FindAllObjects();
                if (pracMgmtSettings != null && pracMgmtSettings.Count > 0)
                {
                    // The new batch's owner comes from the first PracticeSettings row, or an empty
                    // Guid when there is none.
                    systemARBatchOwnerUid = pracMgmtSettings[0].DefaultSystemARBatchOwnerUid;
                }
                return ARBatch.CreateBatch(objectContext, "FENBENIA Transactions", true, NeoDate.Today, "FENBENIA Daily Batch", systemARBatchOwnerUid, null);
            }
        }


        /// <summary>
        /// Moves one procedure line's non-zero balances to the target owner through
        /// AR_Ledger.SyncTransfer, one call per source owner that has a charge detail. It returns
        /// false when the line has no ledger details, or when the target is 0 and an insurance plan
        /// exists at order 0. Otherwise it returns true, even if nothing was posted.
        /// </summary>
        public bool PatientoCarrierTransfer(AR_Transaction transaction, ARBatch batch, int toLiabilityOwner, Guid listCreditTypeUid, bool allowReversal, SuperbillProcedure sbp, SuperbillProcedure remoteProcedure)
        {
            // Ledger details with any non-negative liability owner are summed.
            IEntityObjectList<AR_LedgerDetail> ledgerDetailCollection = sbp.AR_LedgerDetailSuperbillProcedure.Find("LiabilityOwner >= {0}",
                new object[] { 0 });

            if (ledgerDetailCollection == null || ledgerDetailCollection.Count == 0)
                return false;

            InsurancePlan insurancePlan = null;
            var accountInsurance = sbp.Superbill.GetAccountInsurance(toLiabilityOwner);
            if (accountInsurance != null && accountInsurance.PersonInsurancePlan != null && accountInsurance.PersonInsurancePlan.InsurancePlan != null)
            {
                insurancePlan = accountInsurance.PersonInsurancePlan.InsurancePlan;
            }
            // A target of 0 goes ahead only when no account insurance plan is found at order 0.
            if (toLiabilityOwner == 0 && insurancePlan != null)
            {
                return false;
            }

            // Totals the amounts per owner. Details for owner 2 of 60 and -10 and for owner 0 of
            // 15 give {2: 50, 0: 15}.
            Dictionary<int, decimal> liabilityOwnerCollection = new Dictionary<int, decimal>();
            decimal liabilityAmount;
            foreach (AR_LedgerDetail ledgerDetail in ledgerDetailCollection)
            {

                if (liabilityOwnerCollection.TryGetValue(ledgerDetail.LiabilityOwner, out liabilityAmount))
                {
                    liabilityOwnerCollection[ledgerDetail.LiabilityOwner] = (liabilityAmount + ledgerDetail.Amount);
                }
                else
                {
                    liabilityOwnerCollection.Add(ledgerDetail.LiabilityOwner, ledgerDetail.Amount);
                }
            }

            // The match is on SuperbillProcedureUid, so only the requested line takes this
            // branch. That line moves the patient share too. With the totals above and a target
            // of 1, this branch transfers both 50 and 15.
            if (sbp.SuperbillProcedureUid == remoteProcedure.SuperbillProcedureUid)
            {
                foreach (KeyValuePair<int, decimal> item in liabilityOwnerCollection)
                {
                    if (item.Key != toLiabilityOwner && item.Value != decimal.Zero)
                    {
                        // The transfer posts against the line's charge detail for the source
                        // owner; an owner without one is skipped.
                        AR_LedgerDetail chargeDetail = sbp.GetChargeDetail(item.Key);
                        if (chargeDetail != null)
                        {
                            AR_Ledger.SyncTransfer(chargeDetail, listCreditTypeUid, insurancePlan, toLiabilityOwner, NeoDate.Today,
                                item.Value, transaction, batch, allowReversal);
                        }
                    }
                }
            }
            else
            {
                // Other lines skip owner 0, so with the same totals and a target of 1 they move
                // only the 50.
                foreach (KeyValuePair<int, decimal> item in liabilityOwnerCollection)
                {
                    if (item.Key != toLiabilityOwner && item.Key != 0 && item.Value != decimal.Zero)
                    {
                        AR_LedgerDetail chargeDetail = sbp.GetChargeDetail(item.Key);
                        if (chargeDetail != null)
                        {
                            AR_Ledger.SyncTransfer(chargeDetail, listCreditTypeUid, insurancePlan, toLiabilityOwner, NeoDate.Today,
                                item.Value, transaction, batch, allowReversal);
                        }
                    }
                }
            }

            // true here does not mean a transfer was posted; every total could have been zero or
            // lacked a charge detail.
            return true;
        }
    }
}
