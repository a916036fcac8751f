/*
 * Models one AR batch row and the rules around it. Its state (Open, Complete or Closed) is derived
 * from IsClosed and IsLocked, and both setters throw, so the lock changes only through the methods
 * below. Name assignments are made unique with a numeric suffix, and GLDate assignments are
 * checked against the earliest valid posting date. Static helpers find or create batches for a
 * provider, user or site replication login, and save through sibling contexts. A static event
 * links AutoUncomplete to BatchAutoUncompleteHandler, which must be activated before the
 * uncompletes it is to record and disposed afterwards to unsubscribe.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Database;
using Neo.Framework;

using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the data and business logic associated with the ARBatch table.
	/// </summary>
	public class ARBatch : ARBatchBase, IViewBatch
	{
        /// <summary>
        /// Starts true so that GLDate assignments made while the base constructor loads the row,
        /// and the default date a new batch is given, skip posting-date validation. The
        /// constructor body turns the check on afterwards.
        /// </summary>
        private bool _bypassGLDateCheck = true;
        
		/// <summary>
		/// Rows loaded from the database keep their stored GLDate. Only a newly created row with no
		/// GLDate gets a default, and that happens while _bypassGLDateCheck is still true.
		/// </summary>
		protected internal ARBatch(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            if (this.IsCreated && this.IsDBNullValue("GLDate"))
			{
                // Formatting Now as a short date and parsing it back drops the time of day. For
                // example, a time of 15:45 becomes 00:00 of the same day.
                this.GLDate = System.DateTime.Parse(System.DateTime.Now.ToString("d"));
			}	
            // From here on every GLDate assignment, the caller's first one included, is checked
            // against the earliest valid posting date; the default just above is not.
            _bypassGLDateCheck = false;
		}

        /// <summary>
        /// Returns null after a required-input log entry when the financial center or provider is
        /// missing. In that case batchCreatedNewInFunction stays false. Otherwise the lookup keyed
        /// by the provider's PersonUid is delegated to SuperbillProcedure, which also sets the
        /// created flag.
        /// </summary>
        internal static ARBatch GetDefaultBatchByProvider(ObjectContext objectContext, FinancialCenter financialCenter, Provider provider, out bool batchCreatedNewInFunction, WorkflowLog workflowLog = null)
        {
            ARBatch retVal = null; 
            // WorkflowLog.Create receives the caller's log, if one is given, together with this
            // step's name.
            var wfl = WorkflowLog.Create("GetDefaultBatchByProvider", workflowLog);
            batchCreatedNewInFunction = false;
            if (financialCenter == null)
            {
                wfl.Add("Financial Center is required", true);
                return null;
            }
            if (provider == null)
            {
                wfl.Add("Provider is required", true);
                return null;
            }

            // Guid.Empty and true are passed through unchanged. Their meaning is decided inside
            // SuperbillProcedure.
            retVal = SuperbillProcedure.GetAutoAssignedBatchForNewSuperbillProcedure(objectContext, provider.PersonUid, Guid.Empty, financialCenter, out batchCreatedNewInFunction, true, wfl);
            if (retVal == null)
            {
                wfl.Add("Unable to get Auto Assigned Batch for New Superbill.", true);
                return null;
            }

            return retVal;
        }

        /// <summary>
        /// Same flow as GetDefaultBatchByProvider, but keyed directly by a rendering provider uid.
        /// Guid.Empty counts as missing.
        /// </summary>
        internal static ARBatch GetDefaultBatchByRenderingProvider(ObjectContext objectContext, FinancialCenter financialCenter,
                                                                   Guid renderingProviderUid, out bool batchCreatedNewInFunction, WorkflowLog workflowLog = null)
        {
            ARBatch retVal = null;
            var wfl = WorkflowLog.Create("GetDefaultBatchByRenderingProvider", workflowLog);
            batchCreatedNewInFunction = false;
            if (financialCenter == null)
            {
                wfl.Add("Financial Center is required", true);
                return null;
            }
            if (renderingProviderUid == System.Guid.Empty)
            {
                wfl.Add("Rendering Provider is required", true);
                return null;
            }

            retVal = SuperbillProcedure.GetAutoAssignedBatchForNewSuperbillProcedure(objectContext, renderingProviderUid,
                                                                                     Guid.Empty, financialCenter, out batchCreatedNewInFunction, true, wfl);
            if (retVal == null)
            {
                wfl.Add("Unable to get Auto Assigned Batch for New Superbill.", true);
                return null;
            }

            return retVal;
        }

        /// <summary>
        /// The lookup runs in a sibling context that is disposed once the unique name has been
        /// chosen.
        /// </summary>
        private string ValidateUniqueBatchName(string sNewValue)
        {
            using (ObjectContext oc = this.Context.CreateSiblingContext())
            {
                return ValidateUniqueBatchName(sNewValue, oc);
            }
        }

        internal static void ValidateARBatchInDatabase(ObjectContext objectContext, Guid arbatchUid)
        {
        }

		/// <summary>
		/// Works recursively until no batch with the candidate name exists. If "Batch" is taken,
		/// "Batch (1)" is tried next. If that is taken too, its last segment "(1)" is trimmed to
		/// "1", incremented, and "Batch (2)" is tried.
		/// </summary>
		private string ValidateUniqueBatchName(string sNewValue, ObjectContext oc)
		{
			ARBatchFactory aFactory = new ARBatchFactory(oc);			
			Neo.Core.IEntityObjectList<ARBatch> aList = aFactory.Find("Name = {0}", new object[]{sNewValue});
			if (aList.Count > 0)
			{
				// Add (1) to end of name or increment an existing numeric suffix
				string[] nameSegs = sNewValue.Split(' ');
				// Only the last space-separated segment is examined. A name like "Batch (x)" fails
				// int.TryParse and becomes "Batch (x) (1)".
				string lastSegment = (string)nameSegs.GetValue(nameSegs.Length - 1);
				int suffix = 1;
				if (lastSegment.StartsWith("(") && int.TryParse(lastSegment.Substring(1, lastSegment.Length - 2), out suffix))
				{
					suffix++;
					nameSegs.SetValue("(" + suffix.ToString() + ")", nameSegs.Length - 1);
					sNewValue = String.Join(" ", nameSegs);
				}
				else
				{
					sNewValue = sNewValue + " (1)";
				}
				// Each retry repeats the database query in the same context.
				return this.ValidateUniqueBatchName(sNewValue,oc);
			}

			return sNewValue;
		}

        /// <summary>
        /// Without forcing, only a Complete batch is unlocked, and only in memory. Forcing runs the
        /// database stored procedure first and then clears the lock whatever the current state.
        /// Unlike AutoUncomplete, this never raises _batchAutoUncompleted, so handlers do not
        /// record it.
        /// </summary>
        public void Uncomplete(bool forceAtDatabaseImmediately = false)
        {
            if (ARBatchState == ARBatchStateEnum.Complete || forceAtDatabaseImmediately)
            {
                if (forceAtDatabaseImmediately)
                    uncompleteBatchAtDatabaseImmediately();
                
                // base.IsLocked is used because this class's IsLocked setter throws.
                base.IsLocked = false;
            }
        }

		public override string ToString()
		{
			// "<ND>" stands in for a NULL Name, so ToString never casts DBNull.
			string name = (Row["Name"] == DBNull.Value) ? "<ND>" : (string)Row["Name"];
			return string.Format("ARBatch: {0} ({1})", name, ARBatchUid);
		}

        #region AutoUncomplete
        /// <summary>
        /// True while at least one BatchAutoUncompleteHandler is activated and not yet disposed.
        /// </summary>
        public static bool AutoUncompleteEnabled
        {
            get
            {
                return _batchAutoUncompleted != null;
            }
        }

        /// <summary>
        /// Adds uncompleted batch to BatchAutoUncompleteHandler instance list (informs that batch was auto-uncompleted)
        /// </summary>
        private delegate void BatchAutoUncompletedDelegate(Guid arBatchUid);
        /// <summary>
        /// The event is static, so every active handler receives the uid of every batch
        /// auto-uncompleted in the process.
        /// </summary>
        private static event BatchAutoUncompletedDelegate _batchAutoUncompleted;
        /// <summary>
        /// Acts only on a Complete batch. The event fires only when the database change is made, so
        /// an in-memory-only uncomplete is not queued for restoration.
        /// </summary>
        public void AutoUncomplete(bool makeChangeAtDatabaseImmediately = true)
        {
            if (ARBatchState == ARBatchStateEnum.Complete)
            {
                if (makeChangeAtDatabaseImmediately)
                {
                    uncompleteBatchAtDatabaseImmediately();
                    
                    // used to mark that this batch was auto-uncompleted so it can be restored later
                    if (_batchAutoUncompleted != null)
                        _batchAutoUncompleted(this.ARBatchUid);
                }
                base.IsLocked = false;
            }
        }
        
        /// <summary>
        /// Runs the AR_AutoUncompleteBatch stored procedure with this batch's uid through a sibling
        /// context. The database changes at once, independent of this object's own context and its
        /// pending changes.
        /// </summary>
        private void uncompleteBatchAtDatabaseImmediately()
        {
            using(ObjectContext oc = this.Context.CreateSiblingContext())
            {
                DataStoreCommand aCmd = new DataStoreCommand("AR_AutoUncompleteBatch");
                DbDataParameter aParam = new DbDataParameter("@arBatchUid", this.ARBatchUid);
                aCmd.Parameters.Add(aParam);

                oc.ExecuteNonQuery(new IDataStoreCommand[] { aCmd });
            }
        }

        /// <summary>
        /// Restores auto-uncompleted batches to completed status
        /// </summary>
        public class BatchAutoUncompleteHandler : IDisposable
        {
            /// <summary>
            /// Holds the uid of each batch auto-uncompleted since activation, or since the last
            /// successful restore.
            /// </summary>
            private List<Guid> _autoUncompletedList;
            private bool _isActivated = false;

            public BatchAutoUncompleteHandler()
            {
                _autoUncompletedList = new List<Guid>();
            }

            public bool ContainsUncompletedBatches
            {
                get { return (_autoUncompletedList != null && _autoUncompletedList.Count > 0); }
            }

            /// <summary>
            /// Each call adds another subscription. The duplicate check in the callback keeps
            /// repeated uids out of the list.
            /// </summary>
            public void Activate()
            {
                _isActivated = true;
                _batchAutoUncompleted += new BatchAutoUncompletedDelegate(ARBatch_BatchAutoUncompleted);
            }

            public bool IsActivated
            {
                get
                {
                    return _isActivated;
                }
            }

            /// <summary>
            /// Keeps each uid once, however many times the same batch is auto-uncompleted.
            /// </summary>
            private void ARBatch_BatchAutoUncompleted(System.Guid arBatchUid)
            {
                if (!_autoUncompletedList.Contains(arBatchUid))
                    _autoUncompletedList.Add(arBatchUid);
            }

            /// <returns>True if any were auto-restored, false if none executed</returns>
            public bool RestoreAutoUncompleted(ObjectContext objectContext)
            {
                string errorMessage;
                Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> objectLinksList;
                Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> depositsWithBalanceList;

                return restoreAutoUncompleted(objectContext, out errorMessage, out objectLinksList, out depositsWithBalanceList);
            }

            /// <summary>
            /// Throws DeveloperException on a null context, even when nothing is queued. The out
            /// lists and the message are only initialised here and are returned empty.
            /// </summary>
            private bool restoreAutoUncompleted(ObjectContext objectContext, out string errorMessage, out Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> objectLinksList, out Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> depositsWithBalanceList)
            {
                if (objectContext == null)
                    throw new cyviRix.Framework.Exceptions.DeveloperException("objectContext required");

                objectLinksList = null;
                depositsWithBalanceList = null;
                errorMessage = string.Empty;

                // An empty queue returns false without touching the database.
                if (_autoUncompletedList == null || _autoUncompletedList.Count == 0)
                    return false;

                // The whole queued list goes to FinancialCenterClosingHelper in a single call to
                // complete those batches again.
                FinancialCenterClosingHelper.ProcessCompleteBatchNoReturn(objectContext, _autoUncompletedList);

                // Clearing the list means a second restore returns false, unless more batches are
                // auto-uncompleted in between.
                _autoUncompletedList.Clear();

                return true;
            }

            /// <summary>
            /// Unsubscribing leaves the collected uids in place, so ContainsUncompletedBatches
            /// still reports them after disposal.
            /// </summary>
            public void Dispose()
            {
                _batchAutoUncompleted -= this.ARBatch_BatchAutoUncompleted;
                
            }
        }
        #endregion

		
		/// <summary>
		/// Reads pass through to the base class. Writes must go through Uncomplete, AutoUncomplete
		/// or SetARBatchToLockedForFinancialCenterClosingHelper, which all assign base.IsLocked.
		/// </summary>
		public override bool IsLocked
		{
			set
			{
				throw new System.ApplicationException("Dev Error: Use Uncomplete() function to change this value");
			}

            get
            {
                return base.IsLocked;
            }
		}

        /// <summary>
        /// The only path shown that sets the lock to true, which moves an open batch to Complete.
        /// </summary>
        internal void SetARBatchToLockedForFinancialCenterClosingHelper()
        {
            base.IsLocked = true;
        }


        #region AR Reach & Site Replication Badge Revision
        /// <summary>
        /// Moves this batch's deposits and ledgers to the target batch. Deposits are moved only
        /// when IsARBatchChangeable accepts the target, and any info text they return is collected.
        /// </summary>
        public bool ChangeARBatch(Guid targetBatchUid, out string info, WorkflowLog workflowLog = null)
        {
            bool op_sucessful = true;
            info = null;
            var wfl = WorkflowLog.Create("Change Batch (BO)", workflowLog);
            // FindObject's result is passed to IsARBatchChangeable as it is found.
            var targetBatch = new ARBatchFactory(this.Context).FindObject(targetBatchUid);
            StringBuilder invalidFacilityMessages = new StringBuilder();

       
            DepositFactory depositFactory = new DepositFactory(this.Context);
            IEntityObjectList<Deposit> depositList = depositFactory.Find("ARBatchUid = {0}", new object[]{this.ARBatchUid});

            foreach (var deposit in depositList)
            {
                // info is overwritten on every call, so each deposit's message is appended before
                // the next iteration.
                if(deposit.IsARBatchChangeable(targetBatch, out info))
                {
                    op_sucessful = deposit.ChangeARBatch(targetBatchUid, out info);
                }

                if (!String.IsNullOrEmpty(info))
                    invalidFacilityMessages.AppendLine("  " + info);
            }

            // Ledgers are walked in ascending LedgerUid order. Only those whose ArBatchUid equals
            // this batch are changed.
            IEntityObjectList<AR_Ledger> ledgerList = AR_LedgerArBatch.GetSortedList("LedgerUid", Neo.Core.SortDirection.Ascending);
            foreach (var ledger in ledgerList)
            {
                try
                {
                    if (ledger.ArBatchUid == this.ARBatchUid)
                    {
                        
                        // op_sucessful ends up holding the result of the most recent ChangeARBatch
                        // call.
                        op_sucessful = ledger.ChangeARBatch(targetBatchUid, out info, wfl);
                    }
                }
                catch (AR_LedgerException)
                {
                    op_sucessful = false;
                    // An AR_LedgerException stops the loop with false. Ledgers after the failing
                    // one keep their current batch.
                    break;
                }
            }

            // The returned info is the last info value followed by the indented deposit messages.
            // When there are none, null is appended, which adds nothing.
            info = info + (invalidFacilityMessages.Length == 0 ? null : invalidFacilityMessages.ToString());
           return op_sucessful;
        }
        #endregion
		
		#region dev note (C#)
		/*
		 *	IsClosed and IsLocked?
		 * 
		 *	IsClosed	IsLocked													
		 *  ------------------
		 *	0			0			(default state, Open)				ARBatchStateEnum.Open
		 *	0			1			(default locked)					ARBatchStateEnum.Complete
		 *	1			1			(default closed)					ARBatchStateEnum.Closed
		 *	1			0			(impossible)						n/a
		 *	
		 * 
		 *	IsClosed is read only
		 *	
		 *	IsLocked is read-write, indirectly, via Uncomplete()
		 *
		 */
		#endregion

		public override bool IsClosed
		{
			// Closing state is read-only through this class. The message points to the financial
			// center closing process instead.
			set
			{
				throw new System.ApplicationException("Dev Error: Use Update Financial Center to Update Closings");
			}

            get { return base.IsClosed; }
		}
		
		/// <summary>
		/// Also treats ARBatchStateEnum.Undefined as open, although the ARBatchState getter never
		/// returns Undefined.
		/// </summary>
		public bool IsOpen
		{
			get{return ARBatch.BatchState_IsOpen(this.ARBatchState);}
		}
		
		internal static bool BatchState_IsOpen(ARBatchStateEnum arBatchState)
		{
			return arBatchState == ARBatchStateEnum.Open || arBatchState == ARBatchStateEnum.Undefined;
		}

		/// <summary>
		/// IsClosed is checked first, so a closed batch reports Closed whatever its lock. For
		/// example, IsClosed false with IsLocked true gives Complete.
		/// </summary>
		public ARBatchStateEnum ARBatchState
		{
			get
			{
				if (this.IsClosed)
				{
					return ARBatchStateEnum.Closed;
				}
				else
				{
					if (this.IsLocked)
						return ARBatchStateEnum.Complete;
					else
						return ARBatchStateEnum.Open;
				}
			}
		}

		public override string Name 
		{ 
			set 
			{
				base.Name = this.ValidateUniqueBatchName(value);
			}
			get
			{
				return base.Name;
			}
		}
		

        /// <summary>
        /// While _bypassGLDateCheck is false, a value earlier than
        /// FinancialCenter.EarliestValidPostingDate is rejected. The exception carries that
        /// earliest date and the value is not stored.
        /// </summary>
        public override Neo.Core.NeoDate GLDate
        {
            get
            {
                return base.GLDate;
            }
            set
            {
                if (!this._bypassGLDateCheck)
                {
                    // The earliest date is looked up again on every assignment through this
                    // batch's context.
                    Neo.Core.NeoDate earliestValidPostingDate = FinancialCenter.EarliestValidPostingDate(this.Context);
                    if (value < earliestValidPostingDate)
                    {
                        throw new ARBatchCreationException(earliestValidPostingDate);
                    }
                    base.GLDate = value;
                }
                else
                {
                    base.GLDate = value;
                }
            }
        }

        /// <summary>
        /// Determines whether this batch has any dependent objects (e.g. ledger entries)
        /// </summary>
        public bool HasDependentObjects()
        {
            int d;
            return HasDependentObjects(out d);

         }

        /// <summary>
        /// Reads the ledger count from the ViewARBatchItemCounts row with this batch's uid. If no
        /// row is found, the count stays 0 and the result is false.
        /// </summary>
        public bool HasDependentObjects(out int ledgerCount)
        {
            ledgerCount = 0;

            var ARBatchItemCountFactory = new ViewARBatchItemCountsFactory(this.context);
            var ARBatchItemCount = ARBatchItemCountFactory.FindObject(this.ARBatchUid);
            if (ARBatchItemCount != null)
                ledgerCount = ARBatchItemCount.LedgerCount;        

            return ledgerCount > 0;
        }
        #region Get, Create or Remove
            /// <summary>
            /// The result is the GLDate in short-date form, a space, then the name.
            /// </summary>
            private static string prependDateToNameDetail(string name, Neo.Core.NeoDate glDate)
			{
				return glDate.ToShortDateString() + " " + name;
			}

        /// <summary>
        /// Builds the name " &lt;login&gt; Site Replication Batch", with a leading space, and dates
        /// it today. The date is prepended and the batch is loaded into the caller's context. With
        /// autoCreateBatchIfNotExists false, a missing batch yields null.
        /// </summary>
        public static ARBatchInfo GetOrCreateCurrentSiteReplicationBatchByUser(ObjectContext objectContext, System.Guid ownerUid, string loginName, bool autoCreateBatchIfNotExists = true)
		{
			string siteBatchName = string.Format(" {0} Site Replication Batch", loginName);
			return getOrCreateBatchImmediately(objectContext, siteBatchName, true, Neo.Core.NeoDate.Today, "Batch used for Site Replication Financials", ownerUid, true, null, autoCreateBatchIfNotExists);
		}

		public static ARBatchInfo GetOrCreateBatchImmediately(ObjectContext objectContext, string name, bool prependDateToName, Neo.Core.NeoDate glDate, string notes, System.Guid ownerUid, bool loadIntoObjectContext = false,
            WorkflowLog workflowLog = null)
		{
			return getOrCreateBatchImmediately(objectContext, name, prependDateToName, glDate, notes, ownerUid, loadIntoObjectContext, workflowLog);
		}

        /// <summary>
        /// The match uses LIKE with % on both sides, so an existing name with the date prepended is
        /// still found. GLDate must be equal and OwnerUid must match, and the first match wins.
        /// </summary>
        private static ARBatchInfo getOrCreateBatchImmediately(ObjectContext objectContext, string name, bool prependDateToName, Neo.Core.NeoDate glDate, string notes, System.Guid ownerUid, bool loadIntoObjectContext = false, WorkflowLog workflowLog = null, bool autoCreateBatchIfNotExists = true)
		{
			string nameLike = String.Format("%{0}%",name);
			IEntityObjectList<ARBatch> list = new ARBatchFactory(objectContext).Find("Name LIKE {0} AND GLDate = {1} AND OwnerUid = {2}", new object[] { nameLike, glDate, ownerUid });
			if (list.Count > 0)
			{
				// A found batch is returned as a uid and name pair and is not modified.
				return new ARBatchInfo(list[0].ARBatchUid, list[0].Name);			
			} 
			else
            {
                if (autoCreateBatchIfNotExists)
                    return ARBatch.CreateBatchImmediately(objectContext, name, prependDateToName, glDate, notes, ownerUid, loadIntoObjectContext, workflowLog);
                else
                    return null;
            }
		}
		
		/// <summary>
		/// Creates the batch in the given context without saving. Setting GLDate can throw
		/// ARBatchCreationException, and setting Name may add a " (n)" suffix when the name is
		/// already taken.
		/// </summary>
		public static ARBatch CreateBatch(ObjectContext objectContext, string name, bool prependDateToName, Neo.Core.NeoDate glDate, string notes, System.Guid ownerUid, WorkflowLog workflowLog = null)
		{
            var wfl = WorkflowLog.Create("CreateBatch", workflowLog);
			ARBatch arBatch = (ARBatch)new ARBatchFactory(objectContext).CreateObject();
			arBatch.GLDate = glDate;
			arBatch.OwnerUid = ownerUid;
			arBatch.Notes = notes;
			// The date prefix is built from the glDate argument, not from the stored property.
			if (prependDateToName)
				arBatch.Name = prependDateToNameDetail(name, glDate);
			else
				arBatch.Name = name;

			wfl.Add(string.Format("prependDateToName: {0}", prependDateToName), true);
			wfl.Add(string.Format("arBatch.GLDate: {0}", arBatch.GLDate), true);
			wfl.Add(string.Format("arBatch.OwnerUid: {0}", arBatch.OwnerUid), true);
			wfl.Add("arBatch.Notes: " + arBatch.Notes, true);
			return arBatch;
		}

		/// <summary>
		/// Creates and saves the batch in a sibling context so the save is independent of the
		/// caller's pending changes. Any exception, including a rejected GLDate, is swallowed and
		/// null is returned.
		/// </summary>
		public static ARBatchInfo CreateBatchImmediately(ObjectContext objectContext, string name, bool prependDateToName, Neo.Core.NeoDate glDate, string notes, System.Guid ownerUid, bool loadIntoObjectContext = false, WorkflowLog workflowLog = null)
		{
			ARBatchInfo arBatchInfo = null;
            var wfl = WorkflowLog.Create("CreateBatchImmediately", workflowLog);
			try
			{
				using (ObjectContext sc = objectContext.CreateSiblingContext())
				{
					ARBatch aBatch = ARBatch.CreateBatch(sc, name, prependDateToName, glDate, notes, ownerUid, wfl); 
					// The batch uid and name are read only after this save, then handed back as an
					// ARBatchInfo.
					sc.SaveChanges(true, 30, null, null);
					wfl.Add(string.Format("Added Batch {0} for {1}", aBatch.Name, aBatch.GLDate), true);
					arBatchInfo = new ARBatchInfo(aBatch.ARBatchUid, aBatch.Name);
				}
			}
			catch
			{
			}

			// When requested, FindObject pulls the saved batch into the caller's context.
			if (arBatchInfo != null && arBatchInfo.ARBatchUid != System.Guid.Empty & loadIntoObjectContext)
			{
                wfl.Add("Adding batch to original Object Context", true);
				new ARBatchFactory(objectContext).FindObject(arBatchInfo.ARBatchUid);
			}
            // A standalone call writes its own audit entry. When a caller supplies a log, the
            // entries stay in that log instead.
            if (workflowLog == null)
            {
                WorkflowAuditWriteArgs auditArgs = new WorkflowAuditWriteArgs();
                auditArgs.WorkflowDescription = "Create Batch Immediately";
                auditArgs.WorkflowLog = wfl;
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, auditArgs);
            }

			return arBatchInfo;
		}

		/// <summary>
		/// Returns true only when the batch can no longer be found after the
		/// ARBatch_DeleteIfUnreferenced procedure has run. Any exception is logged and yields
		/// false.
		/// </summary>
		public static bool RemoveBatchImmediately(ObjectContext objectContext, System.Guid arBatchUid, WorkflowLog workflowLog = null)
		{
            var wfl = WorkflowLog.Create("RemoveBatchImmediately", workflowLog);
            bool batchPreExist = false;
			bool batchPostExist = true;
			try
			{
				using (ObjectContext sc = objectContext.CreateSiblingContext())
				{        
					// The procedure is run through FetchEntityList in a sibling context.
					sc.FetchEntityList("ARBatch_DeleteIfUnreferenced",
						new object[] { "@arBatchUid", arBatchUid });
					// A non-null result here is taken to mean the batch was not removed.
					ARBatch aBatch = sc.GetLocalObject<ARBatch>(new object[] { arBatchUid });
					
                    if (aBatch != null)
                        wfl.Add(string.Format("Failed to remove Batch {0} for {1}", aBatch.Name, aBatch.GLDate), true);
                    else
                        wfl.Add(string.Format("Removed Batch {0}", arBatchUid), true);

                    FetchSpecification selectSpec = new FetchSpecification(typeof(NameValuePair));
                    // PreExist and PostExist are read from NameValuePair objects already loaded in
                    // the caller's context, and are only written to the log. bool.Parse throws on
                    // other text, which lands in the catch and returns false.
                    IEntityObjectList<NameValuePair> nameValuePairs = objectContext.GetObjects<NameValuePair>(selectSpec, false, Neo.Core.GetObjectsRules.LoadedOnly);
					foreach (NameValuePair nvp in nameValuePairs)
					{
						switch (nvp.Name)
						{
							case "PreExist":
								batchPreExist = bool.Parse(nvp.Value);
								break;
							case "PostExist":
								batchPostExist = bool.Parse(nvp.Value);
								break;
						}
					}
					wfl.Add(string.Format("Batch Status Pre: {0} Post: {1}", batchPreExist, batchPostExist), true);
					return aBatch == null;
				}
			}
			catch
			{
				
				wfl.Add("Error In RemoveBatchImmediately", true);
			}

			return false;
		}
        #endregion

		/// <summary>
		/// Returns an open, unlocked, active batch owned by the user with GLDate from today on,
		/// creating one when none is found. With usingRegularUserUid false, the uid must be a
		/// Provider. With true, it must be a UserPRM. An empty or unknown uid returns null.
		/// </summary>
		public static ARBatch GetValidARBatch(System.Guid userUid, ObjectContext objectContext, FinancialCenter financialCenter, out bool createdNewInFunction, bool usingRegularUserUid = false, WorkflowLog workflowLog = null, ArBatchNameProvider batchNameProvider = null)
		{
			createdNewInFunction = false;
            var wfl = WorkflowLog.Create("Get Valid ARBatch", workflowLog);
			if (userUid == System.Guid.Empty)
			{
				return null;
			}

			if (!usingRegularUserUid)
			{
				if (new ProviderFactory(objectContext).FindObject(userUid) == null)
				{
					wfl.Add("Unable to find ProviderUid: " + userUid.ToString(), true);
					return null;
				}
			}

			if (usingRegularUserUid)
			{
				if (new UserPRMFactory(objectContext).FindObject(userUid) == null)
				{
					wfl.Add("Unable to find UserUid: " + userUid.ToString(), true);
					return null;
				}
			}
            
            ARBatch arBatch = null;
            // All batch lookups and any creation happen inside an ObjectContextUnloadType scope
            // for ARBatch.
            using(new ObjectContextUnloadType(objectContext, new Type[]{typeof(ARBatch)}))
			{
				// load a batch that might start transaction
				System.DateTime myDateTime = System.DateTime.Now;
				// Midnight today, so a batch dated any time today or later qualifies.
				System.DateTime startOfDay = new System.DateTime(
					myDateTime.Year,
					myDateTime.Month,
					myDateTime.Day);


				wfl.Add(string.Format("Find Batch with UserUid: {0}  StartOfDay: {1} (not Closed or Locked)",
					userUid.ToString(), startOfDay.ToShortDateString()), true);

                // First lookup: an unclosed, unlocked, active batch owned by the user with GLDate
                // on or after startOfDay.
                arBatch = new ARBatchFactory(objectContext).FindFirst("OwnerUid = {0} and IsClosed = {1} and IsLocked = {2} and Inactive = {3} and GLDate >= {4}"
                    , new object[] { userUid, false, false, false, startOfDay });
                
                wfl.Add(string.Format("Current User Default Batch: {0}({1})", 
                    (arBatch != null) ? arBatch.Name : "N/A", 
                    (arBatch != null) ? arBatch.ARBatchUid.ToString() : "N/A"), true);

				if (arBatch == null)
				{
                    try
                    {
                        // Fallback through the LoadValidARBatch procedure. Errors are swallowed
                        // and the first row is used.
                        var arBatchList = new ARBatchFactory(objectContext).FetchEntityList("LoadValidARBatch"
                            , new object[] { "@OwnerUid", userUid, "@GLDate", new Neo.Core.NeoDate(startOfDay) });
                        if (arBatchList.Count > 0)
                        {
                            arBatch = arBatchList[0];
                        }
                    }
                    catch
                    {
                    }
				}

                // Generally I want to default the GLDate to 
                // Today, except when that would be before the 
                // Financial Center "Closed Through" date (which would then
                // prevent transactions with that date/time from
                // being accepted.
             
                Neo.Core.NeoDate financialCenterClosedThroughDate = new Neo.Core.NeoDate(System.DateTime.MinValue);
                if (financialCenter != null)
                {
                    financialCenterClosedThroughDate = financialCenter.ARClosedThroughDate;
                }

                // A new batch is created when nothing was found and today is after the
                // closed-through date, or when the batch found is inactive. When nothing is found
                // and today is on or before the closed-through date, the method returns null.
                if ((arBatch == null && System.DateTime.Today > financialCenterClosedThroughDate)
                    || (arBatch != null && arBatch.Inactive))
                {
                    // Creating a new Batch
                    wfl.Add("Create New Batch", true);

                    using (var sc = objectContext.CreateSiblingContext())
                    {

                        // The new batch is built in a sibling context, so only it is saved here.
                        arBatch = new ARBatchFactory(sc).CreateObject();
                        createdNewInFunction = true;

                        arBatch.OwnerUid = userUid;
                        try
                        {
                            // Today is tried first. If it falls before the earliest posting date,
                            // the catch below picks another date.
                            arBatch.GLDate = System.DateTime.Today;
                        }
                        catch (ARBatchCreationException vex)
                        {
                            Neo.Core.NeoDate earliest = vex.EarliestValidPostingDate;

                            // The earliest posting date is used when the closed-through date has
                            // no value or is later than it. Otherwise the current date and time is
                            // tried.
                            if (!financialCenterClosedThroughDate.HasValue || financialCenterClosedThroughDate.CompareTo(earliest) > 0)
                            {
                                arBatch.GLDate = earliest;
                            }
                            else
                            {
                                arBatch.GLDate = new NeoDate(myDateTime);
                            }
                        }

                        if (batchNameProvider == null)
                        {
                            batchNameProvider = new ArBatchNameProvider();
                        }

                        // A default ArBatchNameProvider is used when none is supplied. Name is set
                        // after GLDate because the default name includes the GLDate.
                        arBatch.Name = batchNameProvider.GetName(arBatch);

                        // Create/Get Batch is succesfull w/transaction (commit)
                        sc.SaveChanges(true, 30, null, null);
                        
                        // create in memory representation of database object
                        arBatch = new ARBatchFactory(objectContext).FindObject(arBatch.ARBatchUid);
                    }
				}
				else
				{
                    // An existing batch dated on or before the closed-through date is discarded
                    // rather than returned.
                    if (arBatch != null && arBatch.GLDate <= financialCenterClosedThroughDate)
                    {
                        wfl.Add("Default Batch Exists but GLDate: " + arBatch.GLDate.ToString() 
                            + " <= Financial Center Closed Through Date: " + financialCenter.ARClosedThroughDate.ToString(), true);
                        
                        // do not use an invalid batch
                        arBatch = null;
					}
				}
				wfl.Add(string.Format("Final Current Default Batch: {0}({1})", 
                    (arBatch != null) ? arBatch.Name : "N/A", 
                    (arBatch != null) ? arBatch.ARBatchUid.ToString() : "N/A"), true);

			}

			return arBatch;
		}

		/// <summary>
		/// GetName is virtual so callers can pass a subclass to GetValidARBatch to change how new
		/// batch names are built.
		/// </summary>
		public class ArBatchNameProvider
		{
			public virtual string GetName(ARBatch arBatch)
			{
				// Instead of throwing, a fixed message string is returned as the name when the
				// batch, its Owner or its GLDate is missing.
				if (arBatch == null || arBatch.Owner == null || !arBatch.GLDate.HasValue)
					return "Batch, Owner, or GLDate invalid for name creation";

				var loginString = arBatch.Owner.Login ?? "{No Login}";

				// Gives "<short GLDate> <login>", with "{No Login}" when the owner's Login is
				// null.
				var batchName = String.Format("{0} {1}", arBatch.GLDate.ToString("d"), loginString);

				return batchName;
			}
		}
	}
}
