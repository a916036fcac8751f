/*
 * Observation custom-user list entity whose constructor only passes its row and context to the
 * base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

    public class ListObservationCustomUser : ListObservationCustomUserBase
    {
        protected internal ListObservationCustomUser(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
