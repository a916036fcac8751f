/*
 * Concrete entity class over PatientDefaultVisitAccessBase; its one member forwards the DataRow
 * and ObjectContext to the base.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientDefaultVisitAccess : PatientDefaultVisitAccessBase
    {
        protected internal PatientDefaultVisitAccess( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        { }
    }
}
