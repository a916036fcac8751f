/*
 * Entity class for an ERA functional group row; it adds only the row-and-context constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAFunctionalGroup : ERAFunctionalGroupBase
    {
        protected internal ERAFunctionalGroup(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
