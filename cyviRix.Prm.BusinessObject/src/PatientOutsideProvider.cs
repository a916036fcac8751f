/*
 * Patient outside provider entity; the protected internal constructor limits creation to this
 * assembly and derived types.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientOutsideProvider : PatientOutsideProviderBase
    {
        protected internal PatientOutsideProvider(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
