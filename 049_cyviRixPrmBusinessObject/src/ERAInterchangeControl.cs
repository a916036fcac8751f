using System.Data;
using cyviRix.Prm.SYSTEM.Objects;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Interchange control record of an ERA file.
    /// </summary>
    public class ERAInterchangeControl : ERAInterchangeControlBase
    {
        protected internal ERAInterchangeControl(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
