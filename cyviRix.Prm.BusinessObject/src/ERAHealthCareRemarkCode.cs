/*
 * Entity class for an ERA health care remark code row; it adds only the row-and-context
 * constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAHealthCareRemarkCode : ERAHealthCareRemarkCodeBase
    {
        protected internal ERAHealthCareRemarkCode(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
