/*
 * Fax cover sheet item entity that adds nothing beyond handing its row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class FaxCoverSheetItem : FaxCoverSheetItemBase
    {
        protected internal FaxCoverSheetItem(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

    }
}
