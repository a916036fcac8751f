/*
 * Entity class for an eReportRows row; it adds only the constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class eReportRows : eReportRowsBase
    {
        protected internal eReportRows(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
