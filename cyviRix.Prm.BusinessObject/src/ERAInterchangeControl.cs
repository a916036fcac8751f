/*
 * Entity class for an ERA interchange control row; it adds only the row-and-context constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAInterchangeControl : ERAInterchangeControlBase
    {
        protected internal ERAInterchangeControl(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
