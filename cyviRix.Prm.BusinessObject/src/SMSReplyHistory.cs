using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents the business object: SMSReplyHistory
    /// </summary>
    public class SMSReplyHistory : SMSReplyHistoryBase
    {
        /// <summary>
        /// SMSReplyHistory constructor for nested entities.
        /// </summary>
        protected internal SMSReplyHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
