/*
 * Entity class whose only member passes a data row and object context to ListPQRIGroupBase.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPQRIGroup : ListPQRIGroupBase
    {
        protected internal ListPQRIGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {

        }
    }

}
