/*
 * Wraps a PatientCP_CarePlanBase row and adds no behavior; the constructor only forwards the
 * DataRow and ObjectContext.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientCP_CarePlan : PatientCP_CarePlanBase
    {
        protected internal PatientCP_CarePlan( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        { }
    }
}
