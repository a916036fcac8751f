/*
 * Wraps a data row for an object context by passing both to the base constructor.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class TypeofVaccineDefault : TypeofVaccineDefaultBase
    {
        protected internal TypeofVaccineDefault(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
