/*
 * Name format type list entity whose constructor only forwards its row and context upward.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListNameFormatType : ListNameFormatTypeBase
    {
        protected internal ListNameFormatType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
