using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Lists sources of lab tests and results. Used for manual-entry, and in health library for auto-complete and UI hints.
    /// </summary>
    public class ListLabSource : ListLabSourceBase
    {
        /// <summary>
        /// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
        /// </summary>
        /// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
        /// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
        public ListLabSource(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
