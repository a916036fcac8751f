/*
 * Writes workflow audit records. Each write creates an Audit parent of type workflow and an
 * AuditWorkflowLog child holding the log as XML, and may add superbill links and a second
 * user-type Audit. The public safe-save entry points run the write in their own NoAudit context,
 * either a sibling of the caller's context or one from an IDBContext. They check a process-wide
 * cached product setting, save, and swallow any exception. Before each write, unsaved workflow
 * logs already in that context are deleted together with their parent audits.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using cyviRix.Framework.Interfaces;
    using cyviRix.Framework.Reporting;
    using Neo.Core;

    public class AuditWorkflowLog : AuditWorkflowLogBase
    {
        /// <summary>
        /// Cache of the AuditWorkflowLogEnabled product parameter; null means not read yet. Because
        /// it is static, the first value read holds for the whole process until
        /// ResetWorkflowWriteEnabledForTestingOnly clears it.
        /// </summary>
        private static bool? WorkflowWriteEnabled;

        public const string DESCRIPTION_PROCESSBATCH_FINANCIALSCLOSE = "Process Batch Or Financial Center Close";

        protected internal AuditWorkflowLog(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public static Guid WriteWorkflowAuditWithSafeSave(IDBContext dbContext, WorkflowAuditWriteArgs args)
        {
            return WriteWorkflowAuditWithSafeSaveInternal(dbContext, null, args);
        }

        public static void ResetWorkflowWriteEnabledForTestingOnly()
        {
            WorkflowWriteEnabled = null;
        }

        private static bool IsWorkflowWriteEnabled(ObjectContext objectContext)
        {
            if (WorkflowWriteEnabled.HasValue)
            {
                return WorkflowWriteEnabled.Value;
            }

            // The value found on first use is cached no matter which context later callers pass.
            bool setting = ListProductParameter.GetParameterValue<bool>(objectContext, "AuditWorkflowLogEnabled");

            WorkflowWriteEnabled = setting;
            return WorkflowWriteEnabled.Value;
        }

        private static Guid WriteWorkflowAuditWithSafeSaveInternal(IDBContext dbContext, ObjectContext objectContext, WorkflowAuditWriteArgs args)
        {
            Guid abAuditWorkflowLog = Guid.Empty;

            // Any exception, whether from context creation, the write or SaveChanges, lands in the
            // catch below. If SaveChanges throws, the uid the write already produced is still
            // returned.
            try
            {
                // A sibling context is made when one is supplied; otherwise a new one comes from
                // dbContext. NoAudit is applied either way, and the using block disposes the
                // context on every exit, including the early disabled return.
                using (ObjectContext contextForMe = objectContext != null
                    ? objectContext.CreateSiblingContext().NoAudit() 
                    : dbContext.GetObjectContext("WriteWorkflowAuditWithSafeSave", true).NoAudit())
                {
                    // ForceSaveOverrideProductSettings short-circuits the check, so a forced write
                    // does not read or fill the cache.
                    if (!args.ForceSaveOverrideProductSettings && !IsWorkflowWriteEnabled(contextForMe))
                    {
                        return Guid.Empty;
                    }

                    abAuditWorkflowLog = WriteWorkflowAudit(contextForMe, args);
                    contextForMe.SaveChanges();
                    return abAuditWorkflowLog;
                }
            }
            catch
            {
                // Don't save if there are errors related to the writting of the log.
                return abAuditWorkflowLog;
            }
        }

        /// <summary>
        /// Same as the IDBContext overload, but the private context is a sibling of
        /// objectContextForSiblingCreate, which is not itself saved here.
        /// </summary>
        public static Guid WriteWorkflowAuditWithSafeSave(ObjectContext objectContextForSiblingCreate, WorkflowAuditWriteArgs args)
        {
            return WriteWorkflowAuditWithSafeSaveInternal(null, objectContextForSiblingCreate, args);
        }

        /// <summary>
        /// Packs loose arguments into WorkflowAuditWriteArgs and leaves its flags false, so
        /// superbill links are written and no extra user audit is made.
        /// </summary>
        private static Guid WriteWorkflowAudit(ObjectContext objectContext, string workflowDescription, WorkflowLog workflowLog, bool useWorkflowDescriptionAsProvided = false, WorkflowAuditAttributes auditAttributes = null)
        {
            WorkflowAuditWriteArgs args = new WorkflowAuditWriteArgs
            {
                WorkflowDescription = workflowDescription,
                WorkflowLog = workflowLog,
                UseWorkflowDescriptionAsProvided = useWorkflowDescriptionAsProvided,
                AuditAttributes = auditAttributes
            };

            return WriteWorkflowAudit(objectContext, args);
        }

        private static Guid WriteWorkflowAudit(ObjectContext objectContext, WorkflowAuditWriteArgs args)
        {
            Guid abAuditWorkflowLog = Guid.Empty;

            // Invalid args return Guid.Empty without touching the context.
            if (!args.IsValid)
            {
                return abAuditWorkflowLog;
            }

            // Every exception in the body is swallowed. The result is Guid.Empty unless the child
            // log was created and its uid read before the failure.
            try
            {
                //Temp Fix For Duplicate Audit Logs
                cleanOutExistingWorkflowLogs(@objectContext);

                // Create Parent "SmartList: User, Day, User Type
                Audit lAudit = new AuditFactory(objectContext).CreateObject();
                // The machine name is only a default; ApplyAuditAttributes may replace it with a
                // caller-supplied workstation.
                lAudit.Type = "workflow";
                lAudit.Workstation = Environment.MachineName;
                ApplyAuditAttributes(lAudit, args.AuditAttributes);
                // For example, a description of "Close" becomes "Workflow Audit (Close)" unless
                // UseWorkflowDescriptionAsProvided is set.
                string lDescriptionString = args.UseWorkflowDescriptionAsProvided
                    ? args.WorkflowDescription
                    : string.Format("Workflow Audit ({0})", args.WorkflowDescription);
                lAudit.Description = lDescriptionString;

                // Create Child Data
                AuditWorkflowLog lAuditWorkflowLog = new AuditWorkflowLogFactory(objectContext).CreateObject();
                // The child is tied to its parent only by copying the parent's AuditUid, read
                // right after the parent is created.
                lAuditWorkflowLog.AuditUid = lAudit.AuditUid;
                lAuditWorkflowLog.WorkflowLogXml = args.WorkflowLog.ToXML();
                abAuditWorkflowLog = lAuditWorkflowLog.AuditWorkflowLogUid;

                if (!args.SupressRelAuditSuperbill)
                {
                    writeRelAuditSuperbill(objectContext, args.WorkflowLog, lAudit.AuditUid);
                }

                if (args.WriteAdditionalUserAudit)
                {
                    WriteAdditionalUserAudit(objectContext, args.WorkflowLog, args);
                }
            }
            catch
            {
                // Don't do anything if there are errors related to the writting of the log.
            }

            return abAuditWorkflowLog;
        }

        /// <summary>
        /// Adds one RelAuditSuperbill, tagged with Source AuditWorkflowLog, for each
        /// SuperbillMetadata item in the log's metadata. Other metadata kinds are ignored, and a
        /// log without superbill metadata adds nothing.
        /// </summary>
        private static void writeRelAuditSuperbill(ObjectContext objectContext, WorkflowLog workflowLog, Guid auditUid)
        {
            // Special Cases that have Rel Audit SuperBill
            foreach (IWorkflowLogMetadata workflowLogMetadata in workflowLog.GetMetadata())
            {
                SuperbillMetadata lSuperbillMetadata = workflowLogMetadata as SuperbillMetadata;
                if (lSuperbillMetadata != null)
                {
                    RelAuditSuperbill relAuditSuperbill = new RelAuditSuperbillFactory(objectContext).CreateObject();
                    relAuditSuperbill.AuditUid = auditUid;
                    relAuditSuperbill.SuperbillUid = lSuperbillMetadata.SuperbillUid;
                    relAuditSuperbill.Source = "AuditWorkflowLog";
                }
            }
        }

        /// <summary>
        /// Creates a separate user-type Audit in the same context, described as Update Closing Date
        /// followed by a blank line and the log's audit string. It is returned unsaved and carries
        /// no link to the workflow audit.
        /// </summary>
        public static Audit WriteAdditionalUserAudit(ObjectContext objectContext, WorkflowLog workflowLog, WorkflowAuditWriteArgs args)
        {
            // Create Parent "SmartList: User, Day, User Type
            Audit lAudit = new AuditFactory(objectContext).CreateObject();
            lAudit.Type = "user";
            lAudit.Workstation = Environment.MachineName;
            ApplyAuditAttributes(lAudit, args.AuditAttributes);
            string lDescriptionString = "Update Closing Date" + Environment.NewLine + Environment.NewLine + workflowLog.ToAuditString();
            lAudit.Description = lDescriptionString;
            return lAudit;
        }

        public override string WorkflowLogXml
        {
            get
            {
                return base.WorkflowLogXml;
            }
            set
            {
                // Null or empty input is swapped for a fixed one-step placeholder log, so this
                // setter never stores an empty value.
                if (string.IsNullOrEmpty(value))
                {
                    value = @"<WorkflowLog><Step section=""Null XML Found"" /></WorkflowLog>";
                }

                base.WorkflowLogXml = value;
            }
        }

        /// <summary>
        /// Copies only attributes that carry a value: non-empty patient and user uids, and a
        /// workstation that is not exactly the empty string and differs from the current one. A
        /// null attributes object leaves the audit unchanged.
        /// </summary>
        public static void ApplyAuditAttributes(Audit audit, WorkflowAuditAttributes auditAttributes)
        {
            if (auditAttributes == null)
            {
                return;
            }

            if (auditAttributes.PatientPersonUid != Guid.Empty)
            {
                audit.PatientUid = auditAttributes.PatientPersonUid;
            }

            if (auditAttributes.UserPersonUid != Guid.Empty)
            {
                audit.UserUid = auditAttributes.UserPersonUid;
            }

            if (auditAttributes.Workstation != string.Empty && audit.Workstation != auditAttributes.Workstation)
            {
                audit.Workstation = auditAttributes.Workstation;
            }
        }

        /// <summary>
        /// Custom Code to remove Added Audit Workflow logs in case of a FAISL/FAEXCEPTION in Prebilling
        /// </summary>
        /// <param name="objectContext"></param>
        private static void cleanOutExistingWorkflowLogs(ObjectContext objectContext)
        {
            FetchSpecification lFetchSpecification = new FetchSpecification(typeof(AuditWorkflowLog));
            IEntityObjectList<AuditWorkflowLog> lAdded = objectContext.GetLocalObjects<AuditWorkflowLog>(lFetchSpecification);

            // this should really only cull one, but if the logs are merged up within a single context, eh.
            for (int i = lAdded.Count - 1; i >= 0; i--)
            {
                // Walking from the end keeps the remaining indexes valid if a delete removes items
                // from the list.
                AuditWorkflowLog lCulled = lAdded[i];
                // Only logs whose row is in DataRowState.Added are removed, each together with the
                // parent Audit found by its AuditUid. Logs loaded from or already accepted into
                // the store are left alone.
                if (lCulled.Row.RowState == DataRowState.Added)
                {
                    Audit lCulledAudit = objectContext.GetLocalObject<Audit>(lCulled.AuditUid);
                    lCulled.Delete();
                    lCulledAudit.Delete();
                }
            }
        }
    }

    /// <summary>
    /// Options for one workflow audit write. The flag properties default to false, meaning
    /// superbill links are written, no extra user audit is made and the product setting is
    /// respected.
    /// </summary>
    public class WorkflowAuditWriteArgs
    {
        // pass in any values to optionally conditionally apply
        public WorkflowAuditAttributes AuditAttributes { get; set; }
        public string WorkflowDescription { get; set; }
        public WorkflowLog WorkflowLog { get; set; }
        public bool UseWorkflowDescriptionAsProvided { get; set; }
        public bool SupressRelAuditSuperbill { get; set; }
        public bool WriteAdditionalUserAudit { get; set; }
        public bool ForceSaveOverrideProductSettings { get; set; }

        /// <summary>
        /// Valid exactly when WorkflowDescription is non-null, whatever
        /// UseWorkflowDescriptionAsProvided holds; an empty description passes.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return
                    WorkflowDescription != null &&
                    (!UseWorkflowDescriptionAsProvided || WorkflowDescription != null);
            }
        }
    }

    /// <summary>
    /// DTO to group all parameters used for applying user, patient, and audit attributes
    /// </summary>
    public class WorkflowAuditAttributes
    {
        public bool SuspendAudit;
        /// <summary>
        /// Guid.Empty and the empty string mean no value, and ApplyAuditAttributes then keeps the
        /// audit's own value.
        /// </summary>
        public Guid UserPersonUid = Guid.Empty;
        public Guid PatientPersonUid = Guid.Empty;
        public string Workstation = string.Empty;
    }
}
