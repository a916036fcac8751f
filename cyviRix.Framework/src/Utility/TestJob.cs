/*
 * Runs a test job whose result depends on its parameter string: an empty value or "Succeed"
 * returns at once, "Fail" throws ApplicationException, and any other value is run as a stored
 * procedure name.
 */
using System;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.DB;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Utility;

namespace cyviRix.Framework.Utility
{
    public class TestJob : JobBase
    {
        #region JobBase

        /// <summary>
        /// The checks run in order and compare exactly, so "succeed" in lower case is executed as a
        /// procedure name with a 600-second timeout.
        /// </summary>
        public override void StartJob( JobHistory eo, IDBContext dbContext, string sParams )
        {
            if ( sParams == null || sParams == "" )
            {
                return;
            }

            if ( sParams == "Succeed" )
            {
                return;
            }

            if ( sParams == "Fail" )
            {
                throw new ApplicationException( "TestJob Failed on purpose. Parameters were: " + sParams );
            }
            

            // Just run the stored procedure.
            SqlLib.ExecuteStoredProcedure( dbContext, string.Format( "{0} - {1}", "TestJob", sParams ), sParams, 600 /*10 minutes*/, false );
        }

        #endregion
    }
}
