/*
 * Entity class with a public constructor that forwards a data row and context to
 * ListPhoneTypeBase.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPhoneType : ListPhoneTypeBase
    {
        public ListPhoneType(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
