/*
 * Binds a data row and object context through its base class, adding nothing else.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public partial class TransmissionData : TransmissionDataBase
    {
        protected internal TransmissionData(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
