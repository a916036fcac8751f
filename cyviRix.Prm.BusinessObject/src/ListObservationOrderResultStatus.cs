/*
 * Observation order result status list entity whose constructor only forwards its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListObservationOrderResultStatus : ListObservationOrderResultStatusBase
    {
        protected internal ListObservationOrderResultStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
