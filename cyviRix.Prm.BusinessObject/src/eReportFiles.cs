/*
 * Entity class for an eReportFiles row; it adds only the constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class eReportFiles : eReportFilesBase
    {
        protected internal eReportFiles(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
