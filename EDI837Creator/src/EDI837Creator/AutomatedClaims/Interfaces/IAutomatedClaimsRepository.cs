using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace EDI837Creator.AutomatedClaims.Interfaces
{
    public interface IAutomatedClaimsRepository
    {
        /// <summary>
        /// Binds the repository to the job history record that progress is logged against.
        /// </summary>
        void Init(Guid JobHistory);

        /// <summary>
        /// This is the list of arguments that get passed to the Adapter.Initialize method.
        /// You should be returning this with something like: `return new object[]{myDocumentObj};`
        /// </summary>
        /// <returns>claimxml</returns>
        object[] GetScrubArgs();

        /// <summary>
        /// This is what you get back after adapter.scrub is called.
        /// </summary>
        /// <returns>GetScrubbedArgs</returns>
        object[] GetScrubbedArgs();
        /// <summary>
        /// Contexts whose changes belong to this run.
        /// </summary>
        IDBContext[] GetDBContexts();

        /// <summary>
        /// Neo.Core.IEntityObjectList dictionary keyed by claim batch uid.
        /// </summary>
        /// <returns>Neo.Core.IEntityObjectList</returns>
        Dictionary<Guid?, IEntityObjectList> GetSelectedDict();

        /// <summary>
        /// This is the primary work method of the class.
        /// </summary>
        /// <returns>Read</returns>
        bool Read();

        /// <summary>
        /// Handles the results of the adapter scrub.
        /// </summary>
        /// <param name="scrubResult">The results from the adapter scrub</param>
        /// <returns>the processing success</returns>
        bool AfterScrubSuperbillsClaims(HybridDictionary scrubResult);


        /// <summary>
        /// Caps the number of items read in one run.
        /// </summary>
        void SetMaxCount(int itemCount);

        void Dispose();
        /// <summary>
        /// Lets callers skip work for a clearinghouse that is not active.
        /// </summary>
        bool IsClearingHouseActive(ObjectContext oc, Guid clearinghouseUid);
        Guid ClearingHouseUid { get; }
        Guid? JobHistoryUid { get; set; }
        IAutomatedClaimsServiceFilterData acFilterData { get; set; }
    }
}
