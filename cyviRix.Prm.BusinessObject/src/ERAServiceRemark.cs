/*
 * Entity class for an ERA service remark row; it adds only the row-and-context constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAServiceRemark : ERAServiceRemarkBase
    {
        protected internal ERAServiceRemark(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }



    }
}
