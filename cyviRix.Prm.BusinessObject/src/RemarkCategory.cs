/*
 * Entity class for a remark category row; it adds only the constructor to its base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class RemarkCategory : RemarkCategoryBase
    {
        protected internal RemarkCategory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
