/*
 * Entity class for an ERA header row; it adds only the row-and-context constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAHeader : ERAHeaderBase
    {
        protected internal ERAHeader(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

    }
}
