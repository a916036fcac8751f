using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Utility;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using log4net;
using Neo.Core;
using Neo.Database;
using Neo.Framework;
using System;

namespace cyviRix.Framework.Utility.Collection
{
    /// <summary>
    /// Job running the collections stored procedures in a fixed order; each step relies on the data
    /// left by the one before.
    /// </summary>
    public class CollectionProcessingJob : JobBase
    {
        public CollectionProcessingJob()
        {
        }

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            // sParams is split but the result is not used; a null sParams still throws here.
            string[] list = sParams.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            using (ObjectContext objectContext = dbContext.GetObjectContext("CollectionProcessingJob.startJob", true))
            {
                // Runs first so a broken status tree stops the job before any procedure changes
                // data.
                ValidateCollectonsSetup(objectContext);

                //Clean out the Superbills that are on exclusion lists.
                ExecuteWithLongTimeout(objectContext, "CollectionsRemoveExcludedSuperbills");

                //Iterate all Superbills that are in collection. (should have an in collection date, also have to verify that they are not paid)
                ExecuteWithLongTimeout(objectContext, "CollectionsRemovePaidSuperbills");

                //Iterate all Superbills that need to be added, or already exist in collections.
                ExecuteWithLongTimeout(objectContext, "CollectionsEnteringSuperbills");

                //Iterate the CollectionStatus Calculations
                ExecuteWithLongTimeout(objectContext, "CollectionsProcessNewAndExpiring");

                //Removing duplicate Contacts and Followups
                ExecuteWithLongTimeout(objectContext, "CollectionsCleanUp");
            }
        }

        /// <summary>
        /// Throws with the setup errors reported by the global record, or a fixed text if that
        /// record is absent; returns normally only when there are no errors.
        /// </summary>
        internal static void ValidateCollectonsSetup(ObjectContext objectContext)
        {
            string errors = string.Empty;

            CollectionStatusGlobal csg = objectContext.GetObjectFromTable<CollectionStatusGlobal>(SystemGuid.CollectionStatusGlobal);

            if (csg != null)
            {
                errors = csg.CollectionsStatusTreeErrors;
            }
            else
            {
                errors = "CollectionStatusGlobal record is missing.  Contact product support";
            }

            // Throws NullReferenceException rather than ApplicationException if
            // CollectionsStatusTreeErrors is null.
            if (errors.Length > 0)
            {
                throw new ApplicationException(errors);
            }
        }

        internal static void ExecuteWithLongTimeout(ObjectContext objectContext, string storedProcedure)
        {
            try
            {
                // The procedure name is concatenated into the command text, so only fixed internal
                // names should be passed.
                DbObjectContextCommand command = new DbObjectContextCommand("exec " + storedProcedure);
                // 1 hour = 60 minutes * 60 seconds = 3600 seconds of timeout.
                int timeOutInSeconds = 3600;
                command.Timeout = timeOutInSeconds;

                objectContext.ExecuteNonQuery(command);
            }
            catch (Exception e)
            {
                // Wraps any failure with the procedure name so the job history shows which step
                // stopped the chain.
                throw new ApplicationException("Collection Job Failed in Execution of SP " + storedProcedure, e);
            }
        }
    }
}
