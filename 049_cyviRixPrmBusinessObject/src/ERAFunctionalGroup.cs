using System.Data;
using cyviRix.Prm.SYSTEM.Objects;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Functional group record of an ERA file.
    /// </summary>
    public class ERAFunctionalGroup : ERAFunctionalGroupBase
    {
        protected internal ERAFunctionalGroup(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
