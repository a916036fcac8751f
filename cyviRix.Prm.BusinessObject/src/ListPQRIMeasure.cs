/*
 * Entity class whose only member passes a data row and object context to ListPQRIMeasureBase.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPQRIMeasure : ListPQRIMeasureBase
    {
        protected internal ListPQRIMeasure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {

        }

    }

}
