using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents the business object: SMSSendHistory
    /// </summary>
    public class SMSSendHistory : SMSSendHistoryBase
    {
        /// <summary>
        /// SMSSendHistory constructor for nested entities.
        /// </summary>
        protected internal SMSSendHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
