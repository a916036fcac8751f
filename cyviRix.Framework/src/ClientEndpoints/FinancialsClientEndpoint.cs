/*
 * Carries out the superbill balance write-off either at once through a stored procedure or by
 * storing its arguments for a scheduled job. The public entry opens an object context, checks that
 * the write-off job and its schedule are both active, records that in the arguments and
 * dispatches. The direct path blocks overlapping runs with a process-wide flag, clears a product
 * parameter record in a sibling context, calls one of two stored procedures and reduces the
 * returned rows to one entry per superbill. The job path writes the arguments as JSON to a product
 * parameter, which ReadSuperbillBalanceWriteoffArgs turns back into arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;
using Newtonsoft.Json;

namespace cyviRix.Framework.ClientEndpoints
{
    public class FinancialsClientEndpoint : IFinancialsClientEndpoint
    {
        private readonly IAppServerDbContext appServerDbContext;

        public FinancialsClientEndpoint(IAppServerDbContext appServerDbContext)
        {
            this.appServerDbContext = appServerDbContext;
        }

        public AR_SuperbillBalanceWriteoffResult SuperbillBalanceWriteoff(AR_SuperbillBalanceWriteoffArgs writeoffArgs)
        {
            using (var objectContext = appServerDbContext.GetDefaultObjectContext("FinancialsEndpoint.SuperbillBalanceWriteoff"))
            {
                bool writeoffAsJob = IsSuperbillBalanceWriteoffJobActive(objectContext);
                // Any RunAsJob value the caller set is overwritten, so the job state in the
                // database, not the caller, decides which path runs.
                writeoffArgs.RunAsJob = writeoffAsJob;
                return SuperbillBalanceWriteoff(objectContext, writeoffArgs);
            }
        }

        /// <summary>
        /// Other code in the assembly can call this with an existing context and an optional parent
        /// log. Here RunAsJob is taken as given and not checked again. The completion entry is
        /// logged only when the chosen path returns without throwing.
        /// </summary>
        internal static AR_SuperbillBalanceWriteoffResult SuperbillBalanceWriteoff(ObjectContext objectContext, AR_SuperbillBalanceWriteoffArgs writeoffArgs, WorkflowLog workflowLog = null)
        {
            WorkflowLog log = WorkflowLog.Create("SuperbillBalanceWriteoff", workflowLog);

            var result = writeoffArgs.RunAsJob ? SuperbillBalanceWriteoff_JobServer(objectContext, writeoffArgs) : SuperbillBalanceWriteoff_Direct(objectContext, writeoffArgs);
            log.Add("SuperbillBalanceWriteoff Completed", true);

            return result;
        }
        /// <summary>
        /// Process-wide flag, shared by all instances, that turns away a second direct write-off
        /// while one is running. It is a plain static bool whose check and set are done under a lock.
        /// </summary>
        private static bool _inWriteoffProcess = false;
        private static readonly object _writeoffProcessLock = new object();

        private static AR_SuperbillBalanceWriteoffResult SuperbillBalanceWriteoff_Direct(ObjectContext objectContext, AR_SuperbillBalanceWriteoffArgs writeoffArgs)
        {
            // Checking and setting the flag together under the lock stops two callers from both
            // seeing false and both starting. A caller that finds the flag set gets Success false
            // with an empty dictionary, and no database work is done.
            lock (_writeoffProcessLock) {
                if (_inWriteoffProcess) {
                    return new AR_SuperbillBalanceWriteoffResult { RunAsJob = false, Success = false, Dictionary = new AR_SuperbillBalanceWriteoffResultDictionary() };
                }
                _inWriteoffProcess = true;
            }

            try {

                _inWriteoffProcess = true;

                // Runs before the stored procedure in its own sibling context with a forced save,
                // so the record is removed even if the procedure later fails.
                ClearSuperbillBalanceWriteoffLock(objectContext);

                // Example: EntityType Superbill calls AR_SuperbillBalanceWriteoff with
                // @superbillUidList, and any other entity type calls
                // AR_SuperbillProcedureBalanceWriteoff with @superbillProcedureUidList; all other
                // parameters stay the same.
                string storedProcedureName = writeoffArgs.EntityType == AR_SuperbillBalanceWriteoffEntityTypeEnum.Superbill ? "AR_SuperbillBalanceWriteoff" : "AR_SuperbillProcedureBalanceWriteoff";
                string uidListParamName = writeoffArgs.EntityType == AR_SuperbillBalanceWriteoffEntityTypeEnum.Superbill ? "@superbillUidList" : "@superbillProcedureUidList";

                var ret = objectContext.FetchEntityListWithTimeout(storedProcedureName, 1800000, //30 minutes timeout. Default was taking only 60 seconds.
                    "@insuranceWriteoffCreditTypeUid", writeoffArgs.InsuranceWriteoffCreditTypeUid,
                    "@patientWriteoffCreditTypeUid", writeoffArgs.PatientWriteoffCreditTypeUid,
                    "@batchUid", writeoffArgs.BatchUid,
                    uidListParamName, writeoffArgs.EntityUidList,
                    "@processWriteoffs", writeoffArgs.ProcessWriteoffs,
                    "@currentUserUid", writeoffArgs.CurrentUserUid,
                    "@workstation", writeoffArgs.Workstation,
                    "@SuperBillHistoryNote", writeoffArgs.SuperBillHistoryNote,
                    "@SuperBillFollowup", writeoffArgs.SuperBillFollowup
                );

                var superbillsWithWrittenOffBalances = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillWithBalanceWrittenOff>();

                // Each returned entity is cast to ViewSuperbillWithBalanceWrittenOff as it is
                // copied into a typed list, so a row of another type would throw and end in the
                // catch below.
                foreach (ViewSuperbillWithBalanceWrittenOff entity in ret)
                {
                    superbillsWithWrittenOffBalances.Add(entity);
                }

                var listOfSuperbills = CreateListOfUniqueSuperbills(superbillsWithWrittenOffBalances);

                return new AR_SuperbillBalanceWriteoffResult
                {
                    RunAsJob = false,
                    Success = true,
                    Dictionary = listOfSuperbills
                };
            }
            catch (Exception)
            {
                // Any failure, whether from the lock clear, the procedure or the row copy, becomes
                // Success false with an empty dictionary; the exception is neither rethrown nor
                // logged here.
                return new AR_SuperbillBalanceWriteoffResult
                {
                    RunAsJob = false,
                    Success = false,
                    Dictionary = new AR_SuperbillBalanceWriteoffResultDictionary()
                };
            }
            finally {
                // Clears the flag on every exit from the try, including the catch path, so the
                // next direct write-off can start.
                _inWriteoffProcess = false;
            }
        }

        private static AR_SuperbillBalanceWriteoffResult SuperbillBalanceWriteoff_JobServer(ObjectContext objectContext, AR_SuperbillBalanceWriteoffArgs writeoffArgs)
        {
            // Does not run the write-off itself. It only stores the arguments for the job and
            // reports Success true and RunAsJob true, with no dictionary set.
            WriteSuperbillBalanceWriteoffArgs(objectContext, writeoffArgs);
            return new AR_SuperbillBalanceWriteoffResult
            {
                RunAsJob = true,
                Success = true
            };
        }

        public static void ClearSuperbillBalanceWriteoffLock(ObjectContext objectContextForSibling)
        {
            // Ensure that we are working with a different object context
            using (var objectContext = objectContextForSibling.CreateSiblingContext())
            {
                var product = new ListProductParameterFactory(objectContext).FindObject(Guid.Parse("5EAC06CC-1EC1-47A2-8927-CC54D1934C49"));

                // When no record exists at that Guid, nothing is deleted or saved.
                if (product != null)
                {
                    product.Delete();
                    objectContext.SaveChanges(forceSave: true);
                }
            }
        }

        public static AR_SuperbillBalanceWriteoffArgs ReadSuperbillBalanceWriteoffArgs(ObjectContext objectContext)
        {
            string json = ListProductParameter.GetParameterValue<string>(objectContext, SystemGuid.ProductParameter_SuperbillBalanceWriteoffArgs);

            // A null or empty stored value reads back as null, matching
            // WriteSuperbillBalanceWriteoffArgs, which stores an empty string for null arguments.
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<AR_SuperbillBalanceWriteoffArgs>(json);
        }

        public static void WriteSuperbillBalanceWriteoffArgs(ObjectContext objectContext, AR_SuperbillBalanceWriteoffArgs writeoffArgs)
        {
            using (var objectContextForSibling = objectContext.CreateSiblingContext())
            {
                // Null arguments become an empty string, so writing null clears the stored value
                // as far as ReadSuperbillBalanceWriteoffArgs is concerned.
                string json = writeoffArgs != null ? JsonConvert.SerializeObject(writeoffArgs) : string.Empty;

                ListProductParameter.SetParameterValue(objectContext, SystemGuid.ProductParameter_SuperbillBalanceWriteoffArgs, json, true);

                objectContextForSibling.SaveChanges(forceSave: true);
            }
        }

        public static bool IsSuperbillBalanceWriteoffJobActive(ObjectContext objectContext)
        {
            var job = new ListJobFactory(objectContext).FindObject(SystemGuid.JobSuperbillBalanceWriteoff);
            // Both the job and its schedule must exist and be active. For example, an active job
            // with an inactive schedule returns false, so the write-off runs directly.
            if (job == null || job.Inactive)
            {
                return false;
            }

            var jobSchedule = new JobScheduleFactory(objectContext).FindObject(SystemGuid.JobScheduleSuperbillBalanceWriteoff);
            if (jobSchedule == null || jobSchedule.Inactive)
            {
                return false;
            }

            return true;
        }

        private static AR_SuperbillBalanceWriteoffResultDictionary CreateListOfUniqueSuperbills(IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> superbillsWithWrittenOffBalances)
        {
            var superbillList = new AR_SuperbillBalanceWriteoffResultDictionary();

            // Keeps the first row seen for each superbill, mapping its Guid to its patient Guid.
            // For example, rows (S1, P1), (S1, P1), (S2, P2) give two entries: S1 to P1 and S2 to
            // P2.
            for (int i = 0; i < superbillsWithWrittenOffBalances.Count; i++)
            {
                var superbill = superbillsWithWrittenOffBalances[i];

                if (!superbillList.ContainsKey(superbill.SuperbillUid))
                {
                    superbillList.Add(superbill.SuperbillUid, superbill.PatientUid);
                }
            }

            return superbillList;
        }

        private static void LoadAllPatientStatusesForEachPatient(ObjectContext objectContext, IEnumerable<Guid> patients)
        {
            // Returns at once on null. Otherwise it issues one fetch of patient status rows whose
            // PatientUid is in the given list, and it does not keep the fetched result.
            if (patients == null)
            {
                return;
            }

            var rpsFactory = new RelPatientStatusFactory(objectContext);

            var qd = new DynamicQualifier();
            qd.AppendInCondition("PatientUid", patients.ToArray());

            rpsFactory.Find(new FetchSpecification(rpsFactory.EntityMap, qd.Qualifer));
        }
    }
}
