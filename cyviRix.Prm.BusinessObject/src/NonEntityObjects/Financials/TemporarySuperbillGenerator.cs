/*
 * Builds lightweight TemporarySuperbill views of superbills. GenerateTemporarySuperbills works in
 * a child copy of the visit's context: it picks the auto-assigned batch for the rendering
 * provider, or falls back to a default batch on one of the visit's existing superbills. It then
 * runs VisitSuperbillFinancialsProcessor with that batch and maps the superbill uids the processor
 * reports. Any exception is logged and swallowed, leaving an empty list, and on every path a
 * workflow audit listing the visit's superbills is written through the visit's own context. The
 * other public methods map superbills from a uid list or from an appointment query, or list
 * external IDs for the audit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public static class TemporarySuperbillGenerator
    {
        public static IEnumerable<TemporarySuperbill> GenerateTemporarySuperbills(Visit visit)
        {
            List<TemporarySuperbill> temporarySuperbills = new List<TemporarySuperbill>();

            cyviRix.Framework.Reporting.WorkflowLog workflowLog = cyviRix.Framework.Reporting.WorkflowLog.Create("GenerateTemporarySuperbills",
                                          Framework.Reporting.WorkflowLogType.ChildLog);

            try
            {
                // Generation happens in this copy, which is disposed when the block ends.
                using (var saveContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContextCopy(visit.Context, ""))
                {
                    var renderingProvider = visit.RenderingProvider;

                    bool batchCreatedNewInFunction;
                    var defaultBatch = SuperbillProcedure.GetAutoAssignedBatchForNewSuperbillProcedure(saveContext, renderingProvider.PersonUid, Guid.Empty, visit.FinancialCenter, out batchCreatedNewInFunction, false, workflowLog);
                    // batchCreatedNewInFunction is only logged; nothing below branches on it.
                    workflowLog.Add(string.Format("Batch Created New In Function: {0}", batchCreatedNewInFunction), true);
                    workflowLog.Add(string.Format("Default Batch: {0}({1})",
                        defaultBatch != null ? defaultBatch.Name : "N/A",
                        defaultBatch != null ? defaultBatch.ARBatchUid.ToString() : "N/A"), true);
                       
                    if (defaultBatch == null)
                    {
                        // Takes the first superbill, in the visit's enumeration order, that has a
                        // default batch.
                        foreach (Superbill superbill in visit.SuperbillVisit)
                        {
                            if (superbill.DefaultBatchUid != Guid.Empty)
                            {
                                defaultBatch = superbill.DefaultBatch;
                                break;
                            }
                        }
                    }

                    workflowLog.Add(string.Format("Final Batch: {0}({1})",
                        defaultBatch != null ? defaultBatch.Name : "N/A",
                        defaultBatch != null ? defaultBatch.ARBatchUid.ToString() : "N/A"), true);

                    if (defaultBatch == null)
                    {
                        // With no batch from either source, nothing is generated; the finally
                        // block still writes the audit.
                        return temporarySuperbills;
                    }
   
                    VisitSuperbillFinancialsProcessor procesor = new VisitSuperbillFinancialsProcessor();
                    var result = procesor.ExecuteWithGenerationResultReturn(saveContext, visit.VisitUid, defaultBatch, workflowLog);

                    // Returns only the superbills the processor reported, looked up in the same
                    // child context.
                    return MapSuperbills(saveContext, result.VisitSuperbillUids.ToList()); 
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; control falls through to return the empty list.
                workflowLog.Add(string.Format("Exception in VisitNote.GenerateSuperbills: {0}", ex.Message), true);
            }
            finally
            {
                // Runs on every path, including the early return and the exception. It reads the
                // superbill list from visit.Context rather than from the child copy.
                saveAudit(visit.Context, visit.VisitUid, workflowLog);
            }

            return temporarySuperbills;
        }

        public static IEnumerable<TemporarySuperbill> MapSuperbills(ObjectContext objectContext, IEnumerable<Guid> superbillUidList)
        {
            // An empty uid list returns an empty list without querying.
            if (superbillUidList.Count() < 1)
            {
                return new List<TemporarySuperbill>();
            }

            FetchSpecification fetchSpec = new FetchSpecification(typeof(Superbill));
            Neo.Core.Qualifiers.DynamicQualifier qual = new Neo.Core.Qualifiers.DynamicQualifier();
            // Matches any superbill whose uid is one of the given ones.
            qual.AppendMultipleOrCondition("SuperbillUid", superbillUidList.ToArray());
            fetchSpec.Qualifier = qual.Qualifer;

            var superbills = objectContext.GetObjects(fetchSpec) as Neo.Core.IEntityObjectList<Superbill>;

            var temporarySuperbills = MapSuperbills(superbills);

            return temporarySuperbills;
        }

        public static IEnumerable<TemporarySuperbill> MapSuperbills(IEnumerable<Superbill> superbillList)
        {
            List<TemporarySuperbill> temporarySuperbills = new List<TemporarySuperbill>();

            foreach (Superbill superbill in superbillList)
            {
                TemporarySuperbill temporarySuperbill = new TemporarySuperbill
                {
                    SuperbillUid = superbill.SuperbillUid,
                    ExternalId = superbill.ExternalID,
                    ServiceDateStart = superbill.ServiceDateStart.Value,
                    PatientCaseUid = superbill.PatientCaseUid,
                    IsCreated = superbill.IsCreated,
                    SuperbillStatusUid = superbill.SuperbillStatusUid,
                    SuperbillStatusName = superbill.SuperbillStatusUid != Guid.Empty ? superbill.SuperbillStatus.Name : string.Empty
                };

                temporarySuperbills.Add(temporarySuperbill);
            }

            return temporarySuperbills;
        }

        public static IEnumerable<TemporarySuperbill> GetAppointmentSuperbills(Appointment appointment)
        {
            Neo.Core.IEntityObjectList<Superbill> superbills = new SuperbillFactory(appointment.Context).Find("AppointmentUid = {0} AND VisitUid = {1}", new object[] { appointment.AppointmentUid, null });

            return MapSuperbills(superbills);
        }

        private static void saveAudit(ObjectContext saveContext, Guid visitUid, cyviRix.Framework.Reporting.WorkflowLog workflowLog)
        {
            string list = GetSuperbillListForWorkflowAudit(saveContext, visitUid);
            string description;
            // With no superbills, the description reads VisitNote GenerateSuperbills (None).
            if (!string.IsNullOrEmpty(list))
            {
                description = string.Format("VisitNote GenerateSuperbills ({0})", list);
            }
            else
            {
                description = "VisitNote GenerateSuperbills (None)";
            }

            WorkflowAuditWriteArgs args = new WorkflowAuditWriteArgs()
            {
                WorkflowDescription = description,
                WorkflowLog = workflowLog,
                UseWorkflowDescriptionAsProvided = true,
                SupressRelAuditSuperbill = true
            };

            AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(saveContext, args);
        }

        public static string GetSuperbillListForWorkflowAudit(ObjectContext objectContext, Guid visitUid)
        {
            StringBuilder stringBuilder = new StringBuilder();
            Neo.Core.IEntityObjectList<Superbill> superbillList = new SuperbillFactory(objectContext).Find("VisitUid = {0}", new object[] { visitUid });

            foreach (Superbill superbill in superbillList)
            {
                // A missing ExternalID shows as <NA>, so each superbill takes one slot: superbills
                // A1 and an unnamed one give A1,<NA>.
                string externalID = string.IsNullOrEmpty(superbill.ExternalID) ? "<NA>" : superbill.ExternalID;
                if (stringBuilder.Length > 0)
                    stringBuilder.Append(",");
                stringBuilder.Append(externalID);
            }

            return stringBuilder.ToString();
        }
    }
}
