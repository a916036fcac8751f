using System.Data;
using cyviRix.Prm.SYSTEM.Objects;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provider level adjustment record of an ERA file.
    /// </summary>
    public class ERAProviderAdjustment : ERAProviderAdjustmentBase
    {
        protected internal ERAProviderAdjustment(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }


    }


}
