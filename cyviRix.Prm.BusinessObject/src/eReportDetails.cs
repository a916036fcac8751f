/*
 * Entity class for an eReportDetails row; it adds only the row-and-context constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class eReportDetails : eReportDetailsBase
    {
        protected internal eReportDetails(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }

}
