/*
 * Loads superbill payer rows for one clearinghouse, drops the superbills named in a scrub result,
 * and groups what remains by claim form layout. Callers run Init with a job history id, then Read
 * to fetch and sort the rows, then GetScrubArgs to build the scrub request.
 * AfterScrubSuperbillsClaims then fills ScrubbedClaimsList, which GetSelectedDict and
 * GetScrubbedArgs read. The filter data supplies the clearinghouse, format, insurance order and
 * item limit, with defaults when it is absent. The repository holds one object context, which each
 * Read replaces and which Dispose or the finalizer releases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using EDI837Creator.AutomatedClaims.Interfaces;

using System.Collections.Specialized;


namespace EDI837Creator.AutomatedClaims.Repository
{
    #region AutomatedClaimsRepository
    public class AutomatedClaimsRepository : IAutomatedClaimsRepository, IDisposable
    {
        #region declare property variables
        /// <summary>
        /// GetSelectedDict returns this as is when it holds entries, instead of grouping
        /// ScrubbedClaimsList.
        /// </summary>
        protected Dictionary<Guid?, IEntityObjectList> selectedDict;
        private IAutomatedClaimsServiceFilterData _acFilterData;
        /// <summary>
        /// Upper bound on the row count sent to the query and on the number of ids that
        /// GetScrubArgs sends to scrub.
        /// </summary>
        private readonly int MaximumAllowed = 2000;
        private int _maxCount;

        /// <summary>
        /// Name passed to the database context when Read obtains its object context.
        /// </summary>
        private readonly string acrContextString = "AutomatedClaimsRepository.Read";
        private ObjectContext _objectContext = null;
        private IDBContext _dbCntx = null;
        private IEntityObjectList _AutomatedClaimsList;
        private IEntityObjectList _scrubbedClaimsList;
        /// <summary>
        /// Guid.Empty means no job is set, so Read returns false and JobHistoryUid reports null.
        /// </summary>
        private Guid _JobHistoryUid;
        #endregion

        #region properties
        #region Properties dependent on serviceFilterData (IAutomatedClaimsServiceFilterData)
        public IAutomatedClaimsServiceFilterData acFilterData
        {
            get
            {
                return _acFilterData;
            }
            set
            {
                this._acFilterData = value;
            }
        }
        #endregion

        /// <summary>
        /// The setter caps stored values at MaximumAllowed, so 5000 is stored as 2000 and 150 is
        /// kept as 150.
        /// </summary>
        private int maxCount
        {
            get { return this._maxCount; }
            set
            {
                if (value > this.MaximumAllowed)
                {
                    value = this.MaximumAllowed;
                }
                this._maxCount = value;
            }
        }
        /// <summary>
        /// Read overwrites this value with MaxItems, so a value set here only lasts until the next
        /// Read.
        /// </summary>
        public void SetMaxCount(int maxItems)
        {
            maxCount = maxItems;
        }

        public ObjectContext objectContext
        {
            get
            {
                return this._objectContext;
            }
            // Disposes the previous context before it is replaced, so each new assignment ends the
            // context that was there before.
            set
            {
                if (this._objectContext != null)
                {
                    this._objectContext.Dispose();
                }
                this._objectContext = value;
            }
        }
        public IDBContext dbCntx
        {
            get
            {
                return this._dbCntx;
            }
            set
            {
                this._dbCntx = value;
            }
        }

        public IEntityObjectList automatedClaimsList
        {
            get
            {
                return this._AutomatedClaimsList;
            }
            set
            {
                this._AutomatedClaimsList = value;
            }
        }
        public IEntityObjectList ScrubbedClaimsList
        {
            get
            {
                return this._scrubbedClaimsList;
            }
            set
            {
                this._scrubbedClaimsList = value;
            }
        }
        /// <summary>
        /// Maps the Guid.Empty sentinel to null, which xxxAddJobInfoMsg checks before touching job
        /// history.
        /// </summary>
        public Guid? JobHistoryUid
        {
            get
            {
                if (this._JobHistoryUid == Guid.Empty)
                {
                    return null;
                }
                return this._JobHistoryUid;
            }
            set
            {
                this._JobHistoryUid = (Guid)value;
            }
        }
        #endregion

        public AutomatedClaimsRepository(IDBContext dbContext, IAutomatedClaimsServiceFilterData serviceFilterData)
        {
            this.dbCntx = dbContext;
            this._acFilterData = serviceFilterData;
        }

        /// <summary>
        /// Releases the object context when the repository is collected without Dispose having been
        /// called.
        /// </summary>
        ~AutomatedClaimsRepository()
        {
            if (this._objectContext != null)
            {
                this._objectContext.Dispose();
                this._objectContext = null;
            }
        }

        #region ClearingHouseUid, MaxItems, InsuranceOrder, ClaimFormatTypeUid
        public Guid ClearingHouseUid
        {
            get
            {
                if (this.acFilterData != null)
                {
                    return this.acFilterData.claimClearingHouseUid;
                }
                return Guid.Empty;
            }
        }
        /// <summary>
        /// Defaults to 100 without filter data; Read passes this through the maxCount cap.
        /// </summary>
        public int MaxItems
        {
            get
            {
                if (this.acFilterData != null)
                {
                    return this.acFilterData.maxItems;
                }
                return 100;
            }
        }
        public int InsuranceOrder
        {
            get
            {
                if (this.acFilterData != null)
                {
                    return this.acFilterData.insuranceOrder;
                }
                return 1;
            }
        }
        public Guid ClaimFormatTypeUid
        {
            get
            {
                if (this.acFilterData != null)
                {
                    return this.acFilterData.claimFormatTypeUid;
                }
                return Guid.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Returns false without querying when the context or id is missing, and true only when the
        /// clearinghouse exists and is not flagged inactive.
        /// </summary>
        public bool IsClearingHouseActive(ObjectContext oc, Guid clearinghouseUid)
        {
            if (oc == null || clearinghouseUid == Guid.Empty)
            {
                return false;
            }

            ListClaimClearingHouseFactory listClearingHouseFactory = new ListClaimClearingHouseFactory(oc);
            ListClaimClearingHouse clearinghouse = listClearingHouseFactory.FindObject(clearinghouseUid);
            if (clearinghouse == null || clearinghouse.Inactive == true)
            {
                return false;
            }
            return true;
        }

        public void Init(Guid JobHistoryUid)
        {
            this._JobHistoryUid = JobHistoryUid;
        }

        /// <summary>
        /// Returns false when no job is set, no clearinghouse is configured, the clearinghouse is
        /// inactive, or the query yields no rows. It returns true only with at least one row,
        /// sorted so the earliest ServiceDateEnd comes first.
        /// </summary>
        public bool Read()
        {
            if (this._JobHistoryUid == Guid.Empty)
            {
                return false;
            }

            if (this.ClearingHouseUid == Guid.Empty)
            {
                return false;
            }
            // Clamped to MaximumAllowed through the maxCount setter. The query receives the
            // clamped value.
            this.maxCount = this.MaxItems;

            // The new context stays assigned even when a later check returns false.
            this.objectContext = dbCntx.GetObjectContext(acrContextString);
            if (!this.IsClearingHouseActive(objectContext, this.ClearingHouseUid))
            {
                return false;
            }
            // The row limit sent here is the capped maxCount, together with the clearinghouse,
            // format and insurance order from the filter data.
            automatedClaimsList = objectContext.FetchEntityListWithTimeout("LoadViewSuperbillPayerCurrentCarrier", 300000,
                                        "@ClaimClearingHouseUid", this.ClearingHouseUid,
                                        "@ClaimFormatTypeUid", this.ClaimFormatTypeUid,
                                        "@InsuranceOrder", this.InsuranceOrder,
                                        "@maxCount", this.maxCount);

            #region Load ViewSuperbillPayerCurrentCarrier Claims
            if (automatedClaimsList == null || automatedClaimsList.Count <= 0)
            {
                return false;
            }
            automatedClaimsList.Sort("ServiceDateEnd", SortDirection.Ascending);
            #endregion
            return true;
        }

        /// <summary>
        /// Always returns true. Without a scrub result, every loaded claim passes through.
        /// Otherwise the "scrubSuperbills" entry lists superbill ids to exclude. For example, with
        /// rows for superbills A, B and C and a result containing B, ScrubbedClaimsList becomes A
        /// and C, in their sorted order.
        /// </summary>
        public bool AfterScrubSuperbillsClaims(HybridDictionary scrubResult)
        {
            if (scrubResult == null)
            {
                ScrubbedClaimsList = automatedClaimsList;
                return true;
            }

            HybridDictionary hd = scrubResult.Contains("scrubSuperbills") ? (HybridDictionary)scrubResult["scrubSuperbills"] : null;
            // An empty scrub result passes every loaded claim through. An empty load returns
            // early without assigning ScrubbedClaimsList. The list keeps whatever value it held before.
            if (hd == null || hd.Count <= 0) { ScrubbedClaimsList = automatedClaimsList; return true; }
            if (automatedClaimsList == null || automatedClaimsList.Count <= 0) { return true; }

            // A separate list keeps automatedClaimsList intact for later calls such as
            // GetScrubArgs.
            this.ScrubbedClaimsList = new Neo.Framework.EntityObjectList<ViewSuperbillPayerCurrentCarrier>();
            for (int i = 0; i < automatedClaimsList.Count; i++)
            {
                IEntityObject eo = automatedClaimsList[i];
                // Keys in the scrub result are compared against the SuperbillUid of each row.
                Guid superbillUid = (Guid)eo.GetProperty("SuperbillUid");
                if (hd.Contains(superbillUid))
                {
                    continue;
                }
                this.ScrubbedClaimsList.Add(eo);
            }
            return true;
        }

        /// <summary>
        /// Uses the caller's context and none of the repository's state, passing only the insurance
        /// order. It returns 0 when the result is null or is not a list of
        /// ViewSuperbillPayerCurrentCarrier.
        /// </summary>
        public int FetchViewSuperbillPayerCurrentCarrier(ObjectContext objectContext)
        {
            IList<ViewSuperbillPayerCurrentCarrier> claims = objectContext.FetchEntityListWithTimeout("LoadViewSuperbillPayerCurrentCarrier", 60000,
                                                                                                "@InsuranceOrder", 1) as IList<ViewSuperbillPayerCurrentCarrier>;
            if (claims == null)
            {
                return 0;
            }
            return claims.Count();
        }

        /// <summary>
        /// Returns the pair of superbill ids and the Scrub_Superbills marker, or null when nothing
        /// was loaded. At most MaximumAllowed ids are sent, taken from the front of the sorted
        /// list, so 2500 rows yield 2000 ids.
        /// </summary>
        public object[] GetScrubArgs()
        {
            if (this.automatedClaimsList == null || this.automatedClaimsList.Count == 0)
            {
                return null;
            }

            int automatedClaimsListCount = this.automatedClaimsList.Count;
            if (automatedClaimsListCount > this.MaximumAllowed)
            {
                automatedClaimsListCount = this.MaximumAllowed;
            }

            var objs = new Guid[automatedClaimsListCount];
            for (int i = 0; i < automatedClaimsListCount; i++)
            {
                objs[i] = (Guid)this.automatedClaimsList[i].GetProperty("SuperbillUid");
            }
            object[] arguments = { objs, SystemGuid.Scrub_Superbills };
            return arguments;
        }
        /// <summary>
        /// Builds the same pair as GetScrubArgs, but from every row in ScrubbedClaimsList with no
        /// cap applied.
        /// </summary>
        public object[] GetScrubbedArgs()
        {
            if (this.ScrubbedClaimsList == null || this.ScrubbedClaimsList.Count == 0)
            {
                return null;
            }

            int automatedClaimsListCount = this.ScrubbedClaimsList.Count;

            var objs = new Guid[automatedClaimsListCount];
            for (int i = 0; i < automatedClaimsListCount; i++)
            {
                objs[i] = (Guid)this.ScrubbedClaimsList[i].GetProperty("SuperbillUid");
            }
            object[] arguments = { objs, SystemGuid.Scrub_Superbills };
            return arguments;
        }

        /// <summary>
        /// Returns a one-element array holding the repository's database context, or null when
        /// there is none.
        /// </summary>
        public IDBContext[] GetDBContexts()
        {
            if (dbCntx == null)
            {
                return null;
            }
            return new IDBContext[] { dbCntx };
        }

        /// <summary>
        /// Groups scrubbed rows by ClaimFormLayoutUid in list order. Rows with layouts L1, L2, L1
        /// give L1 holding rows one and three, and L2 holding row two. The new dictionary is not
        /// stored in selectedDict, so each call rebuilds it. An empty cached dictionary is cleared,
        /// and that call returns null without regrouping.
        /// </summary>
        public Dictionary<Guid?, IEntityObjectList> GetSelectedDict()
        {
            if (this.selectedDict != null)
            {
                if (this.selectedDict.Count > 0)
                {
                    return this.selectedDict;
                }
                this.selectedDict = null;
                return null;
            }

            if (this.ScrubbedClaimsList == null)
            {
                return null;
            }

            Dictionary<Guid?, IEntityObjectList> dict = new Dictionary<Guid?, IEntityObjectList>();
            IEntityObjectList entities = null;

            foreach (IEntityObject eo in this.ScrubbedClaimsList)
            {
                Guid? claimFormLayoutUid = (Guid?)eo.GetProperty("ClaimFormLayoutUid");
                if (dict.ContainsKey(claimFormLayoutUid))
                {
                    entities = dict[claimFormLayoutUid];
                }
                else
                {
                    entities = EntityObjectList<IEntityObject>.CreateEmptyList();
                    dict.Add(claimFormLayoutUid, entities);
                }
                entities.Add(eo);
            }
            return dict;
        }

        /// <summary>
        /// Appends the message to the job's JobInfo on a new line, or sets it when JobInfo is
        /// empty. The change is saved through its own short-lived context, separate from the
        /// repository's object context. Returns false when there is no database context, no job id,
        /// or no matching job.
        /// </summary>
        public bool xxxAddJobInfoMsg(string message)
        {
            if (this.dbCntx == null) { return false; }

            Guid? jobHistoryUid = this.JobHistoryUid;
            if (jobHistoryUid == null) { return false; }

            using (ObjectContext objectContext = this._dbCntx.GetObjectContext("AutomatedClaimsRepository.AddJobInfoMsg"))
            {
                JobHistoryFactory jobHistoryFactory = new JobHistoryFactory(objectContext);
                JobHistory jobHistory = jobHistoryFactory.FindObject(this.JobHistoryUid);
                if (jobHistory == null) { return false; }

                string _message = jobHistory.JobInfo;
                if (!String.IsNullOrEmpty(_message))
                {
                    jobHistory.JobInfo = _message + "\n" + message;
                }
                else
                {
                    jobHistory.JobInfo = message;
                }
                objectContext.SaveChanges(true, 30, null, null);
            }
            return true;
        }
        /// <summary>
        /// Clears the field after disposing, so repeated calls and the finalizer do not dispose the
        /// context again. The database context is left untouched.
        /// </summary>
        public void Dispose()
        {
            if (this._objectContext != null)
            {
                this._objectContext.Dispose();
            }
            this._objectContext = null;
        }
    }
    #endregion
}
