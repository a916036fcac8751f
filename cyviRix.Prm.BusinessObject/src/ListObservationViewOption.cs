/*
 * Observation view option list entity; its constructor just passes the row and context to the
 * base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

    public class ListObservationViewOption : ListObservationViewOptionBase
    {
        protected internal ListObservationViewOption(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
