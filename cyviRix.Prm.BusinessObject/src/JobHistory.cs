/*
 * Wraps one data row in a Neo object context as a job history entry, with a short-backed status
 * enum.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class JobHistory : JobHistoryBase
    {
        /// <summary>Values of Status.</summary>
        public enum JobStatus : short
        {
            Success = 0,
            Failed = 1
        }

        /// <summary>
        /// Adds no setup of its own; the row and context go straight to the base constructor.
        /// </summary>
        protected internal JobHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
        }
    }
}
