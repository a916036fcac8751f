/*
 * Batch detail row whose StatementDate falls back to the last-modified date when no date is stored
 * and the status is Unavailable or Incomplete. Path lookups for that name are sent through the
 * override so they see the fallback.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{		
	public class ViewStatementBatchDetailIncludeZeroBalance : ViewStatementBatchDetailIncludeZeroBalanceBase
	{
		protected internal ViewStatementBatchDetailIncludeZeroBalance(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

        public override NeoDate StatementDate
        {
            get 
            {
                // With any other status, a missing date is returned as the empty base value.
                if (base.StatementDate.HasValue == false)
                {
                    if (StatementStatus == "Unavailable" || StatementStatus == "Incomplete")
                    {
                        return new NeoDate(base.LastModifiedDate);
                    }
                }
                return base.StatementDate;
            }            
        }
        public override object GetPropertyPath(string path, bool createIfNotFound = false)
        {
            if (path == "StatementDate")
            {
                return this.StatementDate;
            }
            // Other paths always pass false for createIfNotFound, whatever the caller asked for.
            return base.GetPropertyPath(path, false);
        }
	}
}
